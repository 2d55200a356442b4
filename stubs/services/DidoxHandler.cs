// Stand-in for the Didox document exchange that 005's DidoxClient calls (address: the Didox setting's ApiUrl,
// http://127.0.0.1:<port>/didox). Companies (tax id, name, password) and documents are kept in didox.json in the
// data folder; a document created by a call is added there, so later listings show it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Services
{
    public class DidoxHandler : Handler
    {
        private JObject _data;
        // user-key → tax id of the company signed in with it
        private readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();

        public override void Start() => _data = JObject.Parse(File.ReadAllText(DataFile("didox.json")));

        public override void Handle(Call call)
        {
            var p = call.Path.Split('/');
            if (call.Method == "POST" && p.Length == 4 && p[0] == "auth" && p[2] == "password")
            {
                var company = Company(p[1]);
                if (company == null || (string)company["password"] != (string)call.Json?["password"])
                {
                    call.Reply(new { error = "Неверный ИНН или пароль" }, 401);
                    return;
                }
                var token = Guid.NewGuid().ToString("N");
                _tokens[token] = p[1];
                call.Reply(new { token });
                return;
            }

            var key = call.Header("user-key");
            if (key == null || !_tokens.TryGetValue(key, out var tin))
            {
                call.Reply(new { error = "Требуется авторизация" }, 401);
                return;
            }

            if (call.Method == "GET" && p[0] == "profile")
            {
                var company = Company(p.Length > 1 ? p[1] : tin);
                if (company != null)
                    call.Reply(new { taxId = company["taxId"], name = company["name"] });
            }
            else if (call.Method == "GET" && call.Path == "documents")
                List(call, tin);
            else if (call.Method == "POST" && p.Length == 3 && p[0] == "documents" && p[2] == "create")
                Create(call, p[1], tin);
        }

        private JObject Company(string tin) => _data["companies"].FirstOrDefault(c => (string)c["taxId"] == tin) as JObject;

        /// <summary>
        /// Documents the company sent (owner=1) or received (owner=0), filtered by doctype, status and doc_date
        /// (dateFrom/dateTo, inclusive), one page of them.
        /// </summary>
        private void List(Call call, string tin)
        {
            var docs = _data["documents"].Where(d => (string)d["owner"] == tin || (string)d["document_json"]?["BuyerTin"] == tin);
            var owner = call.Query["owner"];
            if (owner != null)
                docs = docs.Where(d => ((string)d["owner"] == tin) == (owner == "1"));
            if (call.Query["doctype"] != null)
                docs = docs.Where(d => call.Query["doctype"].Split(',').Contains((string)d["doctype"]));
            if (call.Query["status"] != null)
                docs = docs.Where(d => call.Query["status"].Split(',').Contains((string)d["status"]));
            if (call.Query["dateFrom"] != null)
                docs = docs.Where(d => string.CompareOrdinal((string)d["doc_date"], call.Query["dateFrom"]) >= 0);
            if (call.Query["dateTo"] != null)
                docs = docs.Where(d => string.CompareOrdinal((string)d["doc_date"], call.Query["dateTo"]) <= 0);

            int limit = call.QueryInt("limit", 100), page = call.QueryInt("page", 1);
            var list = docs.ToList();
            call.Reply(new { data = list.Skip((page - 1) * limit).Take(limit), total = list.Count });
        }

        /// <summary>
        /// Stores the document as sent (SendDocument.Request) under a new id, with its products as the listing
        /// gives them (sums and counts as text).
        /// </summary>
        private void Create(Call call, string doctype, string tin)
        {
            var body = (JObject)call.Json;
            var products = body?["ProductList"]?["Products"] as JArray;
            if (products == null || products.Count == 0)
            {
                call.Reply(new { error = "Список товаров пуст" }, 422);
                return;
            }

            var id = Guid.NewGuid().ToString("N");
            ((JArray)_data["documents"]).Add(new JObject
            {
                ["_id"] = id,
                ["doctype"] = doctype,
                ["status"] = "0",
                ["owner"] = tin,
                ["name"] = body["FacturaDoc"]?["FacturaNo"],
                ["doc_date"] = ((DateTime?)body["FacturaDoc"]?["FacturaDate"] ?? DateTime.Today).ToString("yyyy-MM-dd"),
                ["document_json"] = body,
                ["products"] = new JArray(products.Select(x => new JObject
                {
                    ["name"] = x["Name"],
                    ["barcode"] = x["Barcode"],
                    ["catalogCode"] = x["CatalogCode"],
                    ["baseSumma"] = (string)x["BaseSumma"],
                    ["summa"] = (string)x["Summa"],
                    ["count"] = (string)x["Count"],
                    ["vatRate"] = x["VatRate"],
                    ["serial"] = x["Serial"]
                }))
            });
            File.WriteAllText(DataFile("didox.json"), _data.ToString());
            call.Reply(new { _id = id });
        }
    }
}
