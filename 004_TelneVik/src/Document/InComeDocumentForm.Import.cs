/*
 * Imports the contents of an exchange document into the database, finds barcodes among the form's
 * batches, and recalculates document totals, all as part of the income document form.
 * SaveImportDate first resolves the supplier by name, creating it if absent. It then turns each
 * imported batch into a stored DocumentBatch linked to the form's doc, creating any missing
 * country, factory, product and unit records on the way. HandleBarcode works on the in-memory
 * batches list and the grid. CalculateDocumentTotals reloads doc from the database and writes the
 * summed amounts back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.Moves;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace TelneVik.Document
{
    public partial class InComeDocumentForm : XtraForm, IBarcodeHandler
    {
        /// <summary>
        /// The form's doc must already be non-null with a valid ID before this runs, because every
        /// batch takes doc.ID as its DocumentID.
        /// </summary>
        private void SaveImportDate(ImportExportIncomeDocument importDoc)
        {
            using (var dbo = Program.GetDboDataContext())
            {
                // The supplier and the document date are both applied only when a supplier name is
                // present, so an import without a supplier keeps doc's existing date too. Both
                // assignments go to the form's doc field and not to an entity loaded through this
                // context.
                if (!string.IsNullOrEmpty(importDoc.Document.SupplierName))
                {
                    var sup = dbo.Suppliers.FirstOrDefault(f => f.Name == importDoc.Document.SupplierName);
                    if (sup == null)
                    {
                        sup = new Supplier();
                        sup.Name = importDoc.Document.SupplierName;
                        dbo.Suppliers.InsertOnSubmit(sup);
                        dbo.SubmitChanges();
                    }
                    doc.SupplierID = sup.ID;
                    doc.Date = importDoc.Document.Date;
                }
            }

            int count = 0;
            // Each item gets its own data context. Because every lookup insert is submitted at
            // once, a country, factory, unit or product created for one item is found by name for
            // the next item instead of being created again.
            foreach (DocBatch importBatch in importDoc.Items)
            {
                using (var dbo = Program.GetDboDataContext())
                {
                    count++;
                    DocumentBatch batch = new DocumentBatch();
                    batch.Barcode = importBatch.Barcode;
                    batch.FactoryPrice = importBatch.FactoryPrice;
                    // A missing base price becomes 0, while FactoryPrice and WholeSellPrice are
                    // copied as they are.
                    batch.BasePrice = importBatch.BasePrice ?? 0;
                    batch.Weight = importBatch.Weight;
                    batch.Volume = importBatch.Volume;
                    batch.CertificateNumber = importBatch.CertificateNumber;
                    batch.CertificateSeries = importBatch.CertificateSeries;
                    batch.CerttificateDate = importBatch.CerttificateDate;
                    batch.Modification = importBatch.Modification;
                    if (!string.IsNullOrEmpty(importBatch.CountryName))
                    {
                        var county = dbo.Countries.FirstOrDefault(f => f.Name == importBatch.CountryName);
                        if (county == null)
                        {
                            county = new Country();
                            county.Name = importBatch.CountryName;
                            dbo.Countries.InsertOnSubmit(county);
                            dbo.SubmitChanges();
                        }
                        batch.CountryID = county.ID;
                    }

                    batch.DocumentID = doc.ID;
                    batch.ExpireDate = importBatch.ExpireDate;
                    if (!string.IsNullOrEmpty(importBatch.FactoryName))
                    {
                        var fact = dbo.Factories.FirstOrDefault(f => f.Name == importBatch.FactoryName);
                        if (fact == null)
                        {
                            fact = new Factory();
                            fact.Name = importBatch.FactoryName;
                            fact.IsActive = true;
                            dbo.Factories.InsertOnSubmit(fact);
                            dbo.SubmitChanges();
                        }
                        batch.FactoryID = fact.ID;
                    }
                    // Imported batches are stored inactive.
                    batch.IsActive = false;
                    // First throws if the import has no product with this ProductID, which aborts
                    // the loop. Batches already saved for earlier items stay in the database.
                    ProductForImport productImport = importDoc.Products.First(f => f.ID == importBatch.ProductID);
                    // An existing product is reused only when both its name and its PieceQuantity
                    // match. The same name with a different piece quantity becomes a separate
                    // product.
                    var product = dbo.Products.FirstOrDefault(f => f.Name == productImport.Name && f.PieceQuantity == productImport.PieceQuantity);
                    if (product == null)
                    {
                        product = new Product();
                        if (!string.IsNullOrEmpty(productImport.SingleUnitName))
                        {
                            var sUnit = dbo.Units.FirstOrDefault(f => f.Name == productImport.SingleUnitName);
                            if (sUnit == null)
                            {
                                sUnit = new Unit();
                                sUnit.Name = productImport.SingleUnitName;
                                sUnit.IsActive = true;
                                dbo.Units.InsertOnSubmit(sUnit);
                                dbo.SubmitChanges();
                            }
                            product.SingleUnitID = sUnit.ID;
                        }
                        else
                        {
                            // With no unit name, the first unit in the table is used whatever its
                            // name is. The "уп" unit is created only when the Units table is
                            // empty.
                            var sUnit = dbo.Units.FirstOrDefault();
                            if (sUnit == null)
                            {
                                sUnit = new Unit();
                                sUnit.Name = "уп";
                                sUnit.IsActive = true;
                                dbo.Units.InsertOnSubmit(sUnit);
                                dbo.SubmitChanges();
                            }
                            product.SingleUnitID = sUnit.ID;
                        }
                        if (!string.IsNullOrEmpty(productImport.PieceUnitName))
                        {
                            var pUnit = dbo.Units.FirstOrDefault(f => f.Name == productImport.PieceUnitName);
                            if (pUnit == null)
                            {
                                pUnit = new Unit();
                                pUnit.Name = productImport.PieceUnitName;
                                pUnit.IsActive = true;
                                dbo.Units.InsertOnSubmit(pUnit);
                                dbo.SubmitChanges();
                            }
                            product.PieceUnitID = pUnit.ID;
                        }
                        else
                        {
                            // Same fallback for the piece unit: any existing first unit is taken,
                            // and "шт" is created only for an empty table.
                            var pUnit = dbo.Units.FirstOrDefault();
                            if (pUnit == null)
                            {
                                pUnit = new Unit();
                                pUnit.Name = "шт";
                                pUnit.IsActive = true;
                                dbo.Units.InsertOnSubmit(pUnit);
                                dbo.SubmitChanges();
                            }
                            product.PieceUnitID = pUnit.ID;
                        }
                        // New product codes continue from the current maximum. For example, if the
                        // highest code is 41, the new product gets 42. With no products at all, it
                        // gets 1.
                        var code = 1;
                        if (dbo.Products.Any())
                        {
                            code = dbo.Products.Max(m => m.Code) + 1;
                        }
                        product.Code = code;
                        product.IsActive = true;
                        
                        product.Name = productImport.Name;
                        product.PieceQuantity = productImport.PieceQuantity;
                        product.MaxPrice = productImport.MaxPrice;
                        dbo.Products.InsertOnSubmit(product);
                        dbo.SubmitChanges();
                    }
                    batch.ProductID = product.ID;
                    // A null quantity becomes 0, and the int cast drops any fractional part, so
                    // 2.7 is stored as 2.
                    batch.Quantity = (int)(importBatch.Quantity ?? 0);
                    batch.SellPrice = importBatch.SellPrice ?? 0;
                    batch.WholeSellPrice = importBatch.WholeSellPrice;
                    // A named unit is looked up or created. Without a name, the first existing
                    // unit is used, or "уп" is created when there are none.
                    if (!string.IsNullOrEmpty(importBatch.UnitName))
                    {
                        var unit = dbo.Units.FirstOrDefault(f => f.Name == importBatch.UnitName);
                        if (unit == null)
                        {
                            unit = new Unit();
                            unit.Name = importBatch.UnitName;
                            dbo.Units.InsertOnSubmit(unit);
                            dbo.SubmitChanges();
                        }
                        batch.UnitID = unit.ID;
                    }
                    else
                    {
                        var unit = dbo.Units.FirstOrDefault();
                        if (unit == null)
                        {
                            unit = new Unit();
                            unit.Name = "уп";
                            unit.IsActive = true;
                            dbo.Units.InsertOnSubmit(unit);
                            dbo.SubmitChanges();
                            product.SingleUnitID = unit.ID;
                        }
                        else
                        {
                            batch.UnitID = unit.ID;
                        }

                    }

                    batch.Notes = importBatch.Notes;

                    // The batch is inserted and submitted in this item's context, so each item is
                    // committed separately rather than in one transaction for the whole import.
                    dbo.DocumentBatches.InsertOnSubmit(batch);
                    dbo.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Matches by substring, so a scanned value that is part of a longer stored barcode also
        /// counts. Batches with a null barcode are skipped.
        /// </summary>
        public void HandleBarcode(string barcode)
        {
            List<DocBatch> batchs1 = batches.Where(a => a.Barcode != null && a.Barcode.Contains(barcode)).ToList();
            if (batchs1.Count == 1)
            {
                // The grid row is found by the batch ID. A negative handle means the batch is not
                // shown in the grid, and then nothing happens.
                int index = DocumentBatchGridView.LocateByValue("ID", batchs1[0].ID);

                if (index > -1)
                {
                    DocumentBatchGridView.ClearSelection();
                    DocumentBatchGridView.SelectRow(index);
                    DocumentBatchGridView.FocusedRowHandle = index;
                    // Selecting and focusing the row first makes the edit button act on the
                    // scanned batch.
                    barEditButton.PerformClick();
                }
            }
            else if (batchs1.Count > 1)
            {
                // With several matches, the grid's auto-filter row is switched on and filtered by
                // the scanned text, so the user can pick one of the matching rows.
                DocumentBatchGridView.OptionsView.ShowAutoFilterRow = true;
                DocumentBatchGridView.SetAutoFilterValue(colBarcode, barcode, AutoFilterCondition.Contains);
            }
            else
            {
                MessageBox.Show("Продукт со штрих-кодом не найден.");
            }
        }

        private void button_Move_ItemClick(object sender, ItemClickEventArgs e)
        {
            MoverForm form = new MoverForm();
            // The mover is loaded with a one-element list holding only the current document.
            form.LoadFromDocuments(new List<int> { doc.ID });
            form.ShowDialog();
        }

        private void button_RecalculateTotals_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(doc != null)
            {
                // CalculateDocumentTotals logs and swallows every exception, so the success
                // message below appears even when the recalculation failed.
                CalculateDocumentTotals(doc.ID);
                MessageBox.Show("Успешно", button_RecalculateTotals.Caption);
            }
        }

        void CalculateDocumentTotals(int docId)
        {
            try
            {
                using (var dbo = Program.GetDboDataContext())
                {
                    // The document is reloaded and replaces the form's doc field, so later code
                    // sees the recalculated totals.
                    this.doc = dbo.Documents.Single(s => s.ID == docId);
                    var batches = dbo.DocumentBatches.Where(w => w.DocumentID == this.doc.ID);
                    if (batches.Any())
                    {
                        this.doc.BaseAmount = batches.Sum(s => s.BasePrice * s.Quantity);
                        this.doc.SellAmount = batches.Sum(s => s.SellPrice * s.Quantity);
                        // The base currency amount is divided by the product's piece quantity. For
                        // example, a price of 120 with Quantity 6 and PieceQuantity 3 gives 120 *
                        // 6 / 3 = 240.
                        this.doc.BaseCurrencyAmount = batches.Sum(s => s.BaseCurrencyPrice * s.Quantity / s.Product.PieceQuantity);
                    }
                    else
                    {
                        // A document with no batches has all three totals cleared to null rather
                        // than set to zero.
                        this.doc.BaseAmount = null;
                        this.doc.SellAmount = null;
                        this.doc.BaseCurrencyAmount = null;
                    }
                    dbo.SubmitChanges();
                }
            }
            catch (System.Exception exp)
            {
                Logger.LogException(exp);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only during explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
