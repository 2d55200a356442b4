/*
 * Fetches paged details for one MXIK code with a GET request whose query string is built from the
 * request fields. The reply lists the matching items with their packages, plus a total record
 * count. Package.GetName then picks the package name for a language code, so callers can show
 * names in the language chosen in settings.
 */
using System.Collections.Generic;
using TelneVik.Tasnif.Base;
using TelneVik.Tasnif.Services;

namespace TelneVik.Tasnif.Operations
{
    public class GetMXIKInfo
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;

        public GetMXIKInfo(Settings settings)
        {
            _settings = settings;
            _client = new ApiClient(_settings);
        }

        public Response Send(Request request)
        {
            // Lang is overwritten with the settings value, so whatever the caller put there is
            // ignored. With Page 0, the default Size, Lang uz and code 123, the query ends
            // lang=uz&mxikCode=123&page=0&size=25.
            request.Lang = _settings.Lang;
            return _client.Get<Response>(string.Format("cl-api/integration-mxik/get/information?lang={0}&mxikCode={1}&page={2}&size={3}",
                request.Lang,
                request.Mxik,
                request.Page,
                request.Size));
        }

        /// <summary>
        /// Информация о MXIK товаре
        /// </summary>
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
                public string MxikCode { get; set; }
                public string Name { get; set; }
                public string Description { get; set; }
                public string InternalCode { get; set; }
                public int Label { get; set; }
                public List<Package> Packages { get; set; }
            }

            public class Package
            {
                public int Code { get; set; }
                public string MxikCode { get; set; }
                public string NameUz { get; set; }
                public string PackageType { get; set; }
                public string NameRu { get; set; }
                public string NameLat { get; set; }
                /// <summary>
                /// Unknown or null codes fall back to NameUz. For example, GetName("uz") returns
                /// NameLat, while GetName("en") returns NameUz.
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
