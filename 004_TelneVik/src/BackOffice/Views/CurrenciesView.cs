/*
 * Shows the currency table in a read-only DevExpress grid and lets the user add, edit or remove
 * the focused currency. UpdateView builds a fresh list of CurrencyListModel rows and assigns it
 * straight to grid.DataSource. AddNew and EditSelected open SingleCurrencyForm and reload only
 * when the dialog returns Yes. DeleteSelected either deletes or deactivates the currency and then
 * reloads. Double-clicking a row runs EditSelected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.BackOffice.SingleObjectAddEditForms;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;


namespace TelneVik.BackOffice.Views
{
    public class CurrenciesView : XtraUserControl
    {
        private IContainer components;
        private GridControl grid;
        private GridView view;
        private BindingSource currencyBindingSource;
        private GridColumn colCode;
        private GridColumn colName;
        private GridColumn colCurrencyRate;
        private GridColumn colModifiedUserID;
        private GridColumn colModifiedDate;
        private GridColumn colIsActive;

        public CurrenciesView()
        {
            InitializeComponent();

            Dock = DockStyle.Fill;
            // Applied after InitializeComponent so the shared settings act on a grid view whose
            // columns already exist.
            SettingManager.SetGridViewSettings(view);
        }

        public void UpdateView()
        {
            try
            {
                using (dboDataContext dbContext = Document.Program.GetDboDataContext())
                {
                    // Rows whose rate equals exactly 1 come first, because true sorts after false
                    // and the order is descending; all rows are then sorted by Code. A null rate
                    // is shown as 1.
                    grid.DataSource = dbContext.Currencies
                        .OrderByDescending(item => item.CurrencyRate == (Decimal)1)
                        .ThenBy(item => item.Code)
                      .Select(item => new Data.Models.CurrencyListModel
                      {
                          Code = item.Code,
                          Name = item.Name,
                          CurrencyRate = item.CurrencyRate ?? 1,
                          IsActive = item.IsActive,
                          IsReverseRate = item.IsReverseRate,
                          ModifiedDate = item.ModifiedDate,
                          ModifiedUserName = item.ModifiedUserName
                      })
                       .ToList();
                }
            }
            catch (Exception exc)
            {
                // On failure the error is only logged, and the grid keeps whatever data it had
                // before.
                Logger.LogException(exc);
            }
        }

        public bool IsCurrencySelected
        {
            get
            {
                return GetSelected() != null;
            }
        }

        private Data.Models.CurrencyListModel GetSelected()
        {
            // The `as` cast gives null when no row is focused or when the focused row is not a
            // CurrencyListModel, so every caller must check for null.
            return view.GetRow(view.FocusedRowHandle) as Data.Models.CurrencyListModel;
        }

        public void AddNew()
        {
            // Passing null opens the form for a new currency rather than an existing one.
            var form = new SingleCurrencyForm(null);
            if (form.ShowDialog() == DialogResult.Yes)
            {
                UpdateView();
            }
        }

        public void EditSelected()
        {
            Data.Models.CurrencyListModel selected = GetSelected();
            if (selected == null)
            {
                return;
            }

            var form = new SingleCurrencyForm(selected);
            if (form.ShowDialog() == DialogResult.Yes)
            {
                UpdateView();
            }
        }
        public void DeleteSelected()
        {
            // If SettingManager.CanUserInCome is false, the method returns silently and shows no
            // message.
            if (!SettingManager.CanUserInCome)
                return;
            var selected = GetSelected();
            if (selected == null)
            {
                return;
            }

            if (MessageBox.Show(
                "Вы действительно хотите деактивировать валюту '" + selected.Name + "' ?",
                "Валют",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            try
            {
                using (dboDataContext dbContext = Document.Program.GetDboDataContext())
                {
                    // The grid row is a detached copy, so the entity is fetched again by Code in a
                    // new context before it is changed. If it is gone, the method returns before
                    // the refresh at the end.
                    var item = dbContext.Currencies.FirstOrDefault(f => f.Code == selected.Code);
                    if (item == null)
                    {
                        return;
                    }

                    // If any document, document batch or payment uses this code, the row is kept
                    // and only marked inactive. Otherwise it is deleted.
                    if (dbContext.Documents.Any(a => a.SettlementCurrency == selected.Code)
                        || dbContext.DocumentBatches.Any(a => a.SettlementCurrency == selected.Code)
                        || dbContext.Payments.Any(a => a.Currency == selected.Code))
                    {
                        item.IsActive = false;
                    }
                    else
                    {
                        dbContext.Currencies.DeleteOnSubmit(item);
                    }

                    // One SubmitChanges call writes whichever of the two changes was made.
                    dbContext.SubmitChanges();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }

            // The reload also runs after a logged failure, so the grid shows what the database now
            // holds.
            UpdateView();
        }

        private void view_DoubleClick(object sender, EventArgs e)
        {
            EditSelected();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The binding source typed as Currency is the data source only until
        /// UpdateView first replaces it. VisibleIndex puts Status at position 3, ahead of the
        /// modified columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grid = new GridControl();
            currencyBindingSource = new BindingSource(components);
            view = new GridView();
            colCode = new GridColumn();
            colName = new GridColumn();
            colCurrencyRate = new GridColumn();
            colModifiedUserID = new GridColumn();
            colModifiedDate = new GridColumn();
            colIsActive = new GridColumn();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)currencyBindingSource).BeginInit();
            ((ISupportInitialize)view).BeginInit();
            SuspendLayout();
            // 
            // grid
            // 
            grid.DataSource = currencyBindingSource;
            grid.Dock = DockStyle.Fill;
            grid.EmbeddedNavigator.Margin = new Padding(4, 4, 4, 4);
            grid.Location = new System.Drawing.Point(0, 0);
            grid.MainView = view;
            grid.Margin = new Padding(4, 4, 4, 4);
            grid.Name = "grid";
            grid.Size = new System.Drawing.Size(1178, 696);
            grid.TabIndex = 0;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            // 
            // currencyBindingSource
            // 
            currencyBindingSource.DataSource = typeof(Currency);
            // 
            // view
            // 
            view.Columns.AddRange(new GridColumn[] { colCode, colName, colCurrencyRate, colModifiedUserID, colModifiedDate, colIsActive });
            view.DetailHeight = 512;
            view.FixedLineWidth = 3;
            view.GridControl = grid;
            view.Name = "view";
            view.OptionsBehavior.ReadOnly = true;
            view.OptionsView.ShowGroupPanel = false;
            view.DoubleClick += new EventHandler(view_DoubleClick);
            // 
            // colCode
            // 
            colCode.Caption = "Код";
            colCode.FieldName = "Code";
            colCode.MinWidth = 30;
            colCode.Name = "colCode";
            colCode.OptionsColumn.AllowEdit = false;
            colCode.Visible = true;
            colCode.VisibleIndex = 0;
            colCode.Width = 144;
            // 
            // colName
            // 
            colName.Caption = "Название";
            colName.FieldName = "Name";
            colName.MinWidth = 30;
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 214;
            // 
            // colCurrencyRate
            // 
            colCurrencyRate.Caption = "Курс";
            colCurrencyRate.FieldName = "Rate";
            colCurrencyRate.MinWidth = 30;
            colCurrencyRate.Name = "colCurrencyRate";
            colCurrencyRate.OptionsColumn.AllowEdit = false;
            colCurrencyRate.Visible = true;
            colCurrencyRate.VisibleIndex = 2;
            colCurrencyRate.Width = 162;
            // 
            // colModifiedUserID
            // 
            colModifiedUserID.Caption = "Изменено";
            colModifiedUserID.FieldName = "ModifiedUserName";
            colModifiedUserID.MinWidth = 30;
            colModifiedUserID.Name = "colModifiedUserID";
            colModifiedUserID.OptionsColumn.AllowEdit = false;
            colModifiedUserID.Visible = true;
            colModifiedUserID.VisibleIndex = 4;
            colModifiedUserID.Width = 211;
            // 
            // colModifiedDate
            // 
            colModifiedDate.Caption = "Дата изменения";
            colModifiedDate.DisplayFormat.FormatString = "g";
            colModifiedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colModifiedDate.FieldName = "ModifiedDate";
            colModifiedDate.MinWidth = 30;
            colModifiedDate.Name = "colModifiedDate";
            colModifiedDate.OptionsColumn.AllowEdit = false;
            colModifiedDate.Visible = true;
            colModifiedDate.VisibleIndex = 5;
            colModifiedDate.Width = 205;
            // 
            // colIsActive
            // 
            colIsActive.Caption = "Статус";
            colIsActive.FieldName = "IsActive";
            colIsActive.MinWidth = 30;
            colIsActive.Name = "colIsActive";
            colIsActive.OptionsColumn.AllowEdit = false;
            colIsActive.Visible = true;
            colIsActive.VisibleIndex = 3;
            colIsActive.Width = 213;
            // 
            // CurrenciesView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grid);
            Margin = new Padding(4, 4, 4, 4);
            Name = "CurrenciesView";
            Size = new System.Drawing.Size(1178, 696);
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)currencyBindingSource).EndInit();
            ((ISupportInitialize)view).EndInit();
            ResumeLayout(false);
        }
    }
  
}
