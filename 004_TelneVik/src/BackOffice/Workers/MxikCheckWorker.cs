/*
 * Fills in or refreshes each active product's MXIK code and package data from the classifier web
 * service, on a background thread. Products are read once, together with their newest non-empty
 * batch barcode. They are then handled in slices of 200, and each slice passes through CheckMXIK,
 * GetMXIK and GetPackageCodes, each of which narrows the list. Whatever survives is written to the
 * Products table. RunAsync resets the checked, set and fixed counters, and a message box shows
 * them when the work ends. The service base address comes from the TELNEVIK_TASNIF_URL environment
 * variable, with a built-in default.
 */
using Dapper;
using TelneVik.Data;
using TelneVik.Document;
using TelneVik.Framework.Configuration;
using TelneVik.Tasnif;
using TelneVik.Tasnif.Base;
using TelneVik.Tasnif.Operations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Settings = TelneVik.Tasnif.Settings;

namespace TelneVik.BackOffice.Workers
{
    public class MxikCheckWorker
    {
        BackgroundWorker _worker;
        List<string> _logs;
        Settings _settings;

        /// <summary>
        /// checkedCount grows by every product read, setCount by updated products that lacked
        /// IdentityCode or PackageName, fixCount by updated products that had both.
        /// </summary>
        int checkedCount;
        int setCount;
        int fixCount;

        public List<string> Logs { get { return _logs; } }

        public bool IsBusy { get { return _worker != null && _worker.IsBusy; } }

        public MxikCheckWorker()
        {
            _worker = new BackgroundWorker();
            _worker.DoWork += Worker_DoWork;
            _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
            _logs = new List<string>();
            _settings = new Settings(Environment.GetEnvironmentVariable("TELNEVIK_TASNIF_URL") ?? "https://tasnif.soliq.uz/api", "uz_cyrl");
        }

        public void RunAsync()
        {
            _logs.Clear();
            checkedCount = 0;
            setCount = 0;
            fixCount = 0;
            if (!_worker.IsBusy)
            {
                _worker.RunWorkerAsync();
            }
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            using (dboDataContext db = Program.GetDboDataContext())
            {
                var items = GetItems(db);
                // Windows of up to 200, the last shrinking to what remains, e.g. 450 products give
                // slices of 200, 200 and 50; every product counts as checked whatever happens to
                // it.
                int from = 0;
                int step = 200;
                while (from < items.Count)
                {
                    int rest = items.Count - from;
                    if (rest < step) step = rest;
                    var limitItems = items.GetRange(from, step);
                    Process(limitItems, db);
                    from += limitItems.Count;
                    checkedCount += limitItems.Count;
                }
            }
        }

        /// <summary>
        /// Each stage returns the items still to handle; a null or empty result ends the slice with
        /// no database writes.
        /// </summary>
        private void Process(List<Item> items, dboDataContext db)
        {
            items = CheckMXIK(items);
            if (items == null || items.Count == 0)
            {
                return;
            }

            items = GetMXIK(items);
            if (items == null || items.Count == 0)
            {
                return;
            }

            items = GetPackageCodes(items);
            if (items == null || items.Count == 0)
            {
                return;
            }

            foreach (Item item in items)
            {
                // First throws if the product is missing, which ends the whole run and reaches the
                // completed handler as e.Error; products already submitted stay saved because
                // SubmitChanges runs per product.
                var product = db.Products.First(f => f.ID == item.ProductId);
                if (string.IsNullOrWhiteSpace(product.IdentityCode)
                    || string.IsNullOrWhiteSpace(product.PackageName))
                {
                    setCount++;
                }
                else fixCount++;

                // If the package lookup returned nothing, items reach here unchanged, so
                // PackageCode is written back as read, including null.
                product.IdentityCode = item.Mxik;
                product.PackageCode = item.PackageCode;
                if (item.PackageName != null)
                    product.PackageName = item.PackageName.Cut(50);
                db.SubmitChanges();
            }
        }

