/*
 * Fills the export grid, when the form loads, with stock rows built from document batches. Two
 * queries run on one data context. The first sums the quantity left in batches that are still in
 * stock. The second gathers products from income documents whose batches are missing or empty. The
 * second list only adds products the first lacks; then multi-line barcode lists are flattened and
 * the combined list is bound to gridControl1. A wait form stays up during the load and is closed
 * whether or not loading fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using TelneVik.Data;
using TelneVik.Document;
using TelneVik.Framework;
using TelneVik.Report;
using DocType = TelneVik.Data.Models.DocType;

namespace TelneVik.BackOffice.Export
{
    public partial class ExportRestForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs when the form loads and leaves the grid bound to a list of ExportItem. If any step
        /// throws, no data source is assigned and the exception is only logged.
        /// </summary>
        private void ExportRestForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait form is shown before the slow queries start, and the finally block at
                // the end closes it.
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), false, false, false);
                // Both result lists are materialized with ToList inside this block, so the grid
                // never reads from the context after it is disposed.
                using (var ctx = Program.GetDboDataContext())
                {
                    // Lists batches still in stock. Rows are grouped by a wide key: product,
                    // barcode, certificate, factory, units, supplier, expiry date, volume, weight,
                    // currency and per-package prices. So one product can give several rows when,
                    // for example, its expiry dates or prices differ. A PieceQuantity of zero or
                    // less is treated as 1 in every division and multiplication. Quantity becomes
                    // packages rather than pieces: a CurrentQuantity of 24 with PieceQuantity 12
                    // gives 2. Prices are scaled the other way: a SellPrice of 1.5 gives a Price
                    // of 18. A null WholeSellPrice falls back to SellPrice. UnitId takes the
                    // product's SingleUnitID, then the batch's UnitID, then 0.
                    var items =
                        ctx.DocumentBatches.Where(b => b.Batch != null && b.Batch.CurrentQuantity > 0)
                            .GroupBy(b => new 
                                
                                                    {
                                                            b.Product.Code, b.Barcode, 
                                                            Barcodes = (b.Product.Barcodes), 
                                                            b.CertificateSeries, 
                                                            b.CertificateNumber,
                                                            Factory = (b.Factory != null ? b.Factory.Name :""),
                                                            b.FactoryID,
                                                            ProductGroup = (b.Product.ProductGroup != null ? b.Product.ProductGroup.Name : ""),
                                                            ProductGroupId = (b.Product.GroupID ), 
                                                            MinQny = (b.Product.MinQny),  
                                                            Unit = (b.Product.SingleUnit != null ? b.Product.SingleUnit.Name : ""),
                                                            UnitId = (b.Product.SingleUnitID ?? b.UnitID),
                                                            PieceUnit = (b.Product.PieceUnit != null ? b.Product.PieceUnit.Name : ""),
                                                            PieceUnitId = (b.Product.PieceUnitID),
                                                            PLU = (b.Product.PLU),
                                                            ProductId = b.ProductID,
                                                            ProductName = (b.Product.Name),
                                                            ShelfLife = (b.ExpireDate),
                                                            Supplier = (b.Supplier != null ? b.Supplier.Name : ""),
                                                            SupplierId = (b.SupplierID),
                                                            UnitPieces = (b.Product.PieceQuantity <= 0 ? 1 : b.Product.PieceQuantity),
                                                            b.Volume,
                                                            b.Weight,
                                                            b.BaseCurrencyPrice,
                                                            b.SettlementCurrency,
                                                            b.CurrencyRate,
                                                            BuyPrice = b.BasePrice * (decimal)(b.Product.PieceQuantity <= 0 ? 1 : b.Product.PieceQuantity),
                                                            Price = b.SellPrice * (decimal)(b.Product.PieceQuantity <= 0 ? 1 : b.Product.PieceQuantity),
                                                            WholeSellPrice = ((b.WholeSellPrice ?? b.SellPrice) * (decimal)(b.Product.PieceQuantity <= 0 ? 1 : b.Product.PieceQuantity)),
                                                            VAT = b.Product.VAT,
                                                            IdentityCode = b.Product.IdentityCode,
                                                            PackageCode = b.Product.PackageCode,
                                                            Notes = b.Notes
                                })
                                .Select(item => new ExportItem()
                                {

                                    ProductCode = item.Key.Code,
                                    Barcode = item.Key.Barcode,
                                    Barcodes = item.Key.Barcodes,
                                    Extra1 = item.Key.CertificateSeries,
                                    Extra2 = item.Key.CertificateNumber,
                                    Factory = item.Key.Factory,
                                    FactoryId = item.Key.FactoryID,
                                    Group = item.Key.ProductGroup,
                                    GroupId = item.Key.ProductGroupId,
                                    MinQuantity = item.Key.MinQny,
                                    Unit = item.Key.Unit,
                                    UnitId = item.Key.UnitId ?? 0,
                                    PieceUnit = item.Key.PieceUnit,
                                    PieceUnitId = item.Key.PieceUnitId,
                                    PLU = item.Key.PLU,
                                    ProductId = item.Key.ProductId,
                                    ProductName = item.Key.ProductName,
                                    ShelfLife = item.Key.ShelfLife,
                                    Supplier = item.Key.Supplier,
                                    SupplierId = item.Key.SupplierId,
                                    UnitPieces = item.Key.UnitPieces,
                                    Volume = item.Key.Volume,
                                    Weight = item.Key.Weight,
                                    BaseCurrencyPrice = item.Key.BaseCurrencyPrice,
                                    SettlementCurrency = item.Key.SettlementCurrency,
                                    CurrencyRate = item.Key.CurrencyRate,
                                    BuyPrice = item.Key.BuyPrice,
                                    Price = item.Key.Price,
                                    WholeSellPrice = item.Key.WholeSellPrice,

                                    Quantity = item.Sum(b => (b.Batch != null ? b.Batch.CurrentQuantity : 0) * 1.0m / (decimal)(b.Product.PieceQuantity <= 0 ? 1 : b.Product.PieceQuantity)),
                                    PieceQuantity = 0,
                                    VAT = item.Key.VAT,
                                    IdentityCode = item.Key.IdentityCode,
                                    PackageCode = item.Key.PackageCode,
                                    Notes = item.Key.Notes
                                }).ToList();

                    // Lists products received on income documents whose batch is null or has a
                    // CurrentQuantity of 0. These are products with no stock left. Unlike the
                    // first query, prices are not part of the grouping key. Each group takes the
                    // highest per-package BuyPrice, Price and WholeSellPrice among its rows; for
                    // example, sell prices of 1.5 and 2 with PieceQuantity 12 give a Price of 24.
                    // The filter makes every term of the Quantity sum zero, so these rows always
                    // show a Quantity of 0.
                    var items2 =
                        ctx.DocumentBatches.Where(b => b.Document.TypeID == (int)DocType.Income && (b.Batch == null || b.Batch.CurrentQuantity == 0))
                            .GroupBy(b => new {
                                b.Product.Code,
                                b.Barcode,
                                Barcodes = (b.Product.Barcodes),
                                b.CertificateSeries,
                                b.CertificateNumber,
                                Factory = (b.Factory != null ? b.Factory.Name : ""),
                                b.FactoryID,
                                ProductGroup = (b.Product.ProductGroup != null ? b.Product.ProductGroup.Name : ""),
                                ProductGroupId = (b.Product.GroupID),
                                MinQny = (b.Product.MinQny),
                                Unit = (b.Product.SingleUnit != null ? b.Product.SingleUnit.Name : ""),
                                UnitId = (b.Product.SingleUnitID ?? b.UnitID),
                                PieceUnit = (b.Product.PieceUnit != null ? b.Product.PieceUnit.Name : ""),
                                PieceUnitId = (b.Product.PieceUnitID),
                                PLU = (b.Product.PLU),
                                ProductId = b.ProductID,
                                ProductName = (b.Product.Name),
                                ShelfLife = (b.ExpireDate),
                                Supplier = (b.Supplier != null ? b.Supplier.Name : ""),
                                SupplierId = (b.SupplierID),
                                UnitPieces = (b.Product.PieceQuantity <= 0 ? 1 : b.Product.PieceQuantity),
                                b.Volume,
                                b.Weight,
                                b.BaseCurrencyPrice,
                                b.SettlementCurrency,
                                b.CurrencyRate,
                                VAT = b.Product.VAT,
                                IdentityCode = b.Product.IdentityCode,
                                PackageCode = b.Product.PackageCode,
                                Notes = b.Notes
                            })
                                .Select(item => new ExportItem()
                                {

                                    ProductCode = item.Key.Code,
                                    Barcode = item.Key.Barcode,
                                    Barcodes = item.Key.Barcodes,
                                    Extra1 = item.Key.CertificateSeries,
                                    Extra2 = item.Key.CertificateNumber,
                                    Factory = item.Key.Factory,
                                    FactoryId = item.Key.FactoryID,
                                    Group = item.Key.ProductGroup,
                                    GroupId = item.Key.ProductGroupId,
                                    MinQuantity = item.Key.MinQny,
                                    Unit = item.Key.Unit,
                                    UnitId = item.Key.UnitId ?? 0,
                                    PieceUnit = item.Key.PieceUnit,
                                    PieceUnitId = item.Key.PieceUnitId,
                                    PLU = item.Key.PLU,
                                    ProductId = item.Key.ProductId,
                                    ProductName = item.Key.ProductName,
                                    ShelfLife = item.Key.ShelfLife,
                                    Supplier = item.Key.Supplier,
                                    SupplierId = item.Key.SupplierId,
                                    UnitPieces = item.Key.UnitPieces,
                                    Volume = item.Key.Volume,
                                    Weight = item.Key.Weight,
                                    BaseCurrencyPrice = item.Key.BaseCurrencyPrice,
                                    SettlementCurrency = item.Key.SettlementCurrency,
                                    CurrencyRate = item.Key.CurrencyRate,
                                    BuyPrice = item.Max(b => b.BasePrice * (decimal)(b.Product.PieceQuantity <= 0 ? 1 : b.Product.PieceQuantity)),
                                    Price = item.Max(b => b.SellPrice * (decimal)(b.Product.PieceQuantity <= 0 ? 1 : b.Product.PieceQuantity)),
                                    WholeSellPrice = item.Max(b => (b.WholeSellPrice ?? b.SellPrice) * (decimal)((b.Product.PieceQuantity <= 0 ? 1 : b.Product.PieceQuantity))),

                                    Quantity = item.Sum(b => (b.Batch != null ? b.Batch.CurrentQuantity : 0) * 1.0m / (decimal)(b.Product.PieceQuantity <= 0 ? 1 : b.Product.PieceQuantity)),
                                    PieceQuantity = 0,
                                    VAT = item.Key.VAT,
                                    IdentityCode = item.Key.IdentityCode,
                                    PackageCode = item.Key.PackageCode,
                                    Notes = item.Key.Notes
                                }).ToList();

                    // Merges the two lists. A zero-stock row is kept only when its product has no
                    // row at all yet.
                    foreach (var item in items2)
                    {
                        // The check runs against items as it grows, so it also sees rows added by
                        // earlier passes. When several zero-stock groups share a ProductId, only
                        // the first one met is added. This is a linear scan for each candidate, so
                        // the merge costs the product of the two list sizes.
                        if (items.All(w => w.ProductId != item.ProductId))
                            items.Add(item);
                    }

                    // Runs after the merge, so the flattening applies to stock rows and added
                    // zero-stock rows alike.
                    foreach (ExportItem item in items)
                    {
                        if (!string.IsNullOrWhiteSpace(item.Barcodes))
                        {
                            // A product's Barcodes value can hold one barcode per line. Joining
                            // the lines with ", " keeps the grid cell on a single line. Only the
                            // platform newline sequence is replaced, and null or blank values are
                            // left as they are.
                            item.Barcodes = item.Barcodes.Replace(Environment.NewLine, ", ");
                        }
                    }
                    // The grid is given the list itself, so the grid shows each ExportItem object
                    // in this list, including the changed Barcodes values. The stock rows come
                    // first and the added zero-stock rows follow.
                    this.gridControl1.DataSource = items;
                }


            }
            catch (Exception exception)
            {
                // The error is logged and not shown to the user. The form stays open with an
                // unbound grid.
                Logger.LogException(exception);

            }
            finally
            {
                // Runs on success and on failure, so the wait form opened at the start of loading
                // never stays on screen.
                SplashScreenManager.CloseForm(false);
            }
        }
    }
}
