/*
 * Sends the openZreport method with the settings' token and returns the raw response through an
 * ApiClient built in the constructor. Do checks neither null nor IsSuccess and logs no API errors.
 * Callers must tell an HTTP failure (null, already logged) from an API error themselves.
 */
using System;
using TelneVik.E_POS.Base;
using TelneVik.E_POS.Services;

namespace TelneVik.E_POS.Operations
{
    public class OpenZ
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;
        private readonly ILogger _logger;

        public OpenZ(Settings settings, ILogger logger)
        {
            _settings = settings;
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _client = new ApiClient(_settings, _logger);
        }

        public Response Do()
        {
            var request = new Request()
            {
                Token = _settings.Token,
                Method = "openZreport"
            };

            return _client.PostWithReturn<Response>(request);
        }

        public class Request: RequestBase
        {
        }

        public class Response : ResponseBase
        {
        }
    }
}
