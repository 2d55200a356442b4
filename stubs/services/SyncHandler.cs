// Stand-in for the branch-synchronisation server that 001's TelneVik.Sync calls (address: the "Sync" setting's Url,
// http://127.0.0.1:<port>/sync). Keeps in sync.json in the data folder: the branches (a name belongs to the first
// password it came with; each with the stock it last reported), one product catalog (sync ids), and every document and
// cheque sent. A transfer document is handed to the branch it names at that branch's next exchange; a product's
// remains are answered from what the other branches last reported.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Services
{
    public class SyncHandler : Handler
    {
        private JObject _data;

        public override void Start()
        {
            _data = File.Exists(DataFile("sync.json"))
                ? JObject.Parse(File.ReadAllText(DataFile("sync.json")))
                : new JObject { ["Branches"] = new JObject(), ["Products"] = new JArray(), ["Documents"] = new JArray(), ["Cheques"] = new JArray() };
        }

        public override void Handle(Call call)
        {
            if (call.Method != "POST" || (call.Path != "exchange" && call.Path != "remains"))
                return;
            var request = (JObject)call.Json;
            var branch = Branch(request);
            if (branch == null)
            {
                call.Reply(new { Success = false, Message = "Неверное имя филиала или пароль" }, 401);
                return;
            }
            if (call.Path == "exchange")
                Exchange(call, request, branch);
            else
                Remains(call, request);
            File.WriteAllText(DataFile("sync.json"), _data.ToString());
        }

        private JObject Branch(JObject request)
        {
            var name = (string)request?["BranchName"];
            if (string.IsNullOrWhiteSpace(name))
                return null;
            var branches = (JObject)_data["Branches"];
            if (branches[name] == null)
                branches[name] = new JObject { ["Password"] = request["Password"], ["Remains"] = new JArray() };
            var branch = (JObject)branches[name];
            if ((string)branch["Password"] != (string)request["Password"])
                return null;
            branch["UserName"] = request["UserName"];
            return branch;
        }

        /// <summary>
        /// Takes the branch's products (answering the sync ids it lacks or must change), its stock, documents and cheques,
        /// and answers the transfers waiting for it.
        /// </summary>
        private void Exchange(Call call, JObject request, JObject branch)
        {
            var name = (string)request["BranchName"];
            branch["LastSync"] = DateTime.Now;
            branch["MainCaption"] = request["MainCaption"];
            branch["CountCaption"] = request["CountCaption"];

            var products = new Dictionary<int, JObject>();
            var answer = new JArray();
            var remains = new JArray();
            foreach (JObject p in request["Products"] ?? new JArray())
            {
                var entry = Product(p);
                products[(int)p["Id"]] = entry;
                if ((string)p["SyncId"] != (string)entry["SyncId"])
                    answer.Add(new JObject { ["Id"] = p["Id"], ["SyncId"] = entry["SyncId"] });
                foreach (var r in p["Remains"] ?? new JArray())
                    remains.Add(new JObject { ["Product"] = entry["SyncId"], ["Modification"] = r["Modification"], ["Quantity"] = r["Quantity"] });
            }
            branch["Remains"] = remains;

            var documents = (JArray)_data["Documents"];
            foreach (JObject d in request["Documents"] ?? new JArray())
            {
                foreach (var item in d["Items"] ?? new JArray())
                    item["Product"] = products.TryGetValue((int)item["ProductId"], out var product) ? product : null;
                d["Branch"] = name;
                // A document synced again replaces the one kept; a transfer already handed over stays handed over.
                var old = documents.FirstOrDefault(e => (string)e["Branch"] == name && (int)e["Id"] == (int)d["Id"]);
                d["Delivered"] = old != null && (bool)old["Delivered"];
                old?.Remove();
                documents.Add(d);
            }

            var cheques = (JArray)_data["Cheques"];
            foreach (JObject c in request["Cheques"] ?? new JArray())
            {
                foreach (var item in c["Items"] ?? new JArray())
                    item["Product"] = products.TryGetValue((int)item["ProductId"], out var product) ? product["SyncId"] : null;
                c["Branch"] = name;
                cheques.FirstOrDefault(e => (string)e["Branch"] == name && (int)e["Id"] == (int)c["Id"])?.Remove();
                cheques.Add(c);
            }

            var incoming = new JArray();
            foreach (var d in documents.Where(e => string.Equals((string)e["ToBranch"], name, StringComparison.OrdinalIgnoreCase) && !(bool)e["Delivered"]).ToList())
            {
                d["Delivered"] = true;
                var copy = (JObject)d.DeepClone();
                copy.Remove("Delivered");
                copy["SyncType"] = 1; // SyncTypes.Move
                incoming.Add(copy);
            }

            call.Reply(new JObject { ["Success"] = true, ["Products"] = answer, ["Documents"] = incoming });
        }

        /// <summary>
        /// The catalog entry of a branch's product: by its sync id; a product without one takes the entry sharing a
        /// barcode with it, else the one of the same name, else a new one.
        /// </summary>
        private JObject Product(JObject p)
        {
            var catalog = (JArray)_data["Products"];
            var syncId = (string)p["SyncId"];
            var entry = catalog.FirstOrDefault(e => syncId != null && (string)e["SyncId"] == syncId);
            if (entry == null && syncId == null)
            {
                var barcodes = Barcodes(p);
                entry = catalog.FirstOrDefault(e => Barcodes(e).Overlaps(barcodes))
                    ?? catalog.FirstOrDefault(e => string.Equals(((string)e["Name"])?.Trim(), ((string)p["Name"])?.Trim(), StringComparison.OrdinalIgnoreCase));
            }
            if (entry == null)
            {
                entry = new JObject { ["SyncId"] = syncId ?? Guid.NewGuid().ToString() };
                foreach (var field in new[] { "Name", "Barcodes", "PieceQuantity", "VAT", "IdentityCode", "SingleUnit", "PieceUnit" })
                    entry[field] = p[field];
                catalog.Add(entry);
            }
            return (JObject)entry;
        }

        private static HashSet<string> Barcodes(JToken product) =>
            new HashSet<string>(((string)product["Barcodes"] ?? "").Split(new[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));

        /// <summary>
        /// The product's stock in every other branch at its last exchange, in packages; a blank modification counts all.
        /// </summary>
        private void Remains(Call call, JObject request)
        {
            var id = (string)request["ProductId"];
            var product = _data["Products"].FirstOrDefault(e => (string)e["SyncId"] == id);
            if (product == null)
            {
                call.Reply(new { Success = false, Message = "Товар не найден на сервере синхронизации." });
                return;
            }
            var modification = (string)request["Modification"];
            var items = ((JObject)_data["Branches"]).Properties()
                .Where(b => !string.Equals(b.Name, (string)request["BranchName"], StringComparison.OrdinalIgnoreCase))
                .Select(b => new
                {
                    BranchName = b.Name,
                    Quantity = b.Value["Remains"].Where(r => (string)r["Product"] == id && (string.IsNullOrEmpty(modification) || (string)r["Modification"] == modification)).Sum(r => (decimal)r["Quantity"])
                });
            call.Reply(new { Success = true, ProductName = (string)product["Name"], Items = items });
        }
    }
}
