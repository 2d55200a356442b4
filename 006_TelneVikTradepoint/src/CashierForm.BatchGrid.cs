/*
 * Keeps the cashier's stock-rest grid in step with a batch whose quantity has changed. Nothing
 * happens when rest display is off, and grouped display is handed to UpdateGroupedBatchInGrid.
 * Otherwise the grid's bound batch list is searched for the batch. A batch that is not found is
 * filled in from the database, converted to piece units and appended. A batch that is found gets
 * its quantity and active flag updated, and it may be removed once it runs out. Lookup errors are
 * logged, and other errors are shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using TelneVik.Framework.Utils;
using TelneVik.Report;
using Microsoft.Win32;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using TelneVik.Framework.Security;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Skins;

namespace TelneVik.Tradepoint
{
    public partial class CashierForm : DevExpress.XtraBars.Ribbon.RibbonForm, IState
    {
        private void UpdateBatchInGrid(TelneVik.Data.Models.Batch Batch)
        {
            try
            {
                // The setting is checked before anything else, so the grid is left unchanged while
                // rest display is off.
                if (!SettingManager.CashierShowRest)
                    return;

                if (SettingManager.CashierIsRestGrouped)
                {
                    UpdateGroupedBatchInGrid(Batch);
                    return;
                }

                // The grid must be bound to a List of Batch, because other sources or no source
                // make the whole update a no-op.
                var batchesFromBatchs = BatchGridView.DataSource as List<TelneVik.Data.Models.Batch>;
                if (batchesFromBatchs == null)
                    return;

                // Entries are compared with the == operator against the passed batch, so the match
                // follows however Batch defines that operator.
                var batchFromBatchs = batchesFromBatchs.FirstOrDefault(batchFromBatchs => batchFromBatchs == Batch);
                if (batchFromBatchs == null)
                {
                        try
                        {
                            // Each unmatched batch opens its own data context, which is disposed
                            // once the lookup ends.
                            using (var db = Program.GetDboDataContext())
                            {
                                // Descriptive fields come from the row with the same
                                // DocumentBatchID, while CurrentQuantity is carried over from the
                                // passed batch.
                                var result = from batchFromDb in db.Batches
                                             where batchFromDb.DocumentBatchID == Batch.DocumentBatchID
                                             select new
                                             {
                                                 CurrentQuantity = Batch.CurrentQuantity,
                                                 ProductName = batchFromDb.Product.Name,
                                                 Modification = batchFromDb.DocumentBatch.Modification,
                                                 ProductGroupName = batchFromDb.Product.ProductGroup.Name,
                                                 Notes = batchFromDb.Notes,
                                                 FactoryName = batchFromDb.Factory.Name,
                                                 SupplierName = batchFromDb.DocumentBatch.Supplier.Name,
                                                 SertificateSeries = batchFromDb.DocumentBatch.CertificateSeries,
                                                 UnitName = batchFromDb.Product.SingleUnit.Name,
                                                 PieceUnitName = batchFromDb.Product.PieceUnit.Name,
                                                 PieceValue = batchFromDb.Product.PieceQuantity,
                                             };
                                if (result != null)
                                {
                                    // FirstOrDefault runs the query and keeps only the first
                                    // matching row.
                                    var currentBatch = result.FirstOrDefault();
                                    // Only batches with stock left are added, so a new batch with
                                    // zero or negative quantity never appears in the grid.
                                    if (Batch.CurrentQuantity > 0)
                                        {
                                            Batch.CurrentQuantity = Batch.CurrentQuantity;
                                            Batch.ProductName = currentBatch.ProductName;
                                            Batch.Modification = currentBatch.Modification;
                                            Batch.ProductGroupName = currentBatch.ProductGroupName;
                                            Batch.Notes = currentBatch.Notes;
                                            Batch.FactoryName = currentBatch.FactoryName;
                                            Batch.SupplierName = currentBatch.SupplierName;
                                            Batch.SertificateSeries = currentBatch.SertificateSeries;
                                            Batch.UnitName = currentBatch.UnitName;
                                            Batch.PieceUnitName = currentBatch.PieceUnitName;
                                            Batch.PieceValue = currentBatch.PieceValue;

                                            // Prices are scaled from single units to pieces: a
                                            // base price of 1.25 with PieceValue 12 becomes 15.00
                                            // after rounding to two decimals.
                                            if (Batch.BasePrice.HasValue)
                                            {
                                                Batch.BasePrice = Math.Round(Batch.BasePrice.Value * Batch.PieceValue, 2);
                                            }

                                            // The sell price is scaled and rounded in the same
                                            // way, but without a HasValue check.
                                            Batch.SellPrice = Math.Round(Batch.SellPrice.Value * Batch.PieceValue, 2);
                                            
                                            if (Batch.WholeSellPrice.HasValue)
                                            {
                                                Batch.WholeSellPrice = Math.Round(Batch.WholeSellPrice.Value * Batch.PieceValue, 2);
                                            }

                                            // Quantity goes the other way, dividing by PieceValue:
                                            // 30 single units with PieceValue 12 gives 2.5 pieces.
                                            Batch.CurrentQuantity = Math.Round(Batch.CurrentQuantity.Value / Batch.PieceValue, 2);
                                            batchesFromBatchs.Add(Batch);
                                        }
                                }
                            }
                        }
                        catch (Exception cx) { Logger.LogException(cx); }
                    // The refresh runs even when the lookup failed or nothing was added, and the
                    // method then stops without the update path below.
                    BatchGridView.RefreshData();
                    return;
                }

                var currentBatchsFromBatchs = batchFromBatchs;
                // For a batch already in the grid, the quantity is converted to pieces without
                // rounding, so 10 units with PieceValue 3 shows as 3.333….
                currentBatchsFromBatchs.CurrentQuantity = Batch.CurrentQuantity / currentBatchsFromBatchs.PieceValue;
                currentBatchsFromBatchs.IsActive = Batch.IsActive;

                // Sold-out entries are dropped only when negative sales and the display of
                // zero-quantity products are both disabled. Otherwise they stay and show zero or
                // less.
                if (!SettingManager.AllowNegativeSales && !SettingManager.ShowZeroQuantityProducts)
                {
                    if(currentBatchsFromBatchs.CurrentQuantity <= 0)
                    {
                        batchesFromBatchs.Remove(currentBatchsFromBatchs);
                    }

                }

                // The refresh makes the grid show the changed quantity, active flag or removal.
                BatchGridView.RefreshData();
            }
            catch (Exception ex)
            {
                // Exceptions outside the database lookup reach the cashier as a message box, and
                // the grid keeps whatever changes were already made.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
