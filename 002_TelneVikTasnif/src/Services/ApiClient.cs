/*
 * Sends blocking HTTP requests to the service at Settings.API_URL and turns the JSON replies into
 * the requested type. PostWithReturn serializes the model with camelCase names and posts it, while
 * Get requests a ready-made path. Both throw on a non-success status, putting the status and body
 * in the message.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TelneVik.Tasnif.Services
{
    public class ApiClient
    {
        private readonly HttpClient _client;
        private readonly Settings _settings;
        public ApiClient(Settings settings)
        {
            // These ServicePointManager values are process-wide statics, so each new ApiClient
            // resets them for the whole process.
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            _client = new HttpClient();
            _settings = settings;
        }

        internal T PostWithReturn<T>(object model, string operation) where T : class
        {
            try
            {
                // A slash is inserted between the base and the path, so API_URL must not end with
                // one.
                var endpoint = new Uri(_settings.API_URL + "/" + operation);
                var jsonSerializerSettings = new JsonSerializerSettings();
                jsonSerializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();
                var convertModel = JsonConvert.SerializeObject(model, jsonSerializerSettings);
                var payload = new StringContent(convertModel, Encoding.UTF8, "application/json");
                payload.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // .Result blocks the calling thread until the reply arrives. The body is read
                // before the status check so that it can go into the error message.
                var res = _client.PostAsync(endpoint, payload).Result;
                var serializedResult = res.Content.ReadAsStringAsync().Result;

                if (!res.IsSuccessStatusCode)
                    throw new Exception($"! {res.StatusCode}: {serializedResult}");

                var result = JsonConvert.DeserializeObject<T>(serializedResult);
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        internal T Get<T>(string map) where T : class
        {
            try
            {
                var endpoint = new Uri(_settings.API_URL + "/" + map);
                var res = _client.GetAsync(endpoint).Result;
                var serializedResult = res.Content.ReadAsStringAsync().Result;

                if (!res.IsSuccessStatusCode)
                {
                    throw new Exception($"! {res.StatusCode}: {serializedResult}");
                }

                // Deserialization uses default settings, which match JSON names to properties
                // regardless of case, so camelCase replies fill PascalCase properties. An empty
                // body yields null.
                var result = JsonConvert.DeserializeObject<T>(serializedResult);
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
