/*
 * Keeps the income document's lines in `batches` and shows them through bindingSource1. Stored
 * per-piece prices and quantities are turned into per-pack values on load. The lines can be loaded
 * all at once or only the changed ones, and new lines can be added. The document can be filled
 * from Excel through ImportManager or from a binary exchange file, and it can be exported to such
 * a file. The exchange file is read by BinaryFormatter, and ImportTypeBinder limits which types it
 * may create. Every step opens its own short-lived data context. Steps that change the document
 * are skipped while `doc` is null or IsDocActivated() is true. A successful change sets isChanged,
 * and after an import button_Refresh reloads the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.Import;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;

namespace TelneVik.Document
{
    public partial class InComeDocumentForm : XtraForm, IBarcodeHandler
    {
        /// <summary>
        /// The lines as the grid shows them: per pack (price × pieces per pack, quantity in packs);
        /// the database keeps them per piece.
        /// </summary>
        private static List<DocBatch> GetDocBatchs(IQueryable<DocumentBatch> query)
        {
            // The projection runs inside the query, so the names reached through Country, Factory,
            // Product and Unit are read in the same SQL. The lines are ordered by ID.
            var list = query.OrderBy(o => o.ID).Select(docBatch => new DocBatch
            {
                ID = docBatch.ID,
                ActivationDate = docBatch.ActivationDate,
                Barcode = docBatch.Barcode,
                FactoryPrice = docBatch.FactoryPrice,
                BaseCurrencyPrice = docBatch.BaseCurrencyPrice,
                BasePrice = docBatch.BasePrice,
                Weight = docBatch.Weight,
                Volume = docBatch.Volume,
                CertificateNumber = docBatch.CertificateNumber,
                CertificateSeries = docBatch.CertificateSeries,
                CerttificateDate = docBatch.CerttificateDate,
                CountryID = docBatch.CountryID,
                CountryName = docBatch.Country.Name,
                ExpireDate = docBatch.ExpireDate,
                FactoryID = docBatch.FactoryID,
                FactoryName = docBatch.Factory.Name,
                ProductID = docBatch.ProductID,
                ProductCode = docBatch.Product.Code,
                ProductName = docBatch.Product.Name,
                ProductGroupName = docBatch.Product.ProductGroup.Name,
                Modification = docBatch.Modification,
                Quantity = docBatch.Quantity,
                SellPrice = docBatch.SellPrice,
                WholeSellPrice = docBatch.WholeSellPrice,
                UnitID = docBatch.UnitID,
                UnitName = docBatch.Unit.Name,
                PieceUnitName = docBatch.Product.PieceUnit.Name,
                PieceValue = docBatch.Product.PieceQuantity,
                IsActive = docBatch.IsActive,
                IsImport = docBatch.IsImport,
                Notes = docBatch.Notes
            }).ToList();

            // Only products with more than one piece per pack are converted; for a PieceValue of 1
            // or less the stored values are shown as they are. Example: PieceValue 10, stored
            // BasePrice 2.5 and Quantity 30 give BasePrice 25 and Quantity 3.
            foreach (DocBatch batch in list.Where(w => w.PieceValue > 1))
            {
                batch.BasePrice *= batch.PieceValue;
                batch.SellPrice *= batch.PieceValue;
                batch.WholeSellPrice *= batch.PieceValue;
                batch.Quantity /= batch.PieceValue;
            }
            return list;
        }

        private void PopulateDocumentBatchs()
        {
            // Cleared first, so a null document or a failed query leaves the grid empty rather
            // than showing the previous lines.
            batches.Clear();
            if (doc != null)
            {
                try
                {
                    using (var db = Program.GetDboDataContext())
                        batches.AddRange(GetDocBatchs(db.DocumentBatches.Where(w => w.DocumentID == doc.ID)));
                }
                catch (Exception exp)
                {
                    Logger.LogException(exp);
                }
            }
            // The list is changed in place, so the grid is told to read it again; false means only
            // values changed, not the list's schema.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Reloads only these lines, in place, or adds them at the end when they are new.
        /// </summary>
        private void PopulateDocumentBatch(List<int> newBatchIDs)
        {
            // A null or empty id list changes nothing and does not refocus the grid.
            if (newBatchIDs == null || newBatchIDs.Count == 0)
                return;
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // Contains on the id list becomes an IN condition, and the lines get the same
                    // per-pack conversion as a full load.
                    foreach (DocBatch batch in GetDocBatchs(db.DocumentBatches.Where(w => newBatchIDs.Contains(w.ID))))
                    {
                        // Replacing by index keeps a reloaded line at its place in the grid.
                        int index = batches.FindIndex(f => f.ID == batch.ID);
                        if (index >= 0)
                            batches[index] = batch;
                        else
                            batches.Add(batch);
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.LogException(exp);
            }
            bindingSource1.ResetBindings(false);
            // Focuses the line with the last id of the list.
            DocumentBatchGridView.FocusedRowHandle = DocumentBatchGridView.LocateByValue("ID", newBatchIDs.Last());
        }

        private void AddDocumentBatch()
        {
            if (doc == null || IsDocActivated())
                return;

            var form = new SingleDocumentBatchAddForm(doc.ID, null, null, true, false, false, doc.SettlementCurrency, doc.CurrencyRate);
            form.CloneAdded += SingleDocumentBatchAddForm_CloneAdded;
            if (form.ShowDialog() == DialogResult.Yes)
            {
                // Only the lines whose ids the form reports are read again, not the whole
                // document.
                PopulateDocumentBatch(form.DocumentBatchIDs);
                isChanged = true;
            }
        }

        /// <summary>
        /// An income from a branch (a transfer the branch sent) is not edited here.
        /// </summary>
        private bool IsFromBranch(int? supplierId)
        {
            using (var db = Program.GetDboDataContext())
                return db.Suppliers.Any(a => a.ID == supplierId && a.TypeID == (int)SupplierType.Branch);
        }

        private void menu_ImportFromExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (doc == null || IsDocActivated())
                return;

            var form = new ImportRestForm();
            // A cancelled dialog, or one with no items, leaves the document untouched.
            if (form.ShowDialog() != DialogResult.OK || form.Items == null || form.Items.Count == 0)
                return;

            try
            {
                new ImportManager().Import(doc.ID, form.Items);
                isChanged = true;
            }
            catch (Exception exp)
            {
                // The import is rolled back and logged by ImportManager.
                MessageBox.Show(exp.Message, "Приход", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The refresh runs whether or not the import succeeded, so the grid always shows what
            // is stored.
            button_Refresh.PerformClick();
        }

        private void ImportBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (doc == null || IsDocActivated())
                return;

            var dialog = new OpenFileDialog { Filter = "TelneVik Binary Files (*.telnevik)|*.telnevik" };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                ImportExportIncomeDocument importDoc;
                using (FileStream stream = File.OpenRead(dialog.FileName))
                    importDoc = (ImportExportIncomeDocument)new BinaryFormatter { Binder = new ImportTypeBinder() }.Deserialize(stream);

                using (var db = Program.GetDboDataContext())
                {
                    // A fresh copy without its supplier loaded, so SaveImportDate may set another one.
                    doc = db.Documents.First(f => f.ID == doc.ID);
                }
                // Whatever SaveImportDate leaves in doc.SupplierID and doc.Date is what gets
                // stored next.
                SaveImportDate(importDoc);
                using (var db = Program.GetDboDataContext())
                {
                    // `doc` came from a context that is now disposed, so the row is read again and
                    // only the supplier and date are copied onto it.
                    var stored = db.Documents.First(f => f.ID == doc.ID);
                    stored.SupplierID = doc.SupplierID;
                    stored.Date = doc.Date;
                    db.SubmitChanges();
                }
                // Set only when reading the file, saving the import and storing the header all
                // succeeded.
                isChanged = true;
            }
            catch (Exception exp)
            {
                Logger.LogException(exp);
            }
            button_Refresh.PerformClick();
        }

        private void exprotBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (doc == null)
                return;

            // The file name is built from the document number.
            var dialog = new SaveFileDialog { Filter = "TelneVik Binary Files (*.telnevik)|*.telnevik", FileName = "Приход " + doc.Number + ".telnevik" };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                var exportDoc = new ImportExportIncomeDocument();
                using (var db = Program.GetDboDataContext())
                {
                    exportDoc.Document = db.Documents.Where(w => w.ID == doc.ID).Select(s => new Doc
                    {
                        ID = s.ID,
                        Number = s.Number,
                        Date = s.Date,
                        SupplierID = s.SupplierID,
                        SupplierName = s.Supplier.Name,
                        SettlementCurrency = s.SettlementCurrency,
                        Notes = s.Notes
                    }).First();
                    // The lines as stored: per piece, quantity in pieces.
                    var lines = db.DocumentBatches.Where(w => w.DocumentID == doc.ID);
                    // Unlike GetDocBatchs, this keeps the stored per-piece values, and the
                    // matching Products carry PieceQuantity next to them.
                    exportDoc.Items = lines.Select(s => new DocBatch
                    {
                        ID = s.ID,
                        ProductID = s.ProductID,
                        Barcode = s.Barcode,
                        FactoryPrice = s.FactoryPrice,
                        BaseCurrencyPrice = s.BaseCurrencyPrice,
                        BasePrice = s.BasePrice,
                        SellPrice = s.SellPrice,
                        WholeSellPrice = s.WholeSellPrice,
                        Quantity = s.Quantity,
                        Weight = s.Weight,
                        Volume = s.Volume,
                        CertificateNumber = s.CertificateNumber,
                        CertificateSeries = s.CertificateSeries,
                        CerttificateDate = s.CerttificateDate,
                        Modification = s.Modification,
                        CountryName = s.Country.Name,
                        FactoryName = s.Factory.Name,
                        ExpireDate = s.ExpireDate,
                        UnitName = s.Unit.Name,
                        Notes = s.Notes
                    }).ToList();
                    // `lines` is still a query, so Any becomes a subquery, and each product is
                    // listed once even when several lines use it.
                    exportDoc.Products = db.Products.Where(p => lines.Any(a => a.ProductID == p.ID)).Select(p => new ProductForImport
                    {
                        ID = p.ID,
                        Name = p.Name,
                        PieceQuantity = p.PieceQuantity,
                        MaxPrice = p.MaxPrice,
                        SingleUnitName = p.SingleUnit.Name,
                        PieceUnitName = p.PieceUnit.Name
                    }).ToList();
                }
                // File.Create overwrites an existing file of that name; the export objects are
                // plain projections, so they serialize after the context is gone.
                using (FileStream stream = File.Create(dialog.FileName))
                    new BinaryFormatter().Serialize(stream, exportDoc);
                MessageBox.Show("Документ экспортирован.", "Приход", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exp)
            {
                // Errors are only logged, and no confirmation is shown.
                Logger.LogException(exp);
            }
        }

        /// <summary>
        /// The exchange file may hold only its own types (TelneVik.Data) and plain core-library
        /// types, as the cashier reads it.
        /// </summary>
        private sealed class ImportTypeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The assembly-qualified name is resolved directly. A null result, or a type
                // IsAllowed rejects, throws, and that stops the whole deserialization.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowed(type))
                    throw new SerializationException("Недопустимый тип в файле: " + typeName);
                return type;
            }

            /// <summary>
            /// Arrays are judged by their element type. A generic type needs every argument allowed
            /// and is then judged by its own assembly and namespace: List&lt;DocBatch&gt; passes,
            /// since DocBatch is in the data assembly and List&lt;T&gt; is in
            /// System.Collections.Generic of the core library.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.IsGenericType && !type.GetGenericArguments().All(IsAllowed))
                    return false;
                // Any type from the exchange document's own assembly is accepted.
                if (type.Assembly == typeof(ImportExportIncomeDocument).Assembly)
                    return true;
                // From the core library, only types whose namespace is exactly System or
                // System.Collections.Generic are accepted, and never delegate types, so types from
                // nested namespaces such as System.IO are refused.
                return type.Assembly == typeof(object).Assembly && !typeof(Delegate).IsAssignableFrom(type)
                    && (type.Namespace == "System" || type.Namespace == "System.Collections.Generic");
            }
        }
    }
}
