/*
 * Activates an income document. Inside one transaction it stamps the activation date, computes the
 * document totals and creates or updates a Batch for every DocumentBatch. After the commit, with
 * the data context disposed, it optionally runs FixMixUp and starts auto-repricing. Callers get an
 * exception when the document is missing, already activated, or has no batch rows.
 */
using TelneVik.Data;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Features;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using DocType = TelneVik.Data.Models.DocType;

namespace TelneVik.BackOffice.Managers
{
    public class IncomeManager
    {
        public void Activate(int docId, bool autoReprice = true)
        {
            try
            {
                Data.Document doc;
                int unitId;
                List<DocumentBatch> items;
                bool isScaledItem;
                // The validations run before the transaction opens, so a rejected document causes
                // no writes.
                using (var dc = Document.Program.GetDboDataContext())
                {
                    doc = dc.Documents.Where(w => w.ID == docId && w.TypeID == (int)DocType.Income).FirstOrDefault();
                    if (doc == null)
                        throw new Exception("Документ 'Приход' не найден.");

                    if (doc.ActivationDate != null)
                        throw new Exception("Документ 'Приход' уже активирован.");

                    items = dc.DocumentBatches.Where(w => w.DocumentID == doc.ID).ToList();
                    if (items.Count == 0)
                        throw new Exception("Что бы активировать документ необходимо ввести одну или несколько товаров.");

                    // The transaction has a 10 minute timeout. If anything throws before Complete,
                    // the SubmitChanges inside the scope is rolled back.
                    using (var ms = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
                    {
                        doc.ActivationDate = DateTime.Now;

                        doc.BaseAmount = items.Sum(s => s.BasePrice * s.Quantity);
                        doc.SellAmount = items.Sum(s => s.SellPrice * s.Quantity);
                        doc.BaseCurrencyAmount = items.Sum(s => s.BaseCurrencyPrice * s.Quantity / s.Product.PieceQuantity);

                        // A document without its own date takes the activation moment as its date.
                        if (doc.Date == null)
                            doc.Date = doc.ActivationDate;

                        foreach (var item in items)
                        {
                            SetItem(doc, item);
                        }

                        dc.SubmitChanges();
                        ms.Complete();
                    }
                }

                // This is true only when the ScaleUnit setting parses as an integer and at least
                // one batch uses that unit. A non-numeric setting leaves it false.
                isScaledItem = false;
                if (int.TryParse(SettingManager.ScaleUnit, out unitId) && items.Any(a => a.UnitID == unitId))
                    isScaledItem = true;

                if (SettingManager.AllowNegativeSales)
                {
                    // FixMixUp receives each product ID from the activated batches once, and only
                    // when negative sales are allowed.
                    new FixMixUp(items.Select(s => s.ProductID).Distinct().ToList()).Fix();
                }

                // Repricing starts only after the commit, using the document's settlement currency
                // and rate and the scale flag.
                if (autoReprice)
                    new Workers.AutoRepriceWorker(doc.SettlementCurrency, doc.CurrencyRate, isScaledItem).RunAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Requires doc.ActivationDate to be set already, which Activate does before calling it.
        /// For an existing batch the current stock shifts by the change in quantity. With
        /// StartQuantity 10, CurrentQuantity 7 and a new Quantity of 12, CurrentQuantity becomes 9.
        /// This delta has to be computed before StartQuantity is overwritten below, or the shift
        /// would always be zero.
        /// </summary>
        private void SetItem(Data.Document doc, Data.DocumentBatch item)
        {
            if (item.Batch == null)
            {
                item.Batch = new Batch();
                item.Batch.CurrentQuantity = item.Quantity;

            }
            else
            {
                item.Batch.CurrentQuantity += (item.Quantity - item.Batch.StartQuantity);
            }

            item.Batch.ActivationDate = doc.ActivationDate.Value;
            item.Batch.Barcode = item.Barcode;
            item.Batch.CountryID = item.CountryID;
            item.Batch.DocumentBatchID = item.ID;
            item.Batch.ExpireDate = item.ExpireDate;
            item.Batch.FactoryID = item.FactoryID;
            item.Batch.IsActive = true;
            item.Batch.ProductID = item.ProductID;
            item.Batch.SellPrice = item.SellPrice;
            item.Batch.WholeSellPrice = item.WholeSellPrice;
            item.Batch.StartQuantity = item.Quantity;
            item.Batch.UnitID = item.UnitID;

            // A line keeps its own supplier and falls back to the document's supplier only when it
            // has none.
            if (!item.SupplierID.HasValue)
            {
                item.SupplierID = doc.SupplierID;
            }

            item.ActivationDate = item.Batch.ActivationDate;
            item.IsActive = true;
            item.Batch.IsImport = item.IsImport;
            item.Batch.Notes = item.Notes;
        }
    }
}
