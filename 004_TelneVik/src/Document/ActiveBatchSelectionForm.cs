/*
 * Shows active stock batches in a grid, lets the user tick some of them and hands back the ticked
 * batches' DocumentBatchID values. The constructor only stores the filters. Load runs
 * PopulateBatchs, which queries the data context, rescales prices and quantities by PieceValue,
 * and binds a List<Batch> sorted by product name. The toolbar buttons, the Space key and the
 * checkbox editor all write the bound Batch objects' IsActive flag, which acts as the selection.
 * FormClosing sets DialogResult to Yes only after Accept; callers then read
 * SelectedDocumentBatchsID.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using TelneVik.Framework;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel.DataAnnotations;
using TelneVik.Data.Models;
using TelneVik.Data;
using Batch = TelneVik.Data.Models.Batch;
using Session = TelneVik.Framework.Session;

// ReSharper disable once CheckNamespace
namespace TelneVik.Document
{
  public partial class ActiveBatchSelectionForm : XtraForm
  {
    /// <summary>
    /// Set only by the Accept button and read in FormClosing to choose the DialogResult.
    /// </summary>
    private bool IsClosedBySaveButton;
    private string _settlementCurrency;
    /// <summary>
    /// When true, the query keeps only batches in _settlementCurrency, or only batches with no
    /// currency when that value is blank.
    /// </summary>
    private bool _filterByCurrency;
    private DateTime _documentDate;
    /// <summary>
    /// When true, only batches with a positive quantity are listed; zero-quantity batches are
    /// always left out.
    /// </summary>
    private bool _hideNegativeBatches;

    private int? _supplierID { get; set; }

    /// <summary>
    /// Must be assigned before Load: it then sets the grid caption and limits the query to matching
    /// batches.
    /// </summary>
    public string Barcode { get; set; }

    /// <summary>
    /// Returns null until the grid is bound to a List&lt;Batch&gt;. The LINQ result is lazy, so it
    /// reads the IsActive flags as they are at enumeration time.
    /// </summary>
    public IEnumerable<int> SelectedDocumentBatchsID
    {
      get
      {
        var batchs = BatchsGridControl.DataSource as List<Batch>;
        if (batchs == null) return null;
        return batchs.Where(w => w.IsActive).Select(s => s.DocumentBatchID);
      }
    }

    /// <summary>
    /// No data is read here; PopulateBatchs runs on Load, so Barcode can still be set between
    /// construction and Show.
    /// </summary>
    public ActiveBatchSelectionForm(DateTime DocumentDate, int? SupplierID, bool filterByCurrency = false, string settlementCurrency = null, bool hideNegativeBatches = true)
    {
      InitializeComponent();

      Icon = Session.GetAppIcon;
      this._documentDate = DocumentDate;
      this._supplierID = SupplierID;
      this._filterByCurrency = filterByCurrency;
      this._settlementCurrency = settlementCurrency;
      this._hideNegativeBatches = hideNegativeBatches;

      Framework.Configuration.SettingManager.SetGridViewSettings(view);
    }

    private void ActiveBatchSelectionForm_Load(object sender, EventArgs e)
    {
      // A whitespace-only barcode counts as none, matching the check in PopulateBatchs.
      if (!string.IsNullOrWhiteSpace(Barcode))
      {
        view.ViewCaption = this.Text + " по штрих коду " + Barcode;
        view.OptionsView.ShowViewCaption = true;
      }

      PopulateBatchs(_documentDate);
    }

    private void PopulateBatchs(DateTime DocumentDate)
    {
      try
      {
        using (var ctx = Program.GetDboDataContext())
        {
          // Comparing date parts means a batch activated at any time on the document day still
          // qualifies.
          DateTime dt = DocumentDate.Date;
          var qb = ctx.Batches.Where(batch => batch.IsActive && batch.ActivationDate.Date <= dt && batch.CurrentQuantity != 0);
          if (_hideNegativeBatches)
          {
            qb = qb.Where(w => w.CurrentQuantity > 0);
          }
          if (_supplierID.HasValue)
          {
            qb = qb.Where(w => w.DocumentBatch.SupplierID == _supplierID);
          }
          if (_filterByCurrency)
          {
            if (!string.IsNullOrWhiteSpace(_settlementCurrency))
            {
              qb = qb.Where(w => w.DocumentBatch.SettlementCurrency == _settlementCurrency);
            }
            else
            {
              // With the currency filter on but no currency given, only batches whose currency is
              // null or empty match.
              qb = qb.Where(w => w.DocumentBatch.SettlementCurrency == null || w.DocumentBatch.SettlementCurrency == "");
            }
          }

          if (!string.IsNullOrWhiteSpace(Barcode))
          {
            // Matches either the batch's own barcode or any barcode held by its product.
            qb = qb.Where(w => w.Barcode == Barcode || w.Product.Barcodes.Contains(Barcode));
          }

          // ID holds the parent document batch when there is one, otherwise its own
          // DocumentBatchID. The "Код партии" column therefore shows the parent, while
          // SelectedDocumentBatchsID returns DocumentBatchID.
          var batchsList = qb
            .Select(batch => new TelneVik.Data.Models.Batch
            {
              ID = batch.DocumentBatch.ParentID.GetValueOrDefault(batch.DocumentBatchID),
              DocumentBatchID = batch.DocumentBatchID,
              Barcode = batch.Barcode,
              CountryName = batch.Country.Name,
              CurrentQuantity = batch.CurrentQuantity,
              ExpireDate = batch.ExpireDate,
              ProductID = batch.ProductID,
              ProductCode = batch.Product.Code,
              ProductName = batch.Product.Name,
              Modification = batch.DocumentBatch.Modification,
              ProductGroupName = batch.Product.ProductGroup != null ? batch.Product.ProductGroup.Name : string.Empty,
              SellPrice = batch.SellPrice,
              WholeSellPrice = batch.WholeSellPrice,
              UnitName = batch.Unit.Name,
              FactoryName = batch.Factory.Name,
              SupplierName = batch.DocumentBatch.Supplier.Name,
              SupplierID = batch.DocumentBatch.SupplierID,
              BasePrice = (decimal?)batch.DocumentBatch.BasePrice,
              PieceUnitName = batch.Product.PieceUnit.Name,
              PieceValue = batch.Product.PieceQuantity,
            }).ToList();

          // Prices become per-pack and quantity pack-based. Example: quantity 25, PieceValue 10,
          // SellPrice 1.5 gives SellPrice 15.00 and quantity 2.5. The remainder 25 % 10 = 5 adds
          // two detail rows: 2 packs (2.50 cast to int) and 5 pieces at the unscaled price. A
          // PieceValue of zero throws, and the catch below logs it.
          foreach (var item in batchsList)
          {
            // Taken before any change, so it keeps the original per-piece price and quantity for
            // the remainder detail row.
            var initial = item.Clone();

            if (item.BasePrice.HasValue)
            {
              item.BasePrice = Math.Round((decimal)item.BasePrice * item.PieceValue, 2);
            }
            item.SellPrice = Math.Round(((decimal)item.SellPrice * item.PieceValue), 2);
            if (item.WholeSellPrice.HasValue)
            {
              item.WholeSellPrice = Math.Round(((decimal)item.WholeSellPrice * item.PieceValue), 2);
            }

            // Taken after price scaling but before the quantity division, so the whole-pack detail
            // row carries pack prices.
            var clone = item.Clone();

            item.CurrentQuantity = Math.Round(((decimal)item.CurrentQuantity / item.PieceValue), 2);
            // The int cast drops any fractional part of the quantity before the remainder is
            // taken.
            var cur = ((int)initial.CurrentQuantity % initial.PieceValue);
            if (cur != 0)
            {
              item.Detail = new List<Batch>();
              clone.CurrentQuantity = (int)Math.Round(((decimal)initial.CurrentQuantity / initial.PieceValue), 2);
              item.Detail.Add(clone);
              initial.CurrentQuantity = cur;
              initial.UnitName = initial.PieceUnitName;
              item.Detail.Add(initial);
            }

          }

          // Binds a new List<Batch>. The select, unselect and invert handlers and
          // SelectedDocumentBatchsID all cast DataSource to that type.
          BatchsGridControl.DataSource = batchsList.OrderBy(o => o.ProductName).ToList();
        }
      }
      catch (Exception exc)
      {
        // Errors are only logged, so the form stays open with an unbound grid.
        Logger.LogException(exc);
      }
    }

    private void barSelectAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Commits any pending checkbox edit first, so the editor does not write an old value back
      // over the bulk change.
      view.CloseEditor();
      // Takes rows from the view, so only rows passing the auto-filter row are ticked. Unselect
      // and invert work on the whole data source instead.
      var list = GetDataRows(view);
      if (list == null) return;

      list.ForEach(item =>
      {
        item.IsActive = true;
      });
      view.RefreshData();
    }

    /// <summary>
    /// Walks data row indexes 0 to DataRowCount-1. A row that is not a Batch is added as null.
    /// </summary>
    private List<Batch> GetDataRows(DevExpress.XtraGrid.Views.Base.ColumnView view)
    {
      if (view == null) return null;
      var batchesList = new List<Batch>();
      for (int i = 0; i < view.DataRowCount; i++)
        batchesList.Add(view.GetRow(i) as Batch);
      return batchesList;
    }

    private void barUnselectAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      view.CloseEditor();
      var list = BatchsGridControl.DataSource as List<Batch>;
      if (list == null) return;

      list.ForEach(item => {
        item.IsActive = false;
      });
      view.RefreshData();
    }

    private void barInvertAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      view.CloseEditor();
      var list = BatchsGridControl.DataSource as List<Batch>;
      if (list == null) return;

      list.ForEach(item => {
        item.IsActive = !item.IsActive;
      });
      view.RefreshData();
    }

    /// <summary>
    /// Closing any other way than Accept, including Cancel, yields No.
    /// </summary>
    private void ActiveBatchSelectionForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (IsClosedBySaveButton)
        DialogResult = DialogResult.Yes;
      else
        DialogResult = DialogResult.No;
    }

    /// <summary>
    /// A batch whose expiry is today or earlier is drawn in red. One expiring within the next month
    /// is drawn in deep pink, for example 20 days ahead.
    /// </summary>
    private void BatchGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
      var batch = view.GetRow(e.RowHandle) as Batch;
      if (batch == null) return;
      if (batch.ExpireDate.HasValue)
      {
        var now = System.DateTime.Now.Date;
        if (batch.ExpireDate <= now)
        {
          e.Appearance.ForeColor = System.Drawing.Color.Red;
        }
        else
          if (batch.ExpireDate >= now && batch.ExpireDate <= now.AddMonths(1))
        {
          e.Appearance.ForeColor = System.Drawing.Color.DeepPink;
        }
      }
    }

    private void BatchsGridControl_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        // Return is consumed with no action.
        case Keys.Return:
          break;

        case Keys.Space:
          // Space in the checkbox column is left to that column's own editor, so the row is not
          // toggled twice.
          if (view.FocusedColumn != colSelection)
          {
            var batch = view.GetRow(view.FocusedRowHandle) as Batch;
            if (batch != null)
            {
              batch.IsActive = !batch.IsActive;
              view.RefreshData();
            }
          }
          break;

        default:
          break;
      }
    }

    /// <summary>
    /// Writes the new check state straight to the focused row's Batch, so selections count even
    /// while the editor is still open.
    /// </summary>
    private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
    {
      var checkEdit = sender as CheckEdit;
      if (checkEdit != null)
      {
        var batch = view.GetRow(view.FocusedRowHandle) as Batch;
        if (batch != null)
        {
          batch.IsActive = checkEdit.Checked;
          view.RefreshData();
        }
      }
    }

    private void BatchGridView_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
    {
      // Detail levels get a banded view that copies the main view's settings, without a group
      // panel.
      var view = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView(BatchsGridControl);
      view.Assign(this.view, true);
      view.OptionsView.ShowGroupPanel = false;
      e.DefaultView = view;
    }

    private void button_Accept_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Set before Close so FormClosing sees it when choosing Yes.
      IsClosedBySaveButton = true;
      Close();
    }

    private void button_Close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Close();
    }
  }
}