        private List<Item> CheckMXIK(List<Item> items)
        {
            if (items == null || items.Count == 0)
            {
                return items;
            }
            // Items lacking an MXIK or a package code go on without a service check; items with an
            // MXIK are sent to be checked.
            var result = items.Where(w => w.Mxik == null || w.Mxik == "" || !w.PackageCode.HasValue).ToList();
            var items2 = items.Where(w => w.Mxik != null && w.Mxik != "").ToList();
            var request = new CheckMXIK.Request();
            request.AddRange(items2.Select(s => s.Mxik).ToList());
            var response = new CheckMXIK(_settings).Send(request);

            // When the check request fails, only the items picked above go on and the per-code
            // results are not read.
            if (!response.Success)
            {
                return result;
            }

            // Only items whose code the service returns without Info are added, so a product with
            // both values and a known code drops out untouched; the first item with a matching
            // code is the one picked.
            foreach (CheckMXIK.Response.Item item in response.Data)
            {
                if (item.Info == null)
                {
                    var i = items2.FirstOrDefault(f => f.Mxik == item.MxikCode);
                    if (i != null)
                    {
                        result.Add(i);
                    }
                }
            }

            return result;
        }

        private List<Item> GetMXIK(List<Item> items)
        {
            if (items == null || items.Count == 0)
            {
                return items;
            }

            // Items without a barcode keep their stored MXIK and go on only if they have one;
            // items with a barcode go on only if the service returns that barcode.
            var result = items.Where(w => (w.Barcode == null || w.Barcode == "") && (w.Mxik != null && w.Mxik != "")).ToList();
            var request = new GetMXIK.Request();
            request.AddRange(items.Where(w => w.Barcode != null && w.Barcode != "").Select(s => s.Barcode));
            var response = new GetMXIK(_settings).Send(request);

            // With no data back, only the barcode-less items that already have an MXIK continue.
            if (response.Data == null || response.Data.Count == 0)
            {
                return result;
            }

            foreach (GetMXIK.Response.Item item in response.Data)
            {
                // A barcode match overwrites the item's MXIK with the service's code, even when
                // one was already stored.
                var i = items.FirstOrDefault(f => f.Barcode == item.Barcode);
                if (i != null)
                {
                    i.Mxik = item.MxikCode;
                    result.Add(i);
                }
            }

            return result;
        }

        private List<Item> GetPackageCodes(List<Item> items)
        {
            if (items == null || items.Count == 0)
            {
                return items;
            }

            var request = new GetPackagesByMXIKList.Request();
            request.AddRange(items.Where(w => w.Mxik != null && w.Mxik != "").Select(s => s.Mxik));
            var response = new GetPackagesByMXIKList(_settings).Send(request);

            // An empty answer passes all items on unchanged rather than dropping them.
            if (response.Data == null || response.Data.Count == 0)
            {
                return items;
            }

            // Otherwise only items whose MXIK appears in the response continue, taking its package
            // code and its name in the settings language.
            var result = new List<Item>();
            foreach (GetPackagesByMXIKList.Response.Item item in response.Data)
            {
                var i = items.FirstOrDefault(f => f.Mxik == item.MxikCode);
                if (i != null)
                {
                    i.PackageCode = item.Code;
                    i.PackageName = item.GetName(_settings.Lang);
                    result.Add(i);
                }
            }

            return result;
        }

        private List<Item> GetItems(dboDataContext db)
        {
            var conn = new SqlConnection(SettingManager.ConnectionString);

            // Selects every active product with its stored MXIK and package code, plus the barcode
            // of its most recently activated batch with a non-empty barcode; the aliases match
            // Item's property names for Dapper's mapping.
            var sql = @"
SELECT   ID as ProductId
        ,IdentityCode AS Mxik
        ,PackageCode
        ,(  SELECT  TOP 1 Barcode 
            FROM    DocumentBatchs batch 
            WHERE   batch.ProductID = product.ID
                    AND batch.Barcode IS NOT NULL
                    AND batch.Barcode != ''
            ORDER 
            BY      ActivationDate DESC ) AS Barcode
FROM    Products product
WHERE   IsActive = 1
";

            try
            {
                return conn.Query<Item>(sql).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows the counts, or the error, in a message box once the background work ends.
        /// </summary>
        private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "MXIK", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var builder = new StringBuilder(0);
            builder.AppendLine($"Проверено: {checkedCount}");
            builder.AppendLine($"Исправлено: {fixCount}");
            builder.AppendLine($"Добавлено: {setCount}");
            MessageBox.Show(builder.ToString(), "MXIK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// One product passing through the stages; Mxik and PackageCode start as stored values and
        /// are replaced by the service's answers.
        /// </summary>
        public class Item
        {
            public int ProductId { get; set; }
            public string Mxik { get; set; }
            public string Barcode { get; set; }
            public int? PackageCode { get; set; }
            public string PackageName { get; set; }
        }
    }
}
