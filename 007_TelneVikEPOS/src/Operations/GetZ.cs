/*
 * Fetches one Z report's details by number through the getZreportInfo method. Go builds the
 * request from its argument and the settings' token and printer size. It returns the raw response,
 * or null after ApiClient has logged an HTTP failure. The response type does not derive from
 * ResponseBase because Message here is a structured object, not text.
 */
using System;
using TelneVik.E_POS.Base;
using TelneVik.E_POS.Services;

namespace TelneVik.E_POS.Operations
{
    public class GetZ
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;
        private readonly ILogger _logger;

        public GetZ(Settings settings, ILogger logger)
        {
            _settings = settings;
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _client = new ApiClient(_settings, _logger);
        }

        public Response Go(int zIndex)
        {
            var request = new Request();

            request.Method = "getZreportInfo";
            request.Token = _settings.Token;
            request.PrinterSize = _settings.PrinterSize;
            // The caller's number is sent unchanged, with no range check.
            request.ZReportId = zIndex;

            return _client.PostWithReturn<Response>(request);
        }

        public class Request: RequestBase
        {
            /// <summary>
            /// Go always replaces the default 80 with the settings value; camel-case serialization
            /// sends this as printerSize and ZReportId as zReportId.
            /// </summary>
            public int PrinterSize { get; set; } = 80;

            public int ZReportId { get; set; }
        }

        public class Response 
        {
            public string Error { get; set; }
            /// <summary>
            /// Same rule as ResponseBase: only the exact string "false" counts as success, so a
            /// missing Error is a failure.
            /// </summary>
            public bool IsSuccess => Error == "false";
            public MessageInfo Message { get; set; }
        }

        public class MessageInfo 
        {
            public string Paycheck { get; set; }
            public int Number { get; set; }
            public long Count { get; set; }
            public long TotalRefundCount { get; set; }
            public string FirstReceiptSeq { get; set; }
            public string LastReceiptSeq { get; set; }
            public long TotalSaleCount { get; set; }
            public long TotalRefundCash { get; set; }
            public long TotalRefundCard { get; set; }
            public long TotalRefundVAT { get; set; }
            public string OpenTime { get; set; }
            public string TerminalID { get; set; }
            public long TotalSaleCard { get; set; }
            public string CloseTime { get; set; }
            public string AppletVersion { get; set; }
            public long TotalSaleCash { get; set; }
            public long TotalSaleVAT { get; set; }
        }
    }
}
