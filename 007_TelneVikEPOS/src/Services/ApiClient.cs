/*
 * Performs a blocking JSON POST of any request object to the configured API URL and maps the reply
 * onto a response type. Property names are sent in camel case, so Token goes out as token. A
 * non-success HTTP status is logged with its body and turned into null. A success body is
 * deserialized into T.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace TelneVik.E_POS.Services
{
    public class ApiClient
    {
        readonly HttpClient _client;
        readonly Settings _settings;
        readonly ILogger _logger;

        public ApiClient(Settings settings, ILogger logger)
        {
            // Each ApiClient, and so each operation object, owns its own HttpClient.
            _client = new HttpClient();
            _settings = settings;
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public T PostWithReturn<T>(object model) where T : class
        {
            var url = new Uri(_settings.API_URL ?? "");
            var settings = new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };

            var content = new StringContent(JsonConvert.SerializeObject(model, settings), Encoding.UTF8, "application/json");
            // Replaces the content type StringContent set, dropping its charset parameter.
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            HttpResponseMessage response = _client.PostAsync(url, content).Result;
            string responseString = response.Content.ReadAsStringAsync().Result;

            if (!response.IsSuccessStatusCode)
            {
                _logger.LogWarning($"! {response.StatusCode}: {responseString}");
                return default;
            }

            return JsonConvert.DeserializeObject<T>(responseString);
        }


    }
}
