/*
 * Sends one setCashNumber call and hands back the server's Message text on success. The
 * constructor builds an ApiClient from the settings, and Get takes the token from the same
 * settings. An API-level error is shown as a warning and, like an HTTP failure, yields null.
 */
using System;
using TelneVik.E_POS.Base;
using TelneVik.E_POS.Services;

namespace TelneVik.E_POS.Operations
{
    public class CashNumber
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;
        private readonly ILogger _logger;

        public CashNumber(Settings settings, ILogger logger)
        {
            _settings = settings;
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _client = new ApiClient(_settings, _logger);
        }

        public string Get()
        {
            Request request = new Request()
            {
                Token = _settings.Token,
                Method = "setCashNumber"
            };

            var res = _client.PostWithReturn<Response>(request);

            // Null means ApiClient got a non-success HTTP status and has already logged it.
            if (res == null)
            {
                return null;
            }
            
            if (res.IsSuccess)
            {
                return res.Message;
            }

            _logger.LogWarning(res.Message);
            return null;
        }

        public class Request: RequestBase
        {
        }

        public class Response : ResponseBase
        {
        }
    }
}
