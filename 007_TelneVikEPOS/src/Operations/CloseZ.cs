/*
 * Sends the closeZreport method with the settings' token and returns the raw response through an
 * ApiClient built in the constructor. Unlike CashNumber.Get, Do neither checks IsSuccess nor logs
 * API errors. Callers must handle null (an HTTP failure, already logged by ApiClient) and a false
 * IsSuccess themselves.
 */
using System;
using TelneVik.E_POS.Base;
using TelneVik.E_POS.Services;

namespace TelneVik.E_POS.Operations
{
    public class CloseZ
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;
        private readonly ILogger _logger;

        public CloseZ(Settings settings, ILogger logger)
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
                Method = "closeZreport"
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
