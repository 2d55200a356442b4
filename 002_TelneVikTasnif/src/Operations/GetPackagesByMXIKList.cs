/*
 * Fetches packages for many MXIK codes in one call. The request is a list of codes posted as a
 * JSON array, and the reply lists package items tagged with their MXIK code and names in three
 * scripts.
 */
using System.Collections.Generic;
using TelneVik.Tasnif.Base;
using TelneVik.Tasnif.Services;

namespace TelneVik.Tasnif.Operations
{
    public class GetPackagesByMXIKList
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;

        public GetPackagesByMXIKList(Settings settings)
        {
            _settings = settings;
            _client = new ApiClient(_settings);
        }

        public Response Send(Request request)
        {
            // Paging is fixed in the path at page 0 with a size of 100000, so the reply arrives as
            // a single page and Response has no RecordTotal to read.
            return _client.PostWithReturn<Response>(request, "cl-api/integration-mxik/get/list/package?pageNo=0&pagesize=100000&check_user=0");
        }


        public class Request : List<string>
        {
        }

        public class Response : ResponseBase
        {

            public List<Item> Data { get; set; }

            public class Item
            {
                public int Code { get; set; }

                public string MxikCode { get; set; }

                public string NameUz { get; set; }

                public string PackageType { get; set; }

                public string NameRu { get; set; }

                public string NameLat { get; set; }

                /// <summary>
                /// Returns NameUz for any language code other than uz or ru, and uz_cyrl maps to
                /// NameUz as well.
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
