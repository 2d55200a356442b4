/*
 * Calls the printLastPaycheck method, prints the PDF it returns and hands back the receipt
 * details. The response carries the PDF as base64 text in Paycheck and fiscal identifiers in Info.
 * On success the PDF is decoded and passed to PdfPrinter. An HTTP failure or an API error returns
 * null instead, and the API error is shown as a warning.
 */
using System;
using TelneVik.E_POS.Base;
using TelneVik.E_POS.Services;

namespace TelneVik.E_POS.Operations
{
    public class GetLastSale
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;
        private readonly ILogger _logger;

        public GetLastSale(Settings settings, ILogger logger)
        {
            _settings = settings;
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _client = new ApiClient(_settings, _logger);
        }

        public Response.ChequeInfo Go()
        {
            Request request = new Request()
            {
                Token = _settings.Token,
                Method = "printLastPaycheck"
            };

            
            var res = _client.PostWithReturn<Response>(request);

            if (res == null)
            {
                return null;
            }

            if (res.IsSuccess)
            {
                // Decoding or printing failures, including a null Paycheck, are only logged, so
                // the receipt details are still returned.
                try
                {
                    var content = Convert.FromBase64String(res.Paycheck);
                    PdfPrinter.Print(content);
                }catch(Exception e)
                {
                    _logger.LogWarning(e.Message);
                }

                return res.Info;
            }

            
            _logger.LogWarning(res.Message);
            return null;
        }

        public class Request: RequestBase
        {
        }

        public class Response : ResponseBase
        {
             /// <summary>
             /// Must be valid base64; otherwise Convert.FromBase64String throws, and the catch in
             /// Go turns that into a warning.
             /// </summary>
             public string Paycheck { get; set; }

            public ChequeInfo Info { get; set; }

            public class ChequeInfo
            {
                public string TerminalId { get; set; }
                public string ReceiptSeq { get; set; }
                public string FiscalSign { get; set; }
                public string QrCodeURL { get; set; }
                public string DateTime { get; set; }
            }
        }
    }


}
