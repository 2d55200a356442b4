/*
 * Talks to a document-exchange web API over HTTP. Auth must run first, because it creates the
 * HttpClient and attaches the token header that Get and Post then reuse. Get and Post build each
 * URL from the configured base address plus a relative path, block on the async calls, and read
 * JSON replies with Newtonsoft.Json. A non-success status logs a warning and clears IsConnected,
 * which lets DidoxDI.GetClient authorize again on its next call; exceptions also clear it and are
 * rethrown. GetDocs, SendDocument and the profile methods only assemble paths and bodies for these
 * two helpers.
 */
using TelneVik.DocFlow.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace TelneVik.DocFlow.Didox
{
    public class DidoxClient
    {
        /// <summary>
        /// Set true only by a successful Auth; a failed status or an exception in Get or Post sets
        /// it false.
        /// </summary>
        public bool IsConnected { get; private set; } = false;

        private readonly DidoxSettings _settings;
        /// <summary>
        /// Null until Auth runs, and created anew by each Auth call, so it carries the header for
        /// the latest token.
        /// </summary>
        private HttpClient _client;
        private readonly ILogger _logger;

        public DidoxClient(DidoxSettings settings, ILogger logger)
        {
            _settings = settings ?? throw new ArgumentNullException("settings");
            _logger = logger ?? throw new ArgumentNullException("logger");
        }

        /// <summary>
        /// Авторизация
        /// Веб-сервис использует Json Web Token аутентификацию. Для запросов требуется значение user-key в заголовке, который получают при авторизации.
        /// </summary>
        public bool Auth()
        {
            try
            {
                _client = new HttpClient();
                // The ten-minute timeout also covers every later Get and Post, since they reuse
                // this client.
                _client.Timeout = TimeSpan.FromMinutes(10);

                // Example: with TaxId "T" and Locale "L" the path is ApiUrl +
                // "/auth/T/password/L".
                var url = new Uri(_settings.ApiUrl + "/auth/" + _settings.TaxId + "/password/" + _settings.Locale);

                var body = new StringContent(JsonConvert.SerializeObject(new
                {
                    password = _settings.Password
                }), Encoding.UTF8, "application/json");

                // Replaces the header StringContent set, dropping its charset parameter, so the
                // request carries plain application/json.
                body.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var response = _client.PostAsync(url, body).Result;
                var answer = response.Content.ReadAsStringAsync().Result;

                // The body is read before the status check so it can be included in the warning.
                if (!response.IsSuccessStatusCode)
                {
                    _logger.LogWarning($"! {response.StatusCode}: {answer}");
                    return false;
                }

                var authResponse = JsonConvert.DeserializeObject<AuthResponse>(answer);
                // Placing the token in DefaultRequestHeaders makes every later request on this
                // HttpClient send it without further work.
                _client.DefaultRequestHeaders.Add("user-key", authResponse.Token);

                IsConnected = true;
                return true;
            }
            catch (Exception ex)
            {
                // Network, timeout and JSON failures end here as false instead of an exception,
                // unlike Get and Post.
                _logger.LogException(ex);
                IsConnected = false;
                return false;
            }
        }

        /// <summary>
        /// Returns null, the default of a class type, on a non-success status, so callers such as
        /// GetDocs must check for it. The map is appended after a slash, so it must not start with
        /// one.
        /// </summary>
        internal T Get<T>(string map)
            where T : class
        {
            try
            {
                var url = new Uri(_settings.ApiUrl + "/" + map);

                var response = _client.GetAsync(url).Result;
                var answer = response.Content.ReadAsStringAsync().Result;

                if (!response.IsSuccessStatusCode)
                {
                    _logger.LogWarning($"! {response.StatusCode}: {answer}");
                    IsConnected = false;
                    return default(T);
                }

                var obj = JsonConvert.DeserializeObject<T>(answer);
                return obj;
            }
            catch (Exception ex)
            {
                // Marks the client disconnected before rethrowing, so DidoxDI.GetClient builds and
                // authorizes a new client next time.
                IsConnected = false;
                throw ex;
            }
        }

        /// <summary>
        /// On a non-success status this returns a new empty T rather than null, with Content
        /// holding the raw error body. On success Content also gets the raw JSON beside the
        /// deserialized fields.
        /// </summary>
        internal T Post<T>(string type, object model)
            where T : class, IResponse, new()
        {
            try
            {
                var url = new Uri(_settings.ApiUrl + "/" + type);

                var json = JsonConvert.SerializeObject(model);
                var body = new StringContent(json, Encoding.UTF8, "application/json");
                body.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var response = _client.PostAsync(url, body).Result;
                var answer = response.Content.ReadAsStringAsync().Result;

                if (!response.IsSuccessStatusCode)
                {
                    _logger.LogWarning($"! {response.StatusCode}: {answer}");
                    IsConnected = false;
                    var responseError = new T();
                    responseError.Content = answer;
                    return responseError;
                }

                var obj = JsonConvert.DeserializeObject<T>(answer);
                obj.Content = answer;
                return obj;
            }
            catch (Exception ex)
            {
                IsConnected = false;
                throw ex;
            }
        }

        public Profile GetProfile()
        {
            return Get<Profile>("profile");
        }

        public Profile GetProfileByTaxId(string taxId)
        {
            // Example: taxId "123" gives the path "profile/123".
            return Get<Profile>("profile/" + taxId);
        }

        public List<GetDocuments.Document> GetDocs(GetDocuments.Filter filter)
        {
            // Only the first page of at most 100 documents is requested; each filter adds a query
            // parameter.
            var map = "documents?page=1&limit=100";

            // Example: DocTypes "002" and "005" give "&doctype=002,005". A null first entry
            // appends nothing, so the next entry is treated as first; a null later entry appends a
            // bare comma.
            if (filter.DocTypes.Count > 0)
            {
                StringBuilder doctype = new StringBuilder(0);
                foreach (string _type in filter.DocTypes)
                    if (doctype.Length == 0)
                    {
                        doctype.Append(_type ?? "");
                    }
                    else
                    {
                        doctype.Append("," + _type);
                    }
                map += "&doctype=" + doctype.ToString();
            }

            // Statuses are joined the same way as document types.
            if (filter.DocStatuses.Count > 0)
            {
                StringBuilder status = new StringBuilder(0);
                foreach (string _status in filter.DocStatuses)
                    if (status.Length == 0)
                    {
                        status.Append(_status ?? "");
                    }
                    else
                    {
                        status.Append("," + _status);
                    }
                map += "&status=" + status.ToString();
            }

            if (filter.Direction != null)
            {
                // The Direction enum is sent as its numeric value, so a member with value 1 gives
                // "&owner=1".
                map += $"&owner={(int)filter.Direction.Value}";
            }

            // Dates are written as yyyy-MM-dd, and either bound may be sent alone.
            if (filter.DateFrom != null && filter.DateTo != null)
            {
                map += $"&dateFrom={filter.DateFrom.Value:yyyy-MM-dd}&dateTo={filter.DateTo.Value:yyyy-MM-dd}";
            }
            else if (filter.DateFrom != null)
            {
                map += $"&dateFrom={filter.DateFrom.Value:yyyy-MM-dd}";
            }
            else if (filter.DateTo != null)
            {
                map += $"&dateTo={filter.DateTo.Value:yyyy-MM-dd}";
            }

            var response = Get<GetDocuments.Response>(map);
            // Null when Get met a non-success status or the reply had no data.
            return response?.Data;
        }

        public SendDocument.Response SendDocument(SendDocument.Request doc)
        {
            // For a numeric DocType the 000 format pads to three digits, e.g. 2 gives
            // "documents/002/create".
            var response = Post<SendDocument.Response>($"documents/{doc.DocType:000}/create", doc);
            if (response == null) return null;
            return response;
        }

        public Requisites.CompanyRequisites GetRequisites()
        {
            // No connection is needed: requisites come from the settings string, and an empty or
            // blank string yields an empty CompanyRequisites without parsing.
            if (string.IsNullOrWhiteSpace(_settings.RequisitesString)) return new Requisites.CompanyRequisites();
            return Requisites.CompanyRequisites.Deserialize(_settings.RequisitesString);
        }
    }
}
