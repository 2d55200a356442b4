/*
 * Turns one Didox document into an income document. Import first rejects a Didox ID that is
 * already stored in Documents.DocFlowId. CreateDoc then inserts and submits the document header,
 * resolving or creating the supplier along the way. GenerateItems maps each Didox product to an
 * ImportItem. ImportManager imports those rows under the new document ID. Every exception inside
 * Import is logged and then swallowed, so callers get no exception back.
 */
using TelneVik.Data;
using TelneVik.Document;
using TelneVik.Framework;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DidoxDocument = TelneVik.DocFlow.Didox.GetDocuments.Document;
using Session = TelneVik.Framework.Session;
using DocType = TelneVik.Data.Models.DocType;
using SupplierType = TelneVik.Data.Models.SupplierType;

namespace TelneVik.BackOffice.Import
{
    public class IncomeFromDidox
    {
        /// <summary>
        /// One data context per instance, shared by Import, CreateDoc and GetSupplierId so that the
        /// supplier and the document are saved through the same context.
        /// </summary>
        private dboDataContext _db;

        public IncomeFromDidox()
        {
            _db = Program.GetDboDataContext();
        }

        public void Import(DidoxDocument didoxDoc)
        {
            try
            {
                // The duplicate check matches the DocFlowId that CreateDoc stores from
                // didoxDoc._id, so a given Didox document can be imported only once.
                if (_db.Documents.Any(a => a.DocFlowId == didoxDoc._id))
                {
                    MessageBox.Show("Уже создано `Приход № " + didoxDoc.Name + "` с таким идентификатором.");
                    return;
                }

                var doc = CreateDoc(didoxDoc);

                var items = GenerateItems(didoxDoc);
                if (items.Count == 0)
                {
                    new LoggerMessageBox("Документ пустой.", "");
                    return;
                }

                // doc.ID is valid here only because CreateDoc has already submitted the header and
                // the database has assigned its key.
                new ImportManager().Import(doc.ID, items);

                MessageBox.Show("Создано документ `Приход № " + doc.Number + "`.");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private Data.Document CreateDoc(DidoxDocument didoxDoc)
        {
            // The header always uses UZS with a rate of 1. GetSupplierId runs inside this
            // initializer and may submit a new supplier before the document itself is inserted.
            var doc = new Data.Document()
            {
                Number = didoxDoc.Name,
                Date = didoxDoc.Doc_Date,
                CurrencyRate = 1,
                SettlementCurrency = "UZS",
                Notes = "Didox",
                TypeID = (int)DocType.Income,
                UserID = Session.UserID,
                SupplierID = GetSupplierId(didoxDoc),
                CreatedDate = DateTime.Now,
                DocFlowId = didoxDoc._id
            };

            _db.Documents.InsertOnSubmit(doc);
            _db.SubmitChanges();

            return doc;
        }

        /// <summary>
        /// Returns null, leaving the document without a supplier, when the seller block or the
        /// seller name is missing or blank. Otherwise it reuses or creates a supplier by name.
        /// </summary>
        private int? GetSupplierId(DidoxDocument didoxDoc)
        {
            if (didoxDoc.document_json == null)
                return null;

            if (didoxDoc.document_json.Seller == null)
                return null;

            if (string.IsNullOrWhiteSpace(didoxDoc.document_json.Seller.Name))
                return null;

            string supplierName = didoxDoc.document_json.Seller.Name;
            // The comparison ignores case because both sides are lowercased, so "ACME" matches an
            // existing "Acme". The first match wins.
            var supplier = _db.Suppliers.FirstOrDefault(f => f.Name.ToLower() == supplierName.ToLower());
            if (supplier != null)
                return supplier.ID;

            // SellerTin is copied into the Seller object before serialization so that the stored
            // requisites carry the TIN. This also modifies the caller's didoxDoc.
            didoxDoc.document_json.Seller.TaxId = didoxDoc.document_json.SellerTin;
            supplier = new Supplier
            {
                IsActive = true,
                Name = supplierName,
                TypeID = (int)SupplierType.Supplier,
                Requisites = didoxDoc.document_json.Seller.Serialize()
            };

            _db.Suppliers.InsertOnSubmit(supplier);
            _db.SubmitChanges();

            return supplier.ID;
        }

        private List<ImportItem> GenerateItems(DidoxDocument didoxDoc)
        {
            List<ImportItem> items = new List<ImportItem>();

            foreach (var product in didoxDoc.Products)
            {
                // Every item gets the fixed unit "упаковка". Didox BaseSumma becomes the buy
                // price, and Summa becomes the sale price.
                ImportItem item = new ImportItem
                {
                    Barcode = product.Barcode,
                    BuyPrice = GetDecimal(product.BaseSumma),
                    IdentityCode = product.CatalogCode,
                    Price = GetDecimal(product.Summa),
                    ProductName = product.Name,
                    Quantity = GetDecimal(product.Count),
                    Unit = "упаковка",
                    UnitPieces = GetPiecesInUnit(product.Name),
                    VAT = (byte) product.VatRate,
                    Notes = product.Serial
                };

                item.FactoryPrice = item.BuyPrice;
                item.WholeSellPrice = item.Price;
                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// Reads the token that follows '№' up to the next space. For "Box №12 pcs" the token is
        /// "12", so the result is 12. For "Box № 12" the token is empty, so the result is 1, as it
        /// is for any name without '№' or with a non-numeric token.
        /// </summary>
        private int GetPiecesInUnit(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return 1;

            int index = name.IndexOf('№');
            if (index < 0)
                return 1;

            string str = name.Substring(index + 1);
            int index2 = str.IndexOf(' ');
            if (index2 > -1)
                str = str.Substring(0, index2);

            int number;
            if (int.TryParse(str.Trim(), out number))
                return number;

            return 1;
        }

        /// <summary>
        /// Replaces '.' with the current culture's decimal separator so that "12.50" parses even
        /// where the separator is ','. Blank input and any text that fails to parse both give 0.
        /// </summary>
        private decimal GetDecimal(string strValue)
        {
            if (string.IsNullOrWhiteSpace(strValue))
                return 0;

            decimal number = 0;
            decimal.TryParse(strValue.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), out number);

            return number;
        }
    }
}
