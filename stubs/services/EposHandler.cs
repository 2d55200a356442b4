// Stand-in for the E-POS fiscal module that 007's ApiClient calls (address: the cashier's E-POS setting API_URL,
// http://127.0.0.1:<port>/epos). Every call is a POST of {token, method, …}; "error" is "false" on success. It numbers
// receipts, keeps Z-reports open/closed with their totals and answers receipts as one-page PDFs made from the lines.
// The terminal (token, cash number, terminal id) and its state are kept in epos.json in the data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Services
{
    public class EposHandler : Handler
    {
        private const string Rule = "----------------------------------------";
        private JObject _state;

        public override void Start() => _state = JObject.Parse(File.ReadAllText(DataFile("epos.json")));

        public override void Handle(Call call)
        {
            if (call.Method != "POST")
                return;
            call.Reply(Answer((JObject)call.Json));
            File.WriteAllText(DataFile("epos.json"), _state.ToString());
        }

        private JObject Answer(JObject request)
        {
            if ((string)request["token"] != (string)_state["token"])
                return Error("ERROR_INVALID_TOKEN");

            var zReports = (JArray)_state["zReports"];
            var open = zReports.LastOrDefault(z => (string)z["closeTime"] == "") as JObject;
            var method = (string)request["method"];
            switch (method)
            {
                case "setCashNumber":
                    return Ok(_state["cashNumber"]);
                case "openZreport":
                    if (open != null)
                        return Error("ERROR_ZREPORT_IS_ALREADY_OPEN");
                    zReports.Add(new JObject
                    {
                        ["number"] = zReports.Count + 1, ["openTime"] = Now(), ["closeTime"] = "",
                        ["firstReceiptSeq"] = "", ["lastReceiptSeq"] = "",
                        ["totalSaleCount"] = 0, ["totalSaleCash"] = 0, ["totalSaleCard"] = 0, ["totalSaleVAT"] = 0,
                        ["totalRefundCount"] = 0, ["totalRefundCash"] = 0, ["totalRefundCard"] = 0, ["totalRefundVAT"] = 0
                    });
                    return Ok(zReports.Count.ToString());
                case "closeZreport":
                    if (open == null)
                        return Error("ERROR_ZREPORT_IS_NOT_OPEN");
                    open["closeTime"] = Now();
                    return Ok(open["number"].ToString());
                case "getZreportInfo":
                    return ZReportInfo(request, open, zReports);
                case "sale":
                case "refund":
                    if (open == null)
                        return Error("ERROR_ZREPORT_IS_NOT_OPEN");
                    return Receipt(request, open, method == "refund");
                case "printLastPaycheck":
                    return (JObject)_state["last"] ?? Error("ERROR_NO_RECEIPT");
                default:
                    return Error("ERROR_UNKNOWN_METHOD");
            }
        }

        /// <summary>
        /// zReportId 0 is the open Z-report, 1 the last closed one, 2 the one before it, …
        /// </summary>
        private JObject ZReportInfo(JObject request, JObject open, JArray zReports)
        {
            var id = (int)request["zReportId"];
            var closed = zReports.Where(z => (string)z["closeTime"] != "").Reverse().ToList();
            var z = id == 0 ? open : id <= closed.Count ? (JObject)closed[id - 1] : null;
            // Message is an object here, so a refusal carries its reason in error.
            if (z == null)
                return new JObject { ["error"] = id == 0 ? "ERROR_ZREPORT_IS_NOT_OPEN" : "ERROR_ZREPORT_NOT_FOUND", ["message"] = null };

            var message = (JObject)z.DeepClone();
            message["count"] = (long)z["totalSaleCount"] + (long)z["totalRefundCount"];
            message["terminalID"] = _state["terminalId"];
            message["appletVersion"] = _state["appletVersion"];
            message["paycheck"] = Pdf(new List<string>
            {
                "Z-ОТЧЁТ № " + z["number"], "Открыт: " + z["openTime"], "Закрыт: " + z["closeTime"], Rule,
                "Продажи: " + z["totalSaleCount"], "  наличные: " + Money(z["totalSaleCash"]),
                "  карта: " + Money(z["totalSaleCard"]), "  НДС: " + Money(z["totalSaleVAT"]),
                "Возвраты: " + z["totalRefundCount"], "  наличные: " + Money(z["totalRefundCash"]),
                "  карта: " + Money(z["totalRefundCard"]), "  НДС: " + Money(z["totalRefundVAT"]), Rule,
                "Чеки: " + z["firstReceiptSeq"] + " - " + z["lastReceiptSeq"], "Терминал: " + _state["terminalId"]
            }, (int?)request["printerSize"]);
            return new JObject { ["error"] = "false", ["message"] = message };
        }

        /// <summary>
        /// A sale or refund: numbered, added to the open Z-report's totals, remembered for printLastPaycheck. A refund
        /// must name a sale receipt of this terminal (refundInfo).
        /// </summary>
        private JObject Receipt(JObject request, JObject open, bool refund)
        {
            var param = request["params"];
            var items = param?["items"] as JArray;
            if (items == null || items.Count == 0)
                return Error("ERROR_EMPTY_ITEMS");
            var receipts = (JArray)_state["receipts"];
            var info = request["refundInfo"];
            if (refund && !receipts.Any(r => (string)r["type"] == "sale" && (string)r["receiptSeq"] == (string)info?["receiptSeq"] && (string)r["fiscalSign"] == (string)info?["fiscalSign"]))
                return Error("ERROR_RECEIPT_NOT_FOUND");

            long cash = (long)param["receivedCash"], card = (long)param["receivedCard"], vat = items.Sum(i => (long)i["vat"]);
            var seq = ((long)_state["receiptSeq"] + 1).ToString();
            _state["receiptSeq"] = long.Parse(seq);
            var now = Now();
            // The fiscal sign is only a hash of terminal id, receipt number and time cut to 12
            // digits, not one made by a fiscal module.
            var sign = (Math.Abs((long)(_state["terminalId"] + seq + now).GetHashCode()) % 1000000000000).ToString("D12");
            var total = refund ? "totalRefund" : "totalSale";
            open[total + "Count"] = (long)open[total + "Count"] + 1;
            open[total + "Cash"] = (long)open[total + "Cash"] + cash;
            open[total + "Card"] = (long)open[total + "Card"] + card;
            open[total + "VAT"] = (long)open[total + "VAT"] + vat;
            if ((string)open["firstReceiptSeq"] == "")
                open["firstReceiptSeq"] = seq;
            open["lastReceiptSeq"] = seq;
            receipts.Add(new JObject { ["type"] = refund ? "refund" : "sale", ["receiptSeq"] = seq, ["fiscalSign"] = sign });

            var lines = new List<string>
            {
                (string)request["companyName"], (string)request["companyAddress"], "ИНН: " + request["companyINN"],
                "Кассир: " + request["staffName"], (refund ? "ВОЗВРАТ" : "ПРОДАЖА") + " № " + param["paycheckNumber"], Rule
            };
            foreach (var item in items)
            {
                lines.Add((string)item["name"]);
                lines.Add("  " + ((long)item["amount"] / 1000m).ToString("0.###", CultureInfo.InvariantCulture) + " = " + Money(item["price"]));
                if ((long)item["discount"] != 0)
                    lines.Add("  Скидка: " + Money(item["discount"]));
                lines.Add("  НДС " + item["vatPercent"] + "%: " + Money(item["vat"]));
            }
            lines.AddRange(new[]
            {
                Rule, "Итого: " + Money(items.Sum(i => (long)i["price"] - (long)i["discount"])), "Наличные: " + Money(cash),
                "Карта: " + Money(card), "НДС: " + Money(vat), "Терминал: " + _state["terminalId"], "Чек № " + seq, "ФП: " + sign, now
            });

            var answer = new JObject
            {
                ["error"] = "false", ["message"] = "", ["paycheck"] = Pdf(lines, (int?)request["printerSize"]),
                ["info"] = new JObject
                {
                    ["terminalId"] = _state["terminalId"], ["receiptSeq"] = seq, ["fiscalSign"] = sign, ["dateTime"] = now,
                    ["qrCodeURL"] = "http://127.0.0.1/epos/check?t=" + _state["terminalId"] + "&r=" + seq + "&s=" + sign
                }
            };
            _state["last"] = answer;
            return answer;
        }

        private static JObject Ok(JToken message) => new JObject { ["error"] = "false", ["message"] = message };

        private static JObject Error(string message) => new JObject { ["error"] = "true", ["message"] = message };

        private static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        // money goes in tiyin (1/100)
        private static string Money(JToken value) => ((long)value / 100m).ToString("0.00", CultureInfo.InvariantCulture);

        /// <summary>
        /// One page of text lines in Courier 7 pt, as wide as the receipt paper (mm), as a base64 PDF. Cyrillic goes out
        /// in windows-1251 codes that the font's encoding names; other characters past Latin-1 as '?'.
        /// </summary>
        private static string Pdf(List<string> lines, int? printerSize)
        {
            string F(double v) => v.ToString("0.##", CultureInfo.InvariantCulture);
            double width = (printerSize == 58 ? 58 : 80) * 72 / 25.4, height = lines.Count * 9 + 16;
            var text = new StringBuilder("BT /F1 7 Tf 9 TL 8 " + F(height - 4) + " Td\n");
            foreach (var line in lines)
                text.Append('(').Append(string.Concat((line ?? "").Select(c =>
                    c == '(' || c == ')' || c == '\\' ? "\\" + c
                    : c >= 'А' && c <= 'я' ? ((char)(c - 'А' + 192)).ToString()
                    : c == 'Ё' ? "\u00A8" : c == 'ё' ? "\u00B8" : c == '№' ? "\u00B9"
                    : c < 256 ? c.ToString() : "?"))).Append(") '\n");
            text.Append("ET");

            // afii10017… are the glyph names of А…я (with Ё at 10023 and ё at 10071), afii61352 is №
            var letters = Enumerable.Range(0, 32).Select(k => 10017 + k + (k >= 6 ? 1 : 0)).Concat(Enumerable.Range(0, 32).Select(k => 10065 + k + (k >= 6 ? 1 : 0)));
            var objects = new[]
            {
                "<</Type/Catalog/Pages 2 0 R>>",
                "<</Type/Pages/Kids[3 0 R]/Count 1>>",
                $"<</Type/Page/Parent 2 0 R/MediaBox[0 0 {F(width)} {F(height)}]/Resources<</Font<</F1 4 0 R>>>>/Contents 5 0 R>>",
                "<</Type/Font/Subtype/Type1/BaseFont/Courier/Encoding<</Type/Encoding/BaseEncoding/WinAnsiEncoding/Differences[168/afii10023 184/afii10071/afii61352 192"
                    + string.Concat(letters.Select(n => "/afii" + n)) + "]>>>>",
                $"<</Length {text.Length}>>\nstream\n{text}\nendstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                pdf.Append($"{offset:D10} 00000 n \n");
            pdf.Append($"trailer\n<</Size {objects.Length + 1}/Root 1 0 R>>\nstartxref\n{xref}\n%%EOF\n");
            return Convert.ToBase64String(pdf.ToString().Select(c => (byte)c).ToArray());
        }
    }
}
