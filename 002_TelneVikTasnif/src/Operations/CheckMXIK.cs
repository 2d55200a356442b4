/*
 * Checks a batch of MXIK codes against the classifier service. Send posts the codes through
 * ApiClient as a JSON array and returns the parsed reply, whose Data pairs each code with its
 * brand, name and unit.
 */
using System.Collections.Generic;
using TelneVik.Tasnif.Base;
using TelneVik.Tasnif.Services;

namespace TelneVik.Tasnif.Operations
{
    public class CheckMXIK
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;

        public CheckMXIK(Settings settings)
        {
            _settings = settings;
            _client = new ApiClient(_settings);
        }

        /// <summary>
        /// The language is fixed to uz in the path, so the Lang held in settings has no effect on
        /// this call.
        /// </summary>
        public Response Send(Request request)
        {
            return _client.PostWithReturn<Response>(request, "cl-api/integration-mxik/check?lang=uz");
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

                public MxikInfo Info { get; set; }
            }

            public class MxikInfo
            {
                public string MxikCode { get; set; }

                public string BrandName { get; set; }

                public string Name { get; set; }

                public string UnitName { get; set; }
            }
        }
    }
}
