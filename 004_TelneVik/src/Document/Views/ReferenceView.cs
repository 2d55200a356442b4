/*
 * Shows one reference list at a time (suppliers, countries, factories, product groups, units or
 * products) in a read-only, multi-select grid and lets the user add, edit and soft-delete its
 * entries. Setting ReferenceType calls UpdateView, which rebuilds the bound list from the database
 * with active rows only and switches the product-only columns on or off. AddReference,
 * EditReference and DeleteReference open a dialog or write to the database, then call UpdateView
 * again so the grid shows the change. The grid's Enter, Delete and double-click handlers route to
 * these same methods, and every one of them acts on whichever ReferenceType is current.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Document;
using TelneVik.BackOffice.ProductItemForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TelneVik.Document.Views
{
    public partial class ReferenceView : XtraUserControl
    {
        /// <summary>
        /// Starts as ProductByBarcodes, which the setter always accepts, so the constructor's
        /// assignment loads the view whatever type it is given.
        /// </summary>
        private ReferenceType _referenceType = ReferenceType.ProductByBarcodes;

        /// <summary>
        /// The list, binding and grid settings are set up before the type is assigned, because the
        /// setter's UpdateView call replaces the bound list and changes the grid columns.
        /// </summary>
        public ReferenceView(ReferenceType ReferenceType)
        {
            InitializeComponent();
            // An empty list keeps DataSource non-null if the first load fails.
            DataSource = new List<Reference>();
            bindingSource1.DataSource = DataSource;
            Dock = DockStyle.Fill;
            Framework.Configuration.SettingManager.SetGridViewSettings(ReferenceGridView);
            this.ReferenceType = ReferenceType;
        }

        public ReferenceType ReferenceType
        {
            get { return _referenceType; }
            set
            {
                // Assigning the current type again does nothing, except ProductByBarcodes, which
                // reloads on every assignment; any accepted assignment reloads with column filters
                // cleared.
                if (value != _referenceType || value == ReferenceType.ProductByBarcodes)
                {
                    _referenceType = value;
                    UpdateView(true);
                }
            }
        }

        /// <summary>
        /// UpdateView assigns a new list here rather than refilling this one, so a list reference
        /// taken earlier keeps the old rows.
        /// </summary>
        public List<Reference> DataSource { get; set; }

        /// <summary>
        /// Loads the active rows of the current reference; None hides the view. clearFilters drops
        /// the grid's column filters first; a product add or edit keeps them, so the list the user
        /// searched stays. The product columns show for products only, as the system settings allow.
        /// </summary>
        public void UpdateView(bool clearFilters)
        {
            if (ReferenceType == ReferenceType.None)
            {
                // The empty list is bound as well, so a later failed load shows nothing instead of
                // the previous list's rows.
                bindingSource1.DataSource = DataSource = new List<Reference>();
                Visible = false;
                return;
            }
            Visible = true;
            if (clearFilters)
            {
                ReferenceGridView.ClearColumnsFilter();
            }

            // Each optional product column needs both a product list and its own setting, e.g. VAT
            // shows only for Product with ProductVATVisible on; UnitName and PLU need only the
            // product list.
            bool isProduct = ReferenceType == ReferenceType.Product;
            ReferenceGridColumn_UnitName.Visible = ReferenceGridColumn_PLU.Visible = isProduct;
            ReferenceGridColumn_Group.Visible = isProduct && Framework.Configuration.SettingManager.ProductGroupNameVisible;
            ReferenceGridColumn_IdentityCode.Visible = isProduct && Framework.Configuration.SettingManager.ProductIdentityCodeVisible;
            ReferenceGridColumn_VAT.Visible = isProduct && Framework.Configuration.SettingManager.ProductVATVisible;
            maxPriceGridColumn.Visible = isProduct && Framework.Configuration.SettingManager.ProductMaxPriceVisible;
            colModifications.Visible = isProduct && Framework.Configuration.SettingManager.ProductModificationVisible;
            colMark.Visible = isProduct && Framework.Configuration.SettingManager.ProductMarkVisible;

            try
            {
                // The context lives only for this load; each query is materialised with ToList
                // inside the using block, so the grid never holds a query that needs the disposed
                // context.
                using (dboDataContext dbo = Program.GetDboDataContext())
                {
                    List<Reference> items;
                    switch (ReferenceType)
                    {
                        // Non-product lists map only ID and Name, so the other Reference fields
                        // stay at their defaults behind hidden columns.
                        case ReferenceType.Supplier:
                            items = dbo.Suppliers.Where(w => w.IsActive).Select(s => new Reference { ID = s.ID, Name = s.Name }).ToList();
                            break;
                        case ReferenceType.Country:
                            items = dbo.Countries.Where(w => w.IsActive).Select(s => new Reference { ID = s.ID, Name = s.Name }).ToList();
                            break;
                        case ReferenceType.Factory:
                            items = dbo.Factories.Where(w => w.IsActive).Select(s => new Reference { ID = s.ID, Name = s.Name }).ToList();
                            break;
                        case ReferenceType.ProductGroup:
                            items = dbo.ProductGroups.Where(w => w.IsActive).Select(s => new Reference { ID = s.ID, Name = s.Name }).ToList();
                            break;
                        case ReferenceType.Unit:
                            items = dbo.Units.Where(w => w.IsActive).Select(s => new Reference { ID = s.ID, Name = s.Name }).ToList();
                            break;
                        case ReferenceType.Product:
                            // GroupName and UnitName are read through the product's group and
                            // single-unit navigation properties within the same query.
                            items = dbo.Products.Where(w => w.IsActive).Select(s => new Reference
                            {
                                ID = s.ID,
                                Name = s.Name,
                                GroupID = s.GroupID,
                                GroupName = s.ProductGroup.Name,
                                UnitName = s.SingleUnit.Name,
                                PLU = s.PLU,
                                MaxPrice = s.MaxPrice,
                                Mark = s.Mark,
                                IdentityCode = s.IdentityCode,
                                VAT = s.VAT
                            }).ToList();
                            // A product's modifications are those its income lines were given.
                            ILookup<int, string> modifications = dbo.DocumentBatches.Where(w => w.Modification != null && w.Modification != "")
                                .Select(s => new { s.ProductID, s.Modification }).Distinct().ToList().ToLookup(l => l.ProductID, l => l.Modification);
                            // Distinct works on product and modification pairs, so a value
                            // repeated across batches appears once; e.g. batches of product 7
                            // marked "red", "red" and "blue" give "red, blue", in the order the
                            // rows came back. A product with no such batches gets an empty string,
                            // since a lookup returns an empty group for a missing key.
                            items.ForEach(item => item.Modifications = string.Join(", ", modifications[item.ID]));
                            break;
                        // Types without a query here, such as ProductByBarcodes, leave the view
                        // visible with an empty list.
                        default:
                            items = new List<Reference>();
                            break;
                    }
                    // The property and the binding source get the same new list.
                    bindingSource1.DataSource = DataSource = items;
                }
            }
            catch (Exception ex)
            {
                // On failure the grid keeps the rows it had.
                Framework.Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Every row lookup and column change in this class goes through the field this property
        /// reads and replaces.
        /// </summary>
        public GridView GridView
        {
            get { return ReferenceGridView; }
            set { ReferenceGridView = value; }
        }

        internal Reference GetCurrentReference()
        {
            // Uses the focused row, not the selection, so with several rows selected only the
            // focused one is edited; returns null when no Reference is behind the focused handle.
            return ReferenceGridView.GetRow(ReferenceGridView.FocusedRowHandle) as Reference;
        }

        internal int GetCurrentReferenceID()
        {
            Reference reference = GetCurrentReference();
            if (reference == null)
            {
                // 0 tells callers that no reference is focused.
                return 0;
            }
            return reference.ID;
        }

        /// <summary>
        /// Each add dialog starts with an empty name. The list reloads only when the dialog returns
        /// Yes, and a product add keeps the column filters. Types without a case, such as None, do
        /// nothing.
        /// </summary>
        public void AddReference()
        {
            switch (ReferenceType)
            {
                case ReferenceType.Supplier:
                    SingleSupplierAddForm supplierForm = new SingleSupplierAddForm(string.Empty);
                    if (supplierForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(true);
                    }
                    break;
                case ReferenceType.Country:
                    SingleCountryAddForm countryForm = new SingleCountryAddForm(string.Empty);
                    if (countryForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(true);
                    }
                    break;
                case ReferenceType.Factory:
                    SingleFactoryAddForm factoryForm = new SingleFactoryAddForm(string.Empty);
                    if (factoryForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(true);
                    }
                    break;
                case ReferenceType.ProductGroup:
                    SingleProductGroupAddForm productGroupForm = new SingleProductGroupAddForm(string.Empty);
                    if (productGroupForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(true);
                    }
                    break;
                case ReferenceType.Product:
                    SingleProductAddForm productForm = new SingleProductAddForm(string.Empty);
                    if (productForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(false);
                    }
                    break;
                case ReferenceType.Unit:
                    SingleUnitAddForm unitForm = new SingleUnitAddForm(string.Empty);
                    if (unitForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(true);
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns without opening a dialog when nothing is focused. The product form also receives
        /// the row's GroupID. The reload rules match AddReference.
        /// </summary>
        public void EditReference()
        {
            Reference reference = GetCurrentReference();
            if (reference == null)
            {
                return;
            }

            switch (ReferenceType)
            {
                case ReferenceType.Supplier:
                    SingleSupplierEditForm supplierForm = new SingleSupplierEditForm(reference.ID, reference.Name);
                    if (supplierForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(true);
                    }
                    break;
                case ReferenceType.Country:
                    SingleCountryEditForm countryForm = new SingleCountryEditForm(reference.ID, reference.Name);
                    if (countryForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(true);
                    }
                    break;
                case ReferenceType.Factory:
                    SingleFactoryEditForm factoryForm = new SingleFactoryEditForm(reference.ID, reference.Name);
                    if (factoryForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(true);
                    }
                    break;
                case ReferenceType.ProductGroup:
                    SingleProductGroupEditForm productGroupForm = new SingleProductGroupEditForm(reference.ID, reference.Name);
                    if (productGroupForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(true);
                    }
                    break;
                case ReferenceType.Product:
                    SingleProductEditForm productForm = new SingleProductEditForm(reference.ID, reference.Name, reference.GroupID);
                    if (productForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(false);
                    }
                    break;
                case ReferenceType.Unit:
                    SingleUnitEditForm unitForm = new SingleUnitEditForm(reference.ID, reference.Name);
                    if (unitForm.ShowDialog() == DialogResult.Yes)
                    {
                        UpdateView(true);
                    }
                    break;
            }
        }

        /// <summary>
        /// Acts on every selected row, unlike editing, which uses only the focused one.
        /// </summary>
        public void DeleteReference()
        {
            if (ReferenceGridView.SelectedRowsCount == 0)
            {
                MessageBox.Show("Не выбран наименования для удаления.", "Справочники", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("Вы уверены удалить выбранной позиции?", "Справочники", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // All selected rows are marked in one data context and written by a single
            // SubmitChanges call; if an exception is thrown it is logged and the grid is not
            // reloaded.
            try
            {
                using (dboDataContext dbo = Program.GetDboDataContext())
                {
                    foreach (int rowHandle in ReferenceGridView.GetSelectedRows())
                    {
                        Reference reference = ReferenceGridView.GetRow(rowHandle) as Reference;
                        DeleteItem(dbo, reference);
                    }

                    dbo.SubmitChanges();
                }
                // The reload drops the deactivated rows, since only active ones are queried, and
                // clears column filters.
                UpdateView(true);
            }
            catch (Exception ex)
            {
                Framework.Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Deletion is soft: the record stays in the database with IsActive false, so UpdateView
        /// stops listing it. An ID with no matching record is skipped.
        /// </summary>
        private void DeleteItem(dboDataContext dbo, Reference reference)
        {
            if (ReferenceType == ReferenceType.Country)
            {
                Country country = dbo.Countries.SingleOrDefault(s => s.ID == reference.ID);
                if (country != null)
                {
                    country.IsActive = false;
                }
            }
            else if (ReferenceType == ReferenceType.Factory)
            {
                Factory factory = dbo.Factories.SingleOrDefault(s => s.ID == reference.ID);
                if (factory != null)
                {
                    factory.IsActive = false;
                }
            }
            else if (ReferenceType == ReferenceType.ProductGroup)
            {
                ProductGroup productGroup = dbo.ProductGroups.SingleOrDefault(s => s.ID == reference.ID);
                if (productGroup != null)
                {
                    productGroup.IsActive = false;
                }
            }
            else if (ReferenceType == ReferenceType.Product)
            {
                Product product = dbo.Products.SingleOrDefault(s => s.ID == reference.ID);
                if (product != null)
                {
                    // Only products are also renamed, e.g. "Milk" becomes "(deleted) Milk";
                    // because inactive products are not listed, this view offers no second delete
                    // of the same product.
                    product.Name = "(deleted) " + product.Name;
                    product.IsActive = false;
                }
            }
            else if (ReferenceType == ReferenceType.Supplier)
            {
                Supplier supplier = dbo.Suppliers.SingleOrDefault(s => s.ID == reference.ID);
                // Branch-type suppliers are left active without a message, so they are still
                // listed after the reload.
                if (supplier != null && supplier.TypeID != (int)SupplierType.Branch)
                {
                    supplier.IsActive = false;
                }
            }
            else if (ReferenceType == ReferenceType.Unit)
            {
                Unit unit = dbo.Units.SingleOrDefault(s => s.ID == reference.ID);
                if (unit != null)
                {
                    unit.IsActive = false;
                }
            }
        }

        /// <summary>
        /// Double-click opens the edit dialog for the focused row.
        /// </summary>
        private void ReferenceGridView_DoubleClick(object sender, EventArgs e)
        {
            EditReference();
        }

        /// <summary>
        /// Enter edits the focused row and Delete runs the confirmed multi-row delete; other keys
        /// are left to the grid.
        /// </summary>
        private void ReferenceGridView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    EditReference();
                    break;
                case Keys.Delete:
                    DeleteReference();
                    break;
            }
        }

        #region Designer
        /// <summary>
        /// InitializeComponent never assigns components, so only base.Dispose does any work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid as read-only with multi-select, an auto-filter row, a count in the Name
        /// column's footer and sorting by name ascending. UpdateView overrides the column
        /// visibility set here on each load. The binding source starts with the Reference type, so
        /// columns bind by field name before any list is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReferenceGridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.ReferenceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ReferenceGridColumn_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenceGridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenceGridColumn_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenceGridColumn_Group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenceGridColumn_PLU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.maxPriceGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenceGridColumn_IdentityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenceGridColumn_VAT = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ReferenceGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferenceGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ReferenceGridControl
            // 
            this.ReferenceGridControl.DataSource = this.bindingSource1;
            this.ReferenceGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReferenceGridControl.Location = new System.Drawing.Point(0, 0);
            this.ReferenceGridControl.MainView = this.ReferenceGridView;
            this.ReferenceGridControl.Name = "ReferenceGridControl";
            this.ReferenceGridControl.Size = new System.Drawing.Size(1428, 779);
            this.ReferenceGridControl.TabIndex = 2;
            this.ReferenceGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ReferenceGridView});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(TelneVik.Data.Models.Reference);
            // 
            // ReferenceGridView
            // 
            this.ReferenceGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ReferenceGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.ReferenceGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ReferenceGridView.Appearance.Row.Options.UseFont = true;
            this.ReferenceGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ReferenceGridColumn_ID,
            this.ReferenceGridColumn_Name,
            this.ReferenceGridColumn_UnitName,
            this.ReferenceGridColumn_Group,
            this.ReferenceGridColumn_PLU,
            this.maxPriceGridColumn,
            this.colModifications,
            this.colMark,
            this.ReferenceGridColumn_IdentityCode,
            this.ReferenceGridColumn_VAT});
            this.ReferenceGridView.DetailHeight = 431;
            this.ReferenceGridView.FixedLineWidth = 3;
            this.ReferenceGridView.GridControl = this.ReferenceGridControl;
            this.ReferenceGridView.Name = "ReferenceGridView";
            this.ReferenceGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.ReferenceGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ReferenceGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.ReferenceGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.ReferenceGridView.OptionsBehavior.Editable = false;
            this.ReferenceGridView.OptionsBehavior.ReadOnly = true;
            this.ReferenceGridView.OptionsCustomization.AllowGroup = false;
            this.ReferenceGridView.OptionsDetail.AllowZoomDetail = false;
            this.ReferenceGridView.OptionsDetail.EnableMasterViewMode = false;
            this.ReferenceGridView.OptionsDetail.ShowDetailTabs = false;
            this.ReferenceGridView.OptionsSelection.MultiSelect = true;
            this.ReferenceGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.ReferenceGridView.OptionsView.EnableAppearanceOddRow = true;
            this.ReferenceGridView.OptionsView.ShowAutoFilterRow = true;
            this.ReferenceGridView.OptionsView.ShowDetailButtons = false;
            this.ReferenceGridView.OptionsView.ShowFooter = true;
            this.ReferenceGridView.OptionsView.ShowGroupedColumns = true;
            this.ReferenceGridView.OptionsView.ShowGroupPanel = false;
            this.ReferenceGridView.OptionsView.ShowIndicator = false;
            this.ReferenceGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.ReferenceGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ReferenceGridColumn_Name, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.ReferenceGridView.SynchronizeClones = false;
            this.ReferenceGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReferenceGridView_KeyDown);
            this.ReferenceGridView.DoubleClick += new System.EventHandler(this.ReferenceGridView_DoubleClick);
            // 
            // ReferenceGridColumn_ID
            // 
            this.ReferenceGridColumn_ID.Caption = "Код";
            this.ReferenceGridColumn_ID.FieldName = "ID";
            this.ReferenceGridColumn_ID.MaxWidth = 87;
            this.ReferenceGridColumn_ID.MinWidth = 87;
            this.ReferenceGridColumn_ID.Name = "ReferenceGridColumn_ID";
            this.ReferenceGridColumn_ID.Visible = true;
            this.ReferenceGridColumn_ID.VisibleIndex = 0;
            this.ReferenceGridColumn_ID.Width = 87;
            // 
            // ReferenceGridColumn_Name
            // 
            this.ReferenceGridColumn_Name.Caption = "Наименования";
            this.ReferenceGridColumn_Name.FieldName = "Name";
            this.ReferenceGridColumn_Name.MinWidth = 23;
            this.ReferenceGridColumn_Name.Name = "ReferenceGridColumn_Name";
            this.ReferenceGridColumn_Name.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Name", "Кол-во {0}")});
            this.ReferenceGridColumn_Name.Visible = true;
            this.ReferenceGridColumn_Name.VisibleIndex = 1;
            this.ReferenceGridColumn_Name.Width = 196;
            // 
            // ReferenceGridColumn_UnitName
            // 
            this.ReferenceGridColumn_UnitName.Caption = "Единица измерения";
            this.ReferenceGridColumn_UnitName.FieldName = "UnitName";
            this.ReferenceGridColumn_UnitName.MinWidth = 140;
            this.ReferenceGridColumn_UnitName.Name = "ReferenceGridColumn_UnitName";
            this.ReferenceGridColumn_UnitName.Visible = true;
            this.ReferenceGridColumn_UnitName.VisibleIndex = 2;
            this.ReferenceGridColumn_UnitName.Width = 140;
            // 
            // ReferenceGridColumn_Group
            // 
            this.ReferenceGridColumn_Group.Caption = "Группа";
            this.ReferenceGridColumn_Group.FieldName = "GroupName";
            this.ReferenceGridColumn_Group.MaxWidth = 300;
            this.ReferenceGridColumn_Group.MinWidth = 23;
            this.ReferenceGridColumn_Group.Name = "ReferenceGridColumn_Group";
            this.ReferenceGridColumn_Group.Visible = true;
            this.ReferenceGridColumn_Group.VisibleIndex = 3;
            this.ReferenceGridColumn_Group.Width = 264;
            // 
            // ReferenceGridColumn_PLU
            // 
            this.ReferenceGridColumn_PLU.Caption = "PLU";
            this.ReferenceGridColumn_PLU.FieldName = "PLU";
            this.ReferenceGridColumn_PLU.MaxWidth = 87;
            this.ReferenceGridColumn_PLU.MinWidth = 87;
            this.ReferenceGridColumn_PLU.Name = "ReferenceGridColumn_PLU";
            this.ReferenceGridColumn_PLU.Visible = true;
            this.ReferenceGridColumn_PLU.VisibleIndex = 4;
            this.ReferenceGridColumn_PLU.Width = 87;
            // 
            // maxPriceGridColumn
            // 
            this.maxPriceGridColumn.Caption = "Максимальная цена";
            this.maxPriceGridColumn.DisplayFormat.FormatString = "n2";
            this.maxPriceGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maxPriceGridColumn.FieldName = "MaxPrice";
            this.maxPriceGridColumn.MinWidth = 140;
            this.maxPriceGridColumn.Name = "maxPriceGridColumn";
            this.maxPriceGridColumn.Visible = true;
            this.maxPriceGridColumn.VisibleIndex = 8;
            this.maxPriceGridColumn.Width = 140;
            // 
            // colModifications
            // 
            this.colModifications.Caption = "Модификации";
            this.colModifications.FieldName = "Modifications";
            this.colModifications.MinWidth = 140;
            this.colModifications.Name = "colModifications";
            this.colModifications.Visible = true;
            this.colModifications.VisibleIndex = 5;
            this.colModifications.Width = 140;
            // 
            // colMark
            // 
            this.colMark.Caption = "Маркировка товара";
            this.colMark.FieldName = "Mark";
            this.colMark.MinWidth = 140;
            this.colMark.Name = "colMark";
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 9;
            this.colMark.Width = 140;
            // 
            // ReferenceGridColumn_IdentityCode
            // 
            this.ReferenceGridColumn_IdentityCode.Caption = "МХИК";
            this.ReferenceGridColumn_IdentityCode.FieldName = "IdentityCode";
            this.ReferenceGridColumn_IdentityCode.MinWidth = 23;
            this.ReferenceGridColumn_IdentityCode.Name = "ReferenceGridColumn_IdentityCode";
            this.ReferenceGridColumn_IdentityCode.Visible = true;
            this.ReferenceGridColumn_IdentityCode.VisibleIndex = 6;
            this.ReferenceGridColumn_IdentityCode.Width = 87;
            // 
            // ReferenceGridColumn_VAT
            // 
            this.ReferenceGridColumn_VAT.Caption = "НДС";
            this.ReferenceGridColumn_VAT.FieldName = "VAT";
            this.ReferenceGridColumn_VAT.MinWidth = 23;
            this.ReferenceGridColumn_VAT.Name = "ReferenceGridColumn_VAT";
            this.ReferenceGridColumn_VAT.Visible = true;
            this.ReferenceGridColumn_VAT.VisibleIndex = 7;
            this.ReferenceGridColumn_VAT.Width = 87;
            // 
            // ReferenceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReferenceGridControl);
            this.Name = "ReferenceView";
            this.Size = new System.Drawing.Size(1428, 779);
            ((System.ComponentModel.ISupportInitialize)(this.ReferenceGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferenceGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private DevExpress.XtraGrid.GridControl ReferenceGridControl;
        /// <summary>
        /// The GridView property exposes and can replace this field.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView ReferenceGridView;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenceGridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenceGridColumn_Group;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenceGridColumn_ID;
        /// <summary>
        /// UpdateView assigns each new list to this grid data source.
        /// </summary>
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn maxPriceGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenceGridColumn_PLU;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenceGridColumn_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colModifications;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenceGridColumn_IdentityCode;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenceGridColumn_VAT;
        #endregion
    }
}
