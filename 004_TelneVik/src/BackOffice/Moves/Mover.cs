/*
 * Splits stock among active branches by percentage and writes one move document per branch and per
 * currency/rate pair. LoadBranchs fills Branchs with zero percentages.
 * CheckBranchRequestPercentagies puts any shortfall on a branch with Id 0. FillItemsFromRemains or
 * FillItemsFromDocument loads Items and immediately runs AutoDistribution, which rebuilds
 * BranchItems. So percentages should be set before loading, or AutoDistribution run again after.
 * CreateDocs then turns BranchItems into documents for every branch except Id 0. All reads and
 * writes share the single _db context, so each SubmitChanges also saves whatever earlier steps
 * left pending on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using Session = TelneVik.Framework.Session;
using DocType = TelneVik.Data.Models.DocType;
using SupplierType = TelneVik.Data.Models.SupplierType;

namespace TelneVik.BackOffice.Moves
{
    public class Mover
    {
        /// <summary>
        /// One data context for the object's lifetime; entities loaded by one method are changed
        /// and saved by another through it.
        /// </summary>
        private readonly dboDataContext _db;

        /// <summary>
        /// Lists start empty rather than null, so the clear and distribution methods work before
        /// anything is loaded.
        /// </summary>
        public Mover()
        {
            Branchs = new List<Branch>();
            Items = new List<Item>();
            BranchItems = new List<BranchItem>();
            _db = new dboDataContext(SettingManager.ConnectionString);
        }

        public List<Branch> Branchs { get; set; }
        public List<Item> Items { get; set; }
        public List<BranchItem> BranchItems { get; set; }

        /// <summary>
        /// Loads active suppliers of the branch type, sorted by name, each starting at a zero
        /// percentage; on failure Branchs is left null rather than empty.
        /// </summary>
        public void LoadBranchs()
        {
            try
            {
                Branchs = _db.Suppliers.Where(branch => branch.TypeID == (int)SupplierType.Branch && branch.IsActive).OrderBy(branch => branch.Name).Select(branch => new Branch { Id = branch.ID, Name = branch.Name, RequestPercentage = 0 }).ToList();
            }
            catch (Exception exception)
            {
                Logger.LogException(exception);
                Branchs = null;
            }
        }

        /// <summary>
        /// Replaces Items with every active batch that has stock left. StockQuantity is
        /// CurrentQuantity divided by PieceQuantity, or by 1 when that is below 1, so 25 with
        /// PieceQuantity 10 gives 2.5. BatchId holds the batch's DocumentBatchID, the key
        /// CreateMove joins on.
        /// </summary>
        public void FillItemsFromRemains()
        {
            try
            {
                Items =
                    _db.Batches.Where(item => item.CurrentQuantity > 0 && item.IsActive)
                       .Select(item => new Item
                           {
                               BatchId = item.DocumentBatchID,
                               ProductId = item.ProductID,
                               ProductName = item.Product.Name,
                               BuyPrice = item.DocumentBatch.BasePrice,
                               SellPrice = item.DocumentBatch.SellPrice,
                               StockQuantity = item.CurrentQuantity * 1.0M / ((item.Product.PieceQuantity >= 1) ? item.Product.PieceQuantity : 1)
                           }).ToList();
                // Distribution uses whatever percentages Branchs holds at this moment; any
                // exception here, including a null Branchs, is logged and swallowed.
                AutoDistribution();
            }
            catch (Exception exception)
            {
                Logger.LogException(exception);
            }
        }

        /// <summary>
        /// Unlike FillItemsFromRemains this appends, so calling it twice with the same ids lists
        /// the same rows twice. Only document rows whose Batch exists and is active are taken, with
        /// BatchId set to the DocumentBatch row's own ID.
        /// </summary>
        public void FillItemsFromDocument(List<int> docIds)
        {
            try
            {
                Items.AddRange(
                    _db.DocumentBatches.Where(item => item.DocumentID.HasValue && docIds.Contains(item.DocumentID.Value) && item.Batch != null && item.Batch.IsActive)
                       .Select(item => new Item
                           {
                               BatchId = item.ID,
                               ProductId = item.ProductID,
                               ProductName = item.Product.Name,
                               BuyPrice = item.BasePrice,
                               SellPrice = item.SellPrice,
                               StockQuantity = item.Batch.CurrentQuantity * 1.0M / ((item.Product.PieceQuantity >= 1) ? item.Product.PieceQuantity : 1)
                           }).ToList());
                AutoDistribution();
            }
            catch (Exception exception)
            {
                Logger.LogException(exception);
            }
        }

        /// <summary>
        /// Percentages are fractions where 1 means the whole stock. With 0.3 and 0.5 set, the
        /// remaining 0.2 goes to the Id 0 branch, which is created if absent; a sum above 1 gives
        /// it a negative share.
        /// </summary>
        public void CheckBranchRequestPercentagies()
        {
            if (Branchs.Count == 0)
                return;
            var allPercentage = Branchs.Sum(s => s.RequestPercentage);
            var remainsPercentage = (1 - allPercentage);
            if (remainsPercentage == 0)
                return;
            var remainsBranch = Branchs.FirstOrDefault(f => f.Id == 0);
            if (remainsBranch != null)
            {
                remainsBranch.RequestPercentage += remainsPercentage;
            }
            else
            {
                Branchs.Add(new Branch { Id = 0, Name = "Резерв", RequestPercentage = remainsPercentage });
            }
        }

        /// <summary>
        /// Branchs is re-sorted by descending Id so a branch with Id 0 comes after branches with
        /// positive ids and receives what they leave. BranchItems is rebuilt from scratch, one row
        /// per item and branch.
        /// </summary>
        public void AutoDistribution()
        {
            Branchs = Branchs.OrderByDescending(o => o.Id).ToList();
            BranchItems = new List<BranchItem>();
            foreach (var item in Items)
            {
                var remainsQuantity = item.StockQuantity;
                foreach (var branch in Branchs)
                {
                    // Shares are floored against the full stock, not the remainder. Stock 10 with
                    // 0.35, 0.45 and 0.2 on Id 0 gives 3, then 4 (remaining 3), then 2 plus the
                    // leftover 1, so the three rows sum to 10.
                    var itemQ = Math.Floor(item.StockQuantity * branch.RequestPercentage);
                    if (branch.RequestPercentage == 1)
                        itemQ = remainsQuantity;
                    if (remainsQuantity <= itemQ)
                        itemQ = remainsQuantity;
                    remainsQuantity -= itemQ;
                    var bItem = new BranchItem
                    {
                        BranchId = branch.Id,
                        BranchName = branch.Name,
                        ProductId = item.ProductId,
                        ProductName = item.ProductName,
                        BatchId = item.BatchId,
                        BuyPrice = item.BuyPrice,
                        SellPrice = item.SellPrice,
                        StockQuantity = item.StockQuantity,
                        ItemQuantity = itemQ
                    };
                    // Only the Id 0 branch absorbs rounding leftovers; without such a branch the
                    // leftover appears in no row.
                    if (branch.Id == 0)
                        bItem.ItemQuantity += remainsQuantity;

                    BranchItems.Add(bItem);
                }
            }
        }

        public void ClearBranchs()
        {
            Branchs.Clear();
        }

        public void ClearItems()
        {
            Items.Clear();
        }

        /// <summary>
        /// Branch line for the distribution grid; RequestPercentage is a fraction shown as a
        /// percentage with two decimals.
        /// </summary>
        public class Branch
        {
            public int Id { get; set; }
            [DisplayName("Название")]
            public string Name { get; set; }
            [DisplayName("% потребление")]
            [DisplayFormat(DataFormatString = "{0:p2}", ApplyFormatInEditMode = true)]
            public decimal RequestPercentage { get; set; }
        }

        /// <summary>
        /// Stock line available for distribution; StockQuantity is already divided by the product's
        /// PieceQuantity.
        /// </summary>
        public class Item
        {
            public int BatchId { get; set; }
            [DisplayName("Код")]
            public int ProductId { get; set; }
            [DisplayName("Товар")]
            public string ProductName { get; set; }
            [DisplayName("Покупная цена")]
            public decimal BuyPrice { get; set; }
            [DisplayName("Продажная цена")]
            public decimal SellPrice { get; set; }
            [DisplayName("Остаток")]
            [DisplayFormat(DataFormatString = "{0:N2}")]
            public decimal StockQuantity { get; set; }
        }

        /// <summary>
        /// One branch's share of one item; StockQuantity repeats the item's full stock, while
        /// ItemQuantity is the branch's part in the same divided units.
        /// </summary>
        public class BranchItem
        {
            public int BranchId { get; set; }
            [DisplayName("Название")]
            public string BranchName { get; set; }
            [DisplayName("Количество")]
            [DisplayFormat(DataFormatString = "{0:N2}", ApplyFormatInEditMode = true)]
            public decimal ItemQuantity { get; set; }

            public int BatchId { get; set; }
            [DisplayName("Код")]
            public int ProductId { get; set; }
            [DisplayName("Товар")]
            public string ProductName { get; set; }
            [DisplayName("Покупная цена")]
            public decimal BuyPrice { get; set; }
            [DisplayName("Продажная цена")]
            public decimal SellPrice { get; set; }
            [DisplayName("Остаток")]
            [DisplayFormat(DataFormatString = "{0:N2}", ApplyFormatInEditMode = true)]
            public decimal StockQuantity { get; set; }
        }

        /// <summary>
        /// Each branch goes through CreateMove with its own TransactionScope. A failure for a later
        /// branch therefore leaves documents of earlier ones committed unless the caller holds an
        /// ambient transaction.
        /// </summary>
        internal void CreateDocs()
        {
            try
            {
                if (BranchItems == null || BranchItems.Count == 0)
                    return;

                foreach (var branch in Branchs)
                {
                    // The Id 0 branch only collects leftovers and never gets a document, so its
                    // quantity stays in stock.
                    if (branch.Id == 0)
                        continue;
                    var items = BranchItems.Where(w => w.BranchId == branch.Id).ToList();
                    CreateMove(branch, items);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Does nothing unless at least one row has a positive quantity; zero rows are later
        /// skipped one by one in InsertItemsToMoveDocument.
        /// </summary>
        private void CreateMove(Branch branch, List<BranchItem> items)
        {
            if (branch == null)
                return;
            if (items == null || items.Count == 0 || !items.Any(a => a.ItemQuantity > 0))
                return;

            // Items whose BatchId has no DocumentBatches row drop out here and appear in no
            // document.
            var joined = (from item in items 
                          join batch in _db.DocumentBatches on item.BatchId equals batch.ID 
                          select new {item, batch});

            // Rows are grouped by the source row's settlement currency and rate, giving one
            // document per distinct pair, since a document carries a single currency and rate.
            var currencyGroup = from joinedItem in joined
                                group joinedItem.item by new { joinedItem.batch.SettlementCurrency, joinedItem.batch.CurrencyRate }
                                into currencyItems
                                select (new { Currency = currencyItems.Key.SettlementCurrency, Rate = currencyItems.Key.CurrencyRate, Items = currencyItems });

            // Everything for this branch commits only at Complete; an exception leaves the scope
            // uncompleted and all its saves are rolled back. The cheque prompt runs while the
            // scope is open, so time spent answering counts against the ten-minute timeout.
            using (var tran = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
            {
                foreach (var currencyItem in currencyGroup.ToList())
                {
                    var doc = CreateMoveDocument(branch, currencyItem.Currency, currencyItem.Rate);
                    InsertItemsToMoveDocument(doc, currencyItem.Items.ToList());
                    // Totals are summed from the rows actually saved for the document, so skipped
                    // items are excluded. BaseCurrencyAmount also divides by PieceQuantity,
                    // clamped to 1, and has no zero fallback.
                    doc.BaseAmount = _db.DocumentBatches.Where(w => w.DocumentID == doc.ID).Sum(s => (decimal?)s.BasePrice * s.Quantity) ?? 0;
                    doc.SellAmount = _db.DocumentBatches.Where(w => w.DocumentID == doc.ID).Sum(s => (decimal?)s.SellPrice * s.Quantity) ?? 0;
                    doc.BaseCurrencyAmount = _db.DocumentBatches.Where(w => w.DocumentID == doc.ID).Sum(s => (decimal?)s.BaseCurrencyPrice * s.Quantity / ((s.Product.PieceQuantity >= 1) ? s.Product.PieceQuantity : 1));
                    _db.SubmitChanges();
                }
                tran.Complete();
            }
        }

        /// <summary>
        /// A rate of zero or below is stored as 1; the document is typed as a return to supplier
        /// with the branch as supplier.
        /// </summary>
        private Data.Document CreateMoveDocument(Branch branch, string currency, decimal rate)
        {
            var doc = new Data.Document
                {
                   Notes = "авто распределиние",
                   Date = DateTime.Now,
                   CreatedDate = DateTime.Now,
                   SettlementCurrency = currency,
                   CurrencyRate = rate <= 0 ? 1 : rate ,
                   TypeID = (int)DocType.ReturnToSupplier,
                   SupplierID = branch.Id,
                   UserID = Session.UserID,
                   ActivationDate = DateTime.Now
                };
            _db.Documents.InsertOnSubmit(doc);
            // This first save fills doc.ID, which the number copies and InsertItemsToMoveDocument
            // needs for its rows' DocumentID; the second save stores the number.
            _db.SubmitChanges();
            doc.Number = doc.ID + "";
            _db.SubmitChanges();
            return doc;
        }

        private void InsertItemsToMoveDocument(Data.Document doc, List<BranchItem> items)
        {
            foreach (var branchItem in items)
            {
                if (branchItem.ItemQuantity <= 0)
                    continue;
                // Rows whose source row or its Batch is gone are skipped silently.
                var parentBatch = _db.DocumentBatches.Where(item => item.ID == branchItem.BatchId).FirstOrDefault();
                if (parentBatch == null || (parentBatch.Batch == null))
                    continue;
                // An unpaid cheque still holding this source row blocks the move; Yes skips just
                // this item.
                var originalDocs = _db.ChequeBaskets.Where(b => b.DocumentBatchID == parentBatch.ID && !b.Cheque.IsPaid).Select(b => b.ChequeID);
                if (originalDocs.Any())
                {
                    var chequeId = originalDocs.First();
                    if (MessageBox.Show(String.Format("Удалите {0} из чека {1}. Продолжать без этого товара?",parentBatch.Product.Name,chequeId), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        continue;
                    }
                    // Answering No stops the whole document: the remaining items are skipped and
                    // the rows already queued on the context are saved by the SubmitChanges below.
                    break;
                }
                // The new row copies the source row and links to it by ParentID. Quantity converts
                // back by PieceQuantity and truncates, so 2.5 with PieceQuantity 10 gives 25, and
                // 1.25 with 3 gives 3.
                var batch = new DocumentBatch
                    {
                        IsActive = true,
                        ActivationDate = doc.ActivationDate,
                        ParentID = parentBatch.ID,
                        Barcode = parentBatch.Barcode,
                        FactoryPrice = parentBatch.FactoryPrice,
                        BasePrice = parentBatch.BasePrice,
                        CertificateNumber = parentBatch.CertificateNumber,
                        CertificateSeries = parentBatch.CertificateSeries,
                        CerttificateDate = parentBatch.CerttificateDate,
                        CountryID = parentBatch.CountryID,
                        DocumentID = doc.ID,
                        ExpireDate = parentBatch.ExpireDate,
                        FactoryID = parentBatch.FactoryID,
                        ProductID = parentBatch.ProductID,
                        Modification = parentBatch.Modification,
                        Quantity = (int)(branchItem.ItemQuantity * parentBatch.Product.PieceQuantity),
                        SellPrice = parentBatch.SellPrice,
                        WholeSellPrice = parentBatch.WholeSellPrice,
                        UnitID = parentBatch.UnitID,
                        SupplierID = parentBatch.SupplierID,
                        IsImport = parentBatch.IsImport,
                        Notes = parentBatch.Notes,
                        SettlementCurrency = parentBatch.SettlementCurrency,
                        CurrencyRate = parentBatch.CurrencyRate,
                        Volume = parentBatch.Volume,
                        Weight = parentBatch.Weight,
                        BaseCurrencyPrice = parentBatch.BaseCurrencyPrice
                    };
                // Stock is taken from the source batch right away, so later rows for the same
                // batch see the reduced amount.
                parentBatch.Batch.CurrentQuantity -= batch.Quantity;
                if (parentBatch.Batch.CurrentQuantity <= 0)
                {
                    // If the move exceeds stock, the row is cut to what was there: stock 20 and
                    // quantity 25 leave -5, so the row becomes 20, stock 0, and the source row is
                    // closed. Reaching exactly zero closes it too.
                    batch.Quantity += parentBatch.Batch.CurrentQuantity;
                    parentBatch.Batch.CurrentQuantity = 0;
                    parentBatch.ClosedDate = doc.ActivationDate;
                }
                _db.DocumentBatches.InsertOnSubmit(batch);
            }
            // Saves the new rows and the reduced source batches together, also after a No answer
            // has stopped the loop.
            _db.SubmitChanges();
        }
    }
}
