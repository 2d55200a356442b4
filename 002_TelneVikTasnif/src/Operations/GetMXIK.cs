/*
 * Looks up MXIK codes by barcode. The request is a plain list of strings posted as a JSON array,
 * and each returned item pairs an MXIK code with a barcode.
 */
using System.Collections.Generic;
using TelneVik.Tasnif.Base;
using TelneVik.Tasnif.Services;

namespace TelneVik.Tasnif.Operations
{
    public class GetMXIK
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;

        public GetMXIK(Settings settings)
        {
            _settings = settings;
            _client = new ApiClient(_settings);
        }

        /// <summary>
        /// Unlike CheckMXIK, this call sends no language parameter.
        /// </summary>
        public Response Send(Request request)
        {
            return _client.PostWithReturn<Response>(request, "cl-api/integration-mxik/barcode");
        }

        public class Request : List<string>
        {
        }

        public class Response : ResponseBase
        {
            public List<Item> Data { get; set; }

            public class Item
            {
                public string MxikCode { get; set; }

                public string Barcode { get; set; }
            }
        }
    }
}
