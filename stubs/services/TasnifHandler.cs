// Stand-in for the Tasnif product classifier service (MXIK codes) that 002_TelneVikTasnif calls: answers its calls
// under /tasnif/ (API_URL = http://127.0.0.1:<port>/tasnif) from the invented classifier in data/tasnif.json,
// with look-ups, paging and search done on that file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Services
{
    public class TasnifHandler : Handler
    {
        private List<JObject> _items;

        public override void Start() =>
            _items = JObject.Parse(File.ReadAllText(DataFile("tasnif.json")))["items"].Cast<JObject>().ToList();

        public override void Handle(Call call)
        {
            switch (call.Path)
            {
                case "cl-api/integration-mxik/check":
                    // every code asked for comes back; an unknown one with no info
                    Reply(call, Codes(call).Select(code => new { mxikCode = code, info = Info(_items.FirstOrDefault(i => Code(i) == code)) }).ToList());
                    break;
                case "cl-api/integration-mxik/barcode":
                    Reply(call, Codes(call).SelectMany(barcode => _items.Where(i => i["barcodes"].Values<string>().Contains(barcode))
                        .Select(i => new { mxikCode = Code(i), barcode })).ToList());
                    break;
                case "cl-api/integration-mxik/get/list/package":
                    var codes = Codes(call);
                    Page(call, _items.Where(i => codes.Contains(Code(i))).SelectMany(i => i["packages"]), "pageNo", "pagesize");
                    break;
                case "cl-api/integration-mxik/get/package":
                    Page(call, _items.Where(i => Code(i) == call.Query["mxikCode"]).SelectMany(i => i["packages"]), "pageNo", "pagesize");
                    break;
                case "cl-api/integration-mxik/get/information":
                    // a code or the start of one (a group of the classifier)
                    Page(call, _items.Where(i => Code(i).StartsWith(call.Query["mxikCode"] ?? "")).Select(i => (object)new
                    {
                        mxikCode = Code(i),
                        name = Name(i),
                        description = $"{i["className"]} / {i["positionName"]}",
                        internalCode = (string)i["internalCode"],
                        label = (int)i["label"],
                        packages = i["packages"]
                    }), "page", "size");
                    break;
                case "cl-api/integration-mxik/search":
                    // every word of the text is found in the names, brand, group, code or barcodes
                    var words = (call.Query["search_text"] ?? "").ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    Page(call, _items.Where(i => words.All(w => Text(i).Contains(w))).Select(i => (object)new
                    {
                        brandName = (string)i["brandName"],
                        groupName = (string)i["groupName"],
                        className = (string)i["className"],
                        positionName = (string)i["positionName"],
                        subPositionName = (string)i["subPositionName"],
                        attributeName = (string)i["attributeName"],
                        mxikCode = Code(i),
                        internalCode = (string)i["internalCode"]
                    }), "page", "size");
                    break;
            }
        }

        private static string Code(JObject item) => (string)item["mxikCode"];

        private static string Name(JObject item) => $"{item["subPositionName"]}, {item["attributeName"]}";

        private static string Text(JObject item) =>
            string.Join(" ", new[] { "className", "positionName", "subPositionName", "attributeName", "brandName", "groupName", "mxikCode" }
                .Select(k => (string)item[k]).Concat(item["barcodes"].Values<string>())).ToLowerInvariant();

        private static object Info(JObject item) =>
            item == null ? null : new { mxikCode = Code(item), brandName = (string)item["brandName"], name = Name(item), unitName = (string)item["unitName"] };

        /// <summary>
        /// The POST bodies are bare JSON arrays of strings.
        /// </summary>
        private static List<string> Codes(Call call) => call.Json?.Values<string>().ToList() ?? new List<string>();

        private static void Reply<T>(Call call, List<T> data) => call.Reply(new { success = true, data, recordTotal = data.Count });

        /// <summary>
        /// Pages are numbered from 0.
        /// </summary>
        private static void Page<T>(Call call, IEnumerable<T> all, string pageName, string sizeName)
        {
            var list = all.ToList();
            int page = call.QueryInt(pageName, 0), size = call.QueryInt(sizeName, 25);
            call.Reply(new { success = true, data = list.Skip(page * size).Take(size).ToList(), recordTotal = list.Count });
        }
    }
}
