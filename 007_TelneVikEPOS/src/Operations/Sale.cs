/*
 * Posts sale and refund receipts to the API and returns the resulting receipt. Callers build the
 * items, payment amounts and Method. Send and SendRefund then stamp the token, company fields and
 * printer size from the settings and post the request through an ApiClient. A sale with a card
 * part first opens a modal card-type dialog whose choice travels in ExtraInfo. Neither method
 * checks IsSuccess, so a null or failed Response goes straight back to the caller.
 */
using TelneVik.E_POS.Base;
using TelneVik.E_POS.Services;
using TelneVik.E_POS.Views;
using System;
using System.Collections.Generic;

namespace TelneVik.E_POS.Operations
{
    public class Sale
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;
        private readonly ILogger _logger;


        public Sale(Settings settings, ILogger logger)
        {
            _settings = settings;
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _client = new ApiClient(_settings, _logger);
        }

        public Response Send(Request request)
        {
            
            // Params must be non-null here, or this throws; a zero or negative card amount skips
            // the dialog and leaves ExtraInfo null.
            if(request.Params.ReceivedCard > 0)
            {
                var form = new CardTypeForm();
                // ShowDialog blocks until the form closes; its chosen values are read afterwards.
                form.ShowDialog();

                // If the form's CardType is null, 2 is sent instead; Pptid is passed through as it
                // is, possibly null.
                request.ExtraInfo = new Request.Extra { CardType = form.CardType ?? 2, Pptid = form.Pptid };
            }

            // Settings values replace anything the caller put in these fields; Method is not set
            // here, so the caller must fill it.
            request.Token = _settings.Token;
            request.CompanyName = _settings.CompanyName;
            request.CompanyINN = _settings.CompanyINN;
            request.CompanyAddress = _settings.CompanyAddress;
            request.PrinterSize = _settings.PrinterSize;

            return _client.PostWithReturn<Response>(request);
        }

        /// <summary>
        /// Same as Send but without the card dialog; the caller supplies Method, Params and
        /// RefundInfo.
        /// </summary>
        public Response SendRefund(RequestWithRefund request)
        {
            request.Token = _settings.Token;
            request.CompanyName = _settings.CompanyName;
            request.CompanyINN = _settings.CompanyINN;
            request.CompanyAddress = _settings.CompanyAddress;
            request.PrinterSize = _settings.PrinterSize;

            return _client.PostWithReturn<Response>(request);
        }

        public class Request: RequestBase
        {
            public string CompanyName { get; set; }
            public string CompanyAddress { get; set; }
            public string CompanyINN { get; set; }
            public string StaffName { get; set; }
            /// <summary>
            /// Send always overwrites this default with the settings value.
            /// </summary>
            public int PrinterSize { get; set; } = 80;
            public Param Params { get; set; }
            public Extra ExtraInfo { get; set; }

            public class Param
            {
                public string PaycheckNumber { get; set; }
                public List<Item> Items { get; set; }
                public long ReceivedCash { get; set; }
                public long ReceivedCard { get; set; }
            }

            public class Extra
            {
                public int CardType { get; set; }
                public string Pptid {get; set; }
            }

            public class Item
            {
                public string Name { get; set; }
                public string Barcode { get; set; }
                public string ClassCode { get; set; }
                public string PackageCode { get; set; }
                public string Label { get; set; }
                public long Discount { get; set; }
                public long Amount { get; set; }
                public long Price { get; set; }
                public long VatPercent { get; set; }
                /// <summary>
                /// VAT contained in a VAT-inclusive price, Price × VatPercent / (100 + VatPercent),
                /// truncated by the int cast. For example, Price 11200 with VatPercent 12 gives
                /// 1200, and Price 1000 gives 107.14, which becomes 107. The property is get-only,
                /// so it is serialized as vat but ignored when reading.
                /// </summary>
                public long Vat { get { return (int) (Price * ((VatPercent * 1.0M) / (100 + VatPercent))); } }
            }
        }

        /// <summary>
        /// Refund counterpart of Request: same company and item fields, no ExtraInfo, plus
        /// RefundInfo pointing at the receipt being refunded.
        /// </summary>
        public class RequestWithRefund : RequestBase
        {
            public string CompanyName { get; set; }
            public string CompanyAddress { get; set; }
            public string CompanyINN { get; set; }
            public string StaffName { get; set; }
            public int PrinterSize { get; set; } = 80;
            public Param Params { get; set; }
            public RefundInfo RefundInfo { get; set; }

            public class Param
            {
                public string PaycheckNumber { get; set; }
                public List<Item> Items { get; set; }
                public long ReceivedCash { get; set; }
                public long ReceivedCard { get; set; }
            }

            public class Item
            {
                public string Name { get; set; }
                public string Barcode { get; set; }
                public string ClassCode { get; set; }
                public string PackageCode { get; set; }
                public string Label { get; set; }
                public long Discount { get; set; }
                public long Amount { get; set; }
                public long Price { get; set; }
                public long VatPercent { get; set; }
                /// <summary>
                /// Same VAT formula and truncation as Request.Item.Vat.
                /// </summary>
                public long Vat { get { return (int)(Price * ((VatPercent * 1.0M) / (100 + VatPercent))); } }
            }
        }

       /// <summary>
       /// Holds the same identifiers a sale's Response.Info returns, minus QrCodeURL, so a stored
       /// sale result can fill it.
       /// </summary>
       public class RefundInfo
        {
            public string TerminalId { get; set; }
            public string ReceiptSeq { get; set; }
            public string FiscalSign { get; set; }
            public string DateTime { get; set; }
        }

        public class Response : ResponseBase
        {
            /// <summary>
            /// Receipt as base64 text; Base64ToPdf.SaveToFile accepts this string directly.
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
