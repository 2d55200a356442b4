/*
 * Wraps one HttpClient for JSON calls against a base URL. Each call joins the base URL and a
 * relative path with a slash and blocks on the async request. A non-success status throws with the
 * status code and response body; otherwise the body is deserialized into T. A token set by
 * AddBearerToken stays in the default headers and goes out with every later call from the same
 * instance, so authentication has to run before the other calls.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace TelneVik.Notify.Services
{
    internal class ApiClient
    {
        private readonly HttpClient _client;
        private readonly string _url;

        internal ApiClient(string url)
        {
            _client = new HttpClient();
            _url = url;

            // These are process-wide settings, not per-client ones, so they also apply to other
            // HTTP connections in the same process.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        internal T PostWithReturn<T>(object model, string map) where T : class
        {
            try
            {
                var url = new Uri(this._url + "/" + map);

                var settings = new JsonSerializerSettings();
                // Outgoing property names are camel-cased, so an anonymous member like
                // mobile_phone is sent unchanged while UserName would be sent as userName.
                settings.ContractResolver = new CamelCasePropertyNamesContractResolver();

                var content = new StringContent(JsonConvert.SerializeObject(model, settings), Encoding.UTF8, "application/json");
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var response = this._client.PostAsync(url, content).Result;
                var result = response.Content.ReadAsStringAsync().Result;

                if (!response.IsSuccessStatusCode)
                    throw new Exception($"! {response.StatusCode}: {result}");

                return JsonConvert.DeserializeObject<T>(result);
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
                var url = new Uri(this._url + "/" + map);

                var response = this._client.GetAsync(url).Result;
                var result = response.Content.ReadAsStringAsync().Result;

                if (!response.IsSuccessStatusCode)
                    throw new Exception($"! {response.StatusCode}: {result}");

                return JsonConvert.DeserializeObject<T>(result);
            }
            catch (Exception)
            {
                throw;
            }
        }

        internal void AddBearerToken(string token)
        {
            this._client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }
    }
}
