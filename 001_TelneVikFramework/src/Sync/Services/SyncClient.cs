using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;
using TelneVik.Sync.Settings;

namespace TelneVik.Sync.Services
{
    /// <summary>
    /// Every call is a JSON POST to the server address plus "/" and the method; the branch name,
    /// password and machine go in the body. A refusal comes back as a Response with Success false
    /// and the server's Message.
    /// </summary>
    public static class SyncClient
    {
        public class Request
        {
            public string UserName { get; set; }
            public string Password { get; set; }
            public string BranchName { get; set; }

            public Request(SyncSettings settings)
            {
                UserName = settings.UserName;
                Password = settings.Password;
                BranchName = settings.BranchName;
            }
        }

        public class Response
        {
            public bool Success { get; set; }
            public string Message { get; set; }
        }

        internal static T Post<T>(SyncSettings settings, string method, Request request)
            where T : Response
        {
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(10);
                var body = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");

                var response = client.PostAsync(new Uri(settings.Url.TrimEnd('/') + "/" + method), body).Result;
                var answer = response.Content.ReadAsStringAsync().Result;

                T result = null;
                try
                {
                    result = JsonConvert.DeserializeObject<T>(answer);
                }
                catch (JsonException)
                {
                }
                // An answer that is not ours (a proxy page, an empty body) fails with its status.
                if (result == null)
                    throw new Exception(string.Format("Сервер синхронизации: {0} {1}", (int)response.StatusCode, answer));
                return result;
            }
        }
    }
}
