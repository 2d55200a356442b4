/*
 * Fetches one page of package variants for an MXIK code by GET, with page, size and code taken
 * from the request. Each returned item carries its name in three scripts, and GetName picks one of
 * them for a language code.
 */
using System.Collections.Generic;
using TelneVik.Tasnif.Base;
using TelneVik.Tasnif.Services;

namespace TelneVik.Tasnif.Operations
{
    public class GetPackagesByMXIK
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;

        public GetPackagesByMXIK(Settings settings)
        {
            _settings = settings;
            _client = new ApiClient(_settings);
        }

        /// <summary>
        /// MXIK коду бёича 
        /// </summary>
        public Response Send(Request request)
        {
            // The query carries no language, so the names for every script come back and GetName
            // chooses among them. Page 2, Size 25 and code 123 give
            // pageNo=2&pagesize=25&mxikCode=123&check_user=0.
            request.Lang = _settings.Lang;
            return _client.Get<Response>(string.Format("cl-api/integration-mxik/get/package?pageNo={0}&pagesize={1}&mxikCode={2}&check_user=0", request.Page, request.Size, request.Mxik));
        }

        public class Request
        {
            public int Page;
            public string Mxik { get; set; }
            public string Lang { get; set; }
            public int Size = 25;
        }
        public class Response : ResponseBase
        {
            public List<Item> Data { get; set; }
            public int RecordTotal { get; set; }
            public class Item
            {
                public int Code { get; set; }
                public string MxikCode { get; set; }
                public string NameUz { get; set; }
                public string PackageType { get; set; }
                public string NameRu { get; set; }
                public string NameLat { get; set; }
                /// <summary>
                /// Codes are matched exactly and case-sensitively: uz_cyrl gives NameUz, uz gives
                /// NameLat, ru gives NameRu, and any other value or null keeps NameUz.
                /// </summary>
                public string GetName(string lang)
                {
                    string name = NameUz;
                    switch (lang)
                    {
                        case "uz_cyrl":
                            name = NameUz;
                            break;
                        case "uz":
                            name = NameLat;
                            break;
                        case "ru":
                            name = NameRu;
                            break;
                    }
                    return name;
                }
            }
        }
    }
}
