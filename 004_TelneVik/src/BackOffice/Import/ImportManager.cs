/*
 * Imports parsed rows into a document that has not been activated, adding one batch per row, all
 * inside one transaction on a shared data context. Each row's text fields are normalised and its
 * pieces per unit are filled in. Units, piece units, factories, groups, products and suppliers are
 * then looked up by exact name, or created, and their IDs are written back onto the rows. Products
 * are resolved after units and groups, because a new product takes those IDs. Finally, batches are
 * built with prices per piece in base currency, and EAN-13 style barcodes are generated for rows
 * without one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data;
using System.Data.Linq;
using DevExpress.XtraEditors;
using TelneVik.Data;
using TelneVik.Document;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using ExcelDataReader;

namespace TelneVik.BackOffice.Import
{
    public class ImportManager
    {
        /// <summary>
        /// Every helper uses this one context. Because Import assigns context.Transaction, each
        /// SubmitChanges a helper makes runs inside that transaction.
        /// </summary>
        private dboDataContext context;
        public ImportManager()
        {
            context = Program.GetDboDataContext();
        }

        public void Import(int docId, List<ImportItem> items)
        {
            // Records whether the connection was opened here, so the finally block closes only a
            // connection this method opened and leaves a caller's open connection alone.
            bool openedHere = context.Connection.State != ConnectionState.Open;
            if (openedHere)
                context.Connection.Open();
            context.Transaction = context.Connection.BeginTransaction();
            try
            {
                // First throws when no document has docId; control then goes to the catch block
                // and the transaction is rolled back.
                var doc = context.Documents.First(f => f.ID == docId);
                // An activated document is refused before any lookup rows are created.
                if (doc.ActivationDate != null)
                    throw new Exception("Документ активировано");
                // Rows whose ProductName has two characters or fewer are dropped. A null
                // ProductName throws here.
                items = items.Where(w => w.ProductName.Length > 2).ToList();
                foreach (var item in items)
                {
                    // Only non-positive piece counts are derived; positive input values are kept.
                    // After this loop every row has UnitPieces of at least 1, and the price
                    // divisions below rely on that.
                    if (item.UnitPieces <= 0)
                    {
                        // The trimmed, upper-cased unit must equal one of the listed names exactly,
                        // such as "KG" or "КГ".
                        if (new[] { "KG", "КГ" }.Contains(item.Unit.Trim().ToUpper()))
                        {
                            // For example, a unit of " kg " trims and upper-cases to "KG", which
                            // gives 1000 pieces per unit.
                            item.UnitPieces = 1000;
                        }
                        else if (new[] { "M", "М" }.Contains(item.Unit.Trim().ToUpper()))
                        {
                            item.UnitPieces = 100;
                        }
                        else
                        {
                            item.UnitPieces = 1;
                        }
                    }
                   
                    
                    // Unit and piece unit are non-nullable here, so a blank value becomes "-" and
                    // every row carries a name that setUnits and setPieceUnits can resolve.
                    item.Unit = process(item.Unit,10,false);
                    item.PieceUnit = process(item.PieceUnit,10,false);
                    item.Factory = process(item.Factory, 50);
                    item.Group = process(item.Group, 250);
                    // The model is truncated to 50 characters first, then appended, and the
                    // combined name is cut to 250 at the next step. For example, "Bolt" with model
                    // "m8" becomes "BOLT | M8".
                    if (!string.IsNullOrWhiteSpace(item.Model))
                    {
                        item.Model = process(item.Model, 50,false);
                        item.ProductName = item.ProductName + " | " + item.Model;
                    }
                    item.ProductName = process(item.ProductName, 250,false);

                }



                // The order matters: setProducts creates products from the UnitId, PieceUnitId and
                // GroupId set by the earlier calls. Batch construction then reads every resolved
                // ID.
                setUnits(items);
                setPieceUnits(items);
                setFactories(items);
                setGroups(items);
                setProducts(items);
                setSuppliers(items);
                var batchs = new List<DocumentBatch>();
                // A non-positive rate is replaced by 1 on the tracked document so that converted
                // prices are not zero. The change is written by the next SubmitChanges.
                if (doc.CurrencyRate <= 0)
                {
                    doc.CurrencyRate = 1;
                }

                foreach (var item in items)
                {
                    // Quantity is counted in pieces: Quantity 2, UnitPieces 1000 and PieceQuantity
                    // 250 give 2250, and the int cast truncates any fraction. Prices are converted
                    // to base currency per piece: BuyPrice 12, rate 1 and UnitPieces 1000 give a
                    // BasePrice of 0.012. BaseCurrencyPrice keeps the unconverted BuyPrice only
                    // when the document has a settlement currency. A blank barcode is generated
                    // from the product ID, country 999, and the factory ID, with 0 when there is
                    // no factory.
                    var batch = new DocumentBatch()
                    {
                        DocumentID = doc.ID,
                        ProductID = item.ProductId,
                        Barcode = string.IsNullOrWhiteSpace(item.Barcode) ? GenerateBarcode(item.ProductId, 999, item.FactoryId.GetValueOrDefault()) : item.Barcode,
                        ExpireDate = item.ShelfLife,
                        FactoryID = item.FactoryId,
                        SupplierID = item.SupplierId,
                        UnitID = item.UnitId,
                        Quantity = (int)(item.Quantity * item.UnitPieces + item.PieceQuantity),
                        IsDevided = item.UnitPieces > 0,
                        SettlementCurrency = doc.SettlementCurrency,
                        CurrencyRate = doc.CurrencyRate,
                        BaseCurrencyPrice = string.IsNullOrWhiteSpace(doc.SettlementCurrency) ? (decimal?)null : item.BuyPrice,

                        FactoryPrice = item.FactoryPrice,
                        BasePrice = item.BuyPrice * doc.CurrencyRate / item.UnitPieces,
                        SellPrice = item.Price * doc.CurrencyRate / item.UnitPieces,
                        WholeSellPrice = item.WholeSellPrice * doc.CurrencyRate / item.UnitPieces,

                        Weight = item.Weight,
                        Volume = item.Volume,
                        CertificateSeries = item.Extra1,
                        CertificateNumber = item.Extra2,

                        IsActive = true,
                        IsImport = true,
                        Notes = item.Notes,





                    };
                    batchs.Add(batch);
                }
                if (batchs.Count > 0)
                {
                    // The batches are queued together and written by a single SubmitChanges.
                    context.DocumentBatches.InsertAllOnSubmit(batchs);
                    context.SubmitChanges();
                }
                // The commit runs only after all created lookup rows, products and batches have
                // been submitted.
                context.Transaction.Commit();

                
            }
            catch (Exception exp)
            {
                // Errors are logged and rethrown after all records saved during this import are
                // rolled back.
                context.Transaction.Rollback();
                Logger.LogException(exp);
                // The bare throw keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                // Detaches the finished transaction from the shared context so that later submits
                // on it do not use it.
                context.Transaction = null;
                if (openedHere)
                    context.Connection.Close();
            }
             
            
        }

        /// <summary>
        /// Blank input returns null, or "-" when nullable is false. Other input is trimmed, cut to
        /// maxLength, then upper-cased. For example, "  kg  " with a limit of 10 becomes "KG".
        /// </summary>
        string process(string value,int maxLength,bool nullable=true)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                if(nullable)
                return null ;
                else
                {
                    return "-";
                }
            }
                
            value = value.Trim();
            if (value.Length > maxLength)
            {
                value = value.Substring(0, maxLength);
            }
            return value.ToUpper();
        }

       


        /// <summary>
        /// Rows are grouped by unit name so that each distinct name is queried once. A missing unit
        /// is inserted and submitted at once, so its generated ID is available for every row in the
        /// group.
        /// </summary>
        void setUnits(List<ImportItem> items)
        {
            var grouped = items.GroupBy(u => u.Unit).Select(g => new { Unit = g.Key, Batchs = g });
            foreach (var item in grouped)
            {
                var unit = context.Units.FirstOrDefault(f => f.Name == item.Unit);
                if (unit == null)
                {
                    unit = new Unit()
                    {
                        Name = item.Unit,
                        IsActive = true,
                    };
                    context.Units.InsertOnSubmit(unit);
                    context.SubmitChanges();
                }

                foreach (var it in item.Batchs)
                {
                    it.UnitId = unit.ID;
                }
            }
        }

        /// <summary>
        /// Works like setUnits but fills PieceUnitId. Because process turns a blank into "-", this
        /// filter keeps every row, and blank piece units resolve to the unit named "-".
        /// </summary>
        void setPieceUnits(List<ImportItem> items)
        {
            var grouped = items.Where(u => !string.IsNullOrWhiteSpace(u.PieceUnit)).GroupBy(u => u.PieceUnit).Select(g => new { Unit = g.Key, Batchs = g });
            foreach (var item in grouped)
            {
                var unit = context.Units.FirstOrDefault(f => f.Name == item.Unit);
                if (unit == null)
                {
                    unit = new Unit()
                    {
                        Name = item.Unit,
                        IsActive = true,
                    };
                    context.Units.InsertOnSubmit(unit);
                    context.SubmitChanges();
                }

                foreach (var it in item.Batchs)
                {
                    it.PieceUnitId = unit.ID;
                }
            }
        }

        /// <summary>
        /// Factory is nullable, so rows with a blank factory are skipped and keep no FactoryId. The
        /// batch barcode then uses factory 0.
        /// </summary>
        void setFactories(List<ImportItem> items)
        {
            var grouped = items.Where(u => !string.IsNullOrWhiteSpace(u.Factory)).GroupBy(u => u.Factory).Select(g => new { Name = g.Key, Batchs = g });
            foreach (var item in grouped)
            {
                var factory = context.Factories.FirstOrDefault(f => f.Name == item.Name);
                if (factory == null)
                {
                    factory = new Factory()
                    {
                        Name = item.Name,
                        IsActive = true
                    };
                    context.Factories.InsertOnSubmit(factory);
                    context.SubmitChanges();
                }

                foreach (var it in item.Batchs)
                {
                    it.FactoryId = factory.ID;
                }
            }
        }

        void setGroups(List<ImportItem> items)
        {
            try
            {
                // Groups are keyed by the upper-cased name. Since process has already upper-cased
                // Group, each key equals the stored value.
                var grouped = items.Where(u => !string.IsNullOrWhiteSpace(u.Group)).GroupBy(u => u.Group.ToUpper()).Select(g => new { Name = g.Key, Batchs = g });
                var groups = new List<ProductGroup>();
                foreach (var item in grouped)
                {
                    var group = context.ProductGroups.FirstOrDefault(f => f.Name == item.Name);




                    if (group == null)
                    {
                        group = new ProductGroup()
                        {
                            Name = item.Name,
                            IsActive = true
                        };
                        context.ProductGroups.InsertOnSubmit(group);
                        context.SubmitChanges();
                    }

                    foreach (var it in item.Batchs)
                    {
                        it.GroupId = group.ID;
                    }
                }
            }
            catch (Exception exp)
            {

                throw exp;
            }
            
        }

        void setSuppliers(List<ImportItem> items)
        {
            // Supplier does not pass through process, so names are grouped and matched exactly as
            // given, untrimmed and with their case unchanged. Rows with a blank supplier get no
            // SupplierId.
            var grouped = items.Where(u=>!string.IsNullOrWhiteSpace(u.Supplier)).GroupBy(u => u.Supplier).Select(g => new { Name = g.Key, Batchs = g });
            foreach (var item in grouped)
            {
                var supplier = context.Suppliers.FirstOrDefault(f => f.Name == item.Name);
                if (supplier == null)
                {
                    supplier = new Supplier()
                    {
                        Name = item.Name,
                        IsActive = true
                    };
                    context.Suppliers.InsertOnSubmit(supplier);
                    context.SubmitChanges();
                }

                foreach (var it in item.Batchs)
                {
                    it.SupplierId = supplier.ID;
                }
            }
        }

        void setProducts(List<ImportItem> items)
        {
            // All products are loaded into memory once. Products created later in this method are
            // not added to this list, but the grouping below creates each name and piece-count
            // pair at most once per import.
            var products = context.Products.ToList();
            // UnitPieces is part of the key, so the same name with different pieces per unit gives
            // separate products, for example "NAIL" at 1000 and "NAIL" at 1.
            var grouped = items.GroupBy(u => new { u.ProductName, u.UnitPieces }).Select(g => new { Name = g.Key.ProductName, UnitPieces = g.Key.UnitPieces, Batchs = g });
            foreach (var groupedItem in grouped)
            {
                // An existing product is reused only if it is active and matches both the name and
                // PieceQuantity.
                var product = products.FirstOrDefault(f => f.Name == groupedItem.Name && f.IsActive && f.PieceQuantity== groupedItem.UnitPieces);
                int? productId = null;
                if (product != null)
                {
                    productId = product.ID;
                }
                foreach (var it in groupedItem.Batchs)
                {
                    // The first row of an unmatched group creates the product, so its group,
                    // units, code, barcodes and VAT define that product. Later rows in the group
                    // only copy its ID.
                    if (productId == null)
                    {
                        it.ProductName = groupedItem.Name;
                        setProduct(it);
                        productId = it.ProductId;
                    }
                    else
                    {
                        it.ProductId = productId.Value;
                    }
                }
            }
        }

        void setProduct(ImportItem item)
        {
            if (item.UnitPieces <= 0)
            {
                item.UnitPieces = 1;
            }
            // A non-positive code becomes the highest existing code plus one, or 1 for an empty
            // table. Because each product is submitted at once, consecutive new products after a
            // maximum of 41 get 42, then 43.
            if (item.ProductCode <= 0)
            {
                item.ProductCode = 1;
                if (context.Products.Any())
                {
                    item.ProductCode = context.Products.Max(m => m.Code) + 1;
                }
            }

            var product = new Product()
            {
                Code = item.ProductCode,
                Name = item.ProductName,
                GroupID = item.GroupId,
                PieceUnitID = item.PieceUnitId,
                SingleUnitID = item.UnitId,
                PieceQuantity = item.UnitPieces,
                Barcodes = item.Barcodes,
                PLU = item.PLU,
                IsActive = true,
                MinQny = item.MinQuantity,
                VAT = item.VAT,
                IdentityCode = item.IdentityCode,
                PackageCode= item.PackageCode
            };
            context.Products.InsertOnSubmit(product);
            // Submitting assigns the generated product.ID, which is copied back so that later rows
            // and the batch can use it.
            context.SubmitChanges();
            item.ProductId = product.ID;
        }

        public static string GenerateBarcode(int productId,int countryId=999,int factoryId=0)
        {
            if (SettingManager.GenerateBarcodeEAN13)
            {
                // The country is padded into the 900 range: 5 becomes 95 and then 995, 42 becomes
                // 942, and 999 stays unchanged.
                if (countryId < 10)
                {
                    countryId = 90 + countryId;
                }
                if (countryId < 100)
                {
                    countryId = 900 + countryId;
                }

                // A 3-digit country, a 4-digit factory and a 5-digit product give 12 digits, and
                // the check digit makes 13. The widths are minimums, so a productId of 123456 adds
                // a digit and lengthens the code.
                var barcode = string.Format("{0:000}{1:0000}{2:00000}", countryId, factoryId, productId);
                return barcode + CalculateChecksumDigit(barcode);
            }


            // With the setting off, the barcode is the bare product ID, for example "123".
            return productId.ToString()??"";
        }

        public static string CalculateChecksumDigit(string barcode)
        {
            int result = 0;
            int counter = 0;
            int integer = 0;
            // Positions are counted from the left starting at 1, and even positions are weighted
            // 3. For "999000700123", the odd positions sum to 27 and the even positions sum to 13,
            // which times 3 is 39, for a total of 66, so the check digit is 4.
            for (int i = barcode.Length; i >= 1; i--)
            {
                // A non-digit character makes Convert.ToInt32 throw a FormatException.
                integer = Convert.ToInt32(barcode.Substring(i - 1, 1));
                if (i % 2 == 0)
                {
                    result += (integer) * 3;
                }
                else
                {
                    result += integer;
                }
            }

            // The outer modulo turns a sum that is a multiple of 10 into a check digit of 0 rather
            // than 10.
            counter = (10 - (result % 10)) % 10;
            return counter.ToString();

        }
    }
}
