/*
 * Lists the documents and cheques whose sync time falls in the chosen days in one read-only grid,
 * newest first. The constructor sets both date editors to today and loads once; the refresh button
 * reloads with the dates as they are set. UpdateView reads documents, cheque payments and cheques
 * through one data context, maps each to an Item, and replaces the grid's data only after all
 * three queries succeed.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Sync.Services;

namespace TelneVik.Sync.Views
{
    /// <summary>
    /// Журнал синхронизации: the documents and cheques synced in a date range, newest first; a
    /// document that came from another branch is shown as received.
    /// </summary>
    public partial class SyncLogView : XtraUserControl
    {
        private readonly string _connectionString;

        public SyncLogView(string connectionString)
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            _connectionString = connectionString;
            date_From.EditValue = DateTime.Today;
            date_To.EditValue = DateTime.Today;
            UpdateView();
        }

        /// <summary>
        /// One row of the log.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// Property names match the grid columns' FieldName values, which is how each column
            /// finds its value.
            /// </summary>
            public DateTime? SyncTime { get; set; }
            public string Operation { get; set; }
            public string Number { get; set; }
            public DateTime? Date { get; set; }
            public string Supplier { get; set; }
            public decimal? Amount { get; set; }
            public string Direction { get; set; }
        }

        public void UpdateView()
        {
            try
            {
                // Both ends are whole days.
                DateTime from = date_From.DateTime.Date;
                // Exclusive upper end at the midnight after the To day, so with both editors on
                // one day that whole day is covered; a From day later than the To day gives no
                // rows.
                DateTime till = date_To.DateTime.Date.AddDays(1);
                using (var db = new dboDataContext(_connectionString))
                {
                    // ToList runs the query first, so OperationName runs in memory; SyncType None
                    // means the document was sent, any other value that it was received.
                    var documents = db.Documents.Where(d => d.SyncTime >= from && d.SyncTime < till)
                        .Select(d => new { d.SyncTime, d.TypeID, d.Number, d.Date, Supplier = d.Supplier.Name, SupplierType = (int?)d.Supplier.TypeID, d.SellAmount, d.SyncType })
                        .ToList()
                        .Select(d => new Item
                        {
                            SyncTime = d.SyncTime,
                            Operation = OperationName(d.TypeID, d.SupplierType),
                            Number = d.Number,
                            Date = d.Date,
                            Supplier = d.Supplier,
                            Amount = d.SellAmount,
                            Direction = d.SyncType == (int)SyncTypes.None ? "Отправлен" : "Получен"
                        });
                    // Filtered by the cheque's sync time over the same range, so each listed
                    // cheque finds its payments here; payments of 10 and 15 on one cheque give it
                    // an amount of 25.
                    var payments = db.ChequePayments.Where(p => p.Cheque.SyncTime >= from && p.Cheque.SyncTime < till)
                        .Select(p => new { p.ChequeID, p.Price })
                        .ToList()
                        .ToLookup(p => p.ChequeID, p => p.Price);
                    // A cheque without payments sums to zero, since the lookup yields an empty
                    // sequence for a missing key.
                    var cheques = db.Cheques.Where(c => c.SyncTime >= from && c.SyncTime < till)
                        .Select(c => new { c.SyncTime, c.ID, c.CreatedDate })
                        .ToList()
                        .Select(c => new Item
                        {
                            SyncTime = c.SyncTime,
                            Operation = "Чек",
                            Number = c.ID.ToString(),
                            Date = c.CreatedDate,
                            Amount = payments[c.ID].Sum(),
                            Direction = "Отправлен"
                        });
                    // Set last, so any failure leaves the grid's previous rows in place; the error
                    // is only logged.
                    grid.DataSource = documents.Concat(cheques).OrderByDescending(i => i.SyncTime).ToList();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private static string OperationName(int typeId, int? supplierType)
        {
            switch (typeId)
            {
                case 1: return "Приход";
                case 2: return "Списание";
                case 3: return "Переоценка";
                case 4: return "Инвентаризация";
                case 5: return "Возврат от покупателя";
                // A Prop supplier gives the branch transfer name; any other supplier type, or no
                // supplier, gives the supplier return name. Type IDs not listed get the generic
                // name.
                case 8: return supplierType == (int)ClientType.Prop ? "Перемещение в филиал" : "Возврат поставщику";
                default: return "Документ";
            }
        }

        private void button_Refresh_Click(object sender, EventArgs e)
        {
            UpdateView();
        }
    }
}
