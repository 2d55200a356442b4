/*
 * Shows payments in a DevExpress grid, filtered by a date range and an optional contractor, and
 * lets the user add, edit, soft-delete and print them. UpdateView does every refresh: it reloads
 * the contractor lookup, queries payments joined to suppliers through a new data context, and
 * binds the projected Payment models to the grid. Add, edit and delete refresh through it
 * afterwards. Edit and delete both act on the grid's focused row. Inactive payments stay in the
 * list and are drawn struck through by a format rule added in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelneVik.BackOffice.SingleObjectAddEditForms;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Document;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Report;

namespace TelneVik.BackOffice.Views
{
    public class PaymentsView : DevExpress.XtraEditors.XtraUserControl
    {
        public PaymentsView()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            SettingManager.SetGridViewSettings(view);
            // Must run after InitializeComponent, because the rule references view and
            // colIsActive, which are still null before it.
            SetIsActiveRule();
            // Default range starts at midnight on the first of the current month. UpdateView
            // compares with >, so a payment stamped exactly at that instant falls outside the
            // range.
            date_From.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Midnight tomorrow minus one millisecond, i.e. today 23:59:59.999, so with the <=
            // comparison in UpdateView all of today is included.
            date_To.EditValue = DateTime.Today.AddDays(1).AddMilliseconds(-1);
            date_To.Properties.MaxValue = new DateTime(2100, 01, 01);
        }

        /// <summary>
        /// Rebinds the contractor lookup on every call. Suppliers are kept when active or when ID
        /// is 1, whatever its state. On an exception it only logs, so the previous list stays
        /// bound.
        /// </summary>
        private void LoadContractors()
        {
            try
            {
                using (var dc = Program.GetDboDataContext())
                {
                    List<Supplier> contractors = dc.Suppliers.Where(w => w.IsActive || w.ID == 1).ToList();
                    supplierModelBindingSource.DataSource = SupplierConvertor.ToModel(contractors);
                }
            }
            catch (Exception exception)
            {
                Logger.LogException(exception);
            }
        }
        /// <summary>
        /// Builds a row-level rule on colIsActive. Any row whose IsActive equals false gets a
        /// silver, strikethrough copy of the row font. HighPriority makes this appearance win over
        /// other row appearances.
        /// </summary>
        private void SetIsActiveRule()
        {
            var gridFormatRule = new DevExpress.XtraGrid.GridFormatRule();
            var formatConditionRuleValue = new DevExpress.XtraEditors.FormatConditionRuleValue();
            gridFormatRule.ApplyToRow = true;
            gridFormatRule.Column = colIsActive;
            gridFormatRule.Name = "Format0";
            formatConditionRuleValue.Appearance.Font = new Font(view.Appearance.Row.Font.FontFamily, view.Appearance.Row.Font.Size, FontStyle.Strikeout);
            formatConditionRuleValue.Appearance.ForeColor = Color.Silver;
            formatConditionRuleValue.Appearance.Options.HighPriority = true;
            formatConditionRuleValue.Appearance.Options.UseFont = true;
            formatConditionRuleValue.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue.Value1 = false;
            gridFormatRule.Rule = formatConditionRuleValue;
            view.FormatRules.Add(gridFormatRule);
        }
        /// <summary>
        /// Filter values are read into locals before the context opens, so the query closure
        /// captures plain values that LINQ can translate.
        /// </summary>
        public void UpdateView()
        {
            LoadContractors();
            try
            {
                DateTime dateFrom = date_From.DateTime;
                DateTime dateTo = date_To.DateTime;
                // EditValue is the supplier Id (ValueMember "Id"). It becomes null after the
                // Delete button clears it, and then the contractor condition below is skipped.
                int? contractorId = (int?)look_Contractors.EditValue;
                using (var dc = Program.GetDboDataContext())
                {
                    // Inner join on ContractorID, so a payment with no matching supplier row is
                    // dropped. Rows are kept when dateFrom < DateTime <= dateTo. Document is
                    // prefixed with "№ " and Class is cast to the PaymentClass enum.
                    var query = dc.Payments.Join(dc.Suppliers, i => i.ContractorID, supplier => supplier.ID,
                        (i, supplier) => new {i, supplier}).Where(
                            h => h.i.DateTime > dateFrom && h.i.DateTime <= dateTo &&
                                 (!contractorId.HasValue || h.i.ContractorID == contractorId)).Select(h => new Data.Models.Payment
                                 {
                                     Id = h.i.ID,
                                     Contractor = h.supplier.Name,
                                     Document = "№ " + h.i.DocumentID,
                                     Amount = h.i.Amount,
                                     Currency = h.i.Currency,
                                     CurrencyRate = h.i.CurrencyRate,
                                     DateTime = h.i.DateTime,
                                     Class = (PaymentClass)h.i.Class,
                                     Notes = h.i.Notes,
                                     ModifiedUser = h.i.ModifiedUser,
                                     ModifiedDate = h.i.ModifiedDate,
                                     IsActive = h.i.IsActive
                                 });
                    // ToList runs the query before the using block disposes the context. This
                    // replaces the grid's designer binding to paymentBindingSource.
                    grid.DataSource = query.ToList();
                }
            }
            catch (Exception exception)
            {
                Logger.LogException(exception);
            }
        }

        public void AddPayment()
        {
            // A null argument opens the form for a new payment. The grid reloads only when the
            // dialog returns OK.
            var frm =new SinglePaymentAddForm(null);
            if (frm.ShowDialog() == DialogResult.OK)
                UpdateView();
        }

        public void EditSelected()
        {
            // Null when nothing is focused or the focused row is not a Payment, such as a group
            // row.
            Data.Models.Payment selected = view.GetFocusedRow() as Data.Models.Payment;
            if (selected == null)
                return;
            var frm =new SinglePaymentEditForm(selected.Id);
            if (frm.ShowDialog() == DialogResult.OK)
                UpdateView();
        }

        /// <summary>
        /// Soft-deletes the focused payment after a Yes/No confirmation. If the payment is linked
        /// to an encashment, its sum is zeroed only when that encashment's session is still open.
        /// </summary>
        internal void DeleteSelected()
        {
            Data.Models.Payment selected = view.GetFocusedRow() as Data.Models.Payment;
            if (selected == null)
                return;
            if (
                MessageBox.Show(String.Format("Вы действительно хотите удалить платежа '{0}' ?", selected.Id), "Платёж",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            try
            {
                using (var dc = Program.GetDboDataContext())
                {
                    // Reloads by Id. If the row is gone, the method returns without refreshing.
                    var item = dc.Payments.FirstOrDefault(f => f.ID == selected.Id);
                    if (item == null)
                        return;
                    // The link to an encashment is by value, not by key: same date-time and same
                    // amount in default currency. The first such match is used.
                    var encashment = dc.Encashments.FirstOrDefault(
                        a => a.Date == item.DateTime && a.Summ == (decimal?) item.AmountInDefaultCurrency);
                    if (encashment != null)
                    {
                        var encashment_session = dc.Sessions.FirstOrDefault(s=> s.ID == encashment.SessionID);
                        // With no session found, nothing is changed and no refresh happens.
                        if (encashment_session == null)
                            return;
                        // A closed session blocks the delete. The user is told to enter an
                        // offsetting payment instead.
                        if (encashment_session.ClosedDate != null)
                        {
                            MessageBox.Show("Платеж был создан из кассы и не может быть удален. Пожалуйста, создайте платеж с противоположной суммой.");

                            return;
                        }
                        // Only reached while the session is open, so the encashment stops counting
                        // this amount.
                        encashment.Summ = 0;
                    }
                    item.IsActive = false;
                    item.ModifiedUser = TelneVik.Framework.Session.UserName;
                    item.ModifiedDate = DateTime.Now;
                    // One submit writes both the encashment and the payment change.
                    dc.SubmitChanges();
                }
            }
            catch (Exception exception)
            {
                Logger.LogException(exception);
            }
            // Reached after a successful submit or a logged exception. The early returns above
            // skip this refresh.
            UpdateView();
        }

        private void view_DoubleClick(object sender, EventArgs e)
        {
            EditSelected();
        }

        private void button_Show_Click(object sender, EventArgs e)
        {
            UpdateView();
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            DataGridPrinter printer = new DataGridPrinter();
            // BestFit widens columns for printing, and UnBestFit after Print restores them.
            printer.BestFit(view);
            List<ReportCaption> captions = new List<ReportCaption>();
            captions.Add(new ReportCaption("Платежи", HorizontalAlignment.Center)
            {
                Font = new Font(grid.Font.Name, 10, FontStyle.Bold)
            });
            // The caption uses the editors' current values, which can differ from the filter last
            // applied by UpdateView.
            captions.Add(new ReportCaption("Дата с " + Convert.ToDateTime(date_From.EditValue).ToShortDateString() + " по " + Convert.ToDateTime(date_To.EditValue).ToShortDateString(), HorizontalAlignment.Left)
            {
                Font = new Font(grid.Font.Name, 10, FontStyle.Regular)
            });
            // NullText is empty, so a cleared lookup has blank text and the contractor line is
            // left out.
            if (!string.IsNullOrWhiteSpace(look_Contractors.Text))
            {
                captions.Add(new ReportCaption("Контрагент: " + look_Contractors.Text, HorizontalAlignment.Left)
                {
                    Font = new Font(grid.Font.Name, 10, FontStyle.Regular)
                });
            }
            printer.Print(grid, true, captions);
            printer.UnBestFit(view);
        }

        private void look_Contractors_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clearing the value removes the contractor filter on the next search.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                look_Contractors.EditValue = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The payment grid is read-only, with an auto-filter row and footer. colIsActive and
        /// colDocument are never made visible. The lookup popup groups suppliers by Type, sorted
        /// ascending, and shows Name.
        /// </summary>
        private void InitializeComponent()
        {
            colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            grid = new DevExpress.XtraGrid.GridControl();
            paymentBindingSource = new BindingSource();
            view = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colContractor = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrencyRate = new DevExpress.XtraGrid.Columns.GridColumn();
            colClass = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifiedUser = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifiedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            look_Contractors = new DevExpress.XtraEditors.GridLookUpEdit();
            supplierModelBindingSource = new BindingSource();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colType = new DevExpress.XtraGrid.Columns.GridColumn();
            button_Print = new DevExpress.XtraEditors.SimpleButton();
            button_Show = new DevExpress.XtraEditors.SimpleButton();
            date_To = new DevExpress.XtraEditors.DateEdit();
            date_From = new DevExpress.XtraEditors.DateEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)paymentBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)view).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)look_Contractors.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)supplierModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)date_To.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)date_To.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)date_From.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)date_From.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            SuspendLayout();
            // 
            // colIsActive
            // 
            colIsActive.FieldName = "IsActive";
            colIsActive.MinWidth = 30;
            colIsActive.Name = "colIsActive";
            colIsActive.Width = 112;
            // 
            // grid
            // 
            grid.DataSource = paymentBindingSource;
            grid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grid.Location = new Point(12, 76);
            grid.MainView = view;
            grid.Margin = new System.Windows.Forms.Padding(4);
            grid.Name = "grid";
            grid.Size = new Size(1489, 789);
            grid.TabIndex = 6;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            // 
            // paymentBindingSource
            // 
            paymentBindingSource.DataSource = typeof(Data.Models.Payment);
            // 
            // view
            // 
            view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colId,
                colDateTime,
                colContractor,
                colDocument,
                colAmount,
                colCurrency,
                colCurrencyRate,
                colClass,
                colNotes,
                colIsActive,
                colModifiedUser,
                colModifiedDate});
            view.DetailHeight = 512;
            view.FixedLineWidth = 3;
            view.GridControl = grid;
            view.Name = "view";
            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.ReadOnly = true;
            view.OptionsView.ShowAutoFilterRow = true;
            view.OptionsView.ShowFooter = true;
            view.OptionsView.ShowGroupPanel = false;
            view.DoubleClick += new EventHandler(view_DoubleClick);
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.MaxWidth = 150;
            colId.MinWidth = 75;
            colId.Name = "colId";
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 82;
            // 
            // colDateTime
            // 
            colDateTime.FieldName = "DateTime";
            colDateTime.MinWidth = 180;
            colDateTime.Name = "colDateTime";
            colDateTime.Visible = true;
            colDateTime.VisibleIndex = 1;
            colDateTime.Width = 186;
            // 
            // colContractor
            // 
            colContractor.FieldName = "Contractor";
            colContractor.MinWidth = 30;
            colContractor.Name = "colContractor";
            colContractor.Visible = true;
            colContractor.VisibleIndex = 2;
            colContractor.Width = 203;
            // 
            // colDocument
            // 
            colDocument.FieldName = "Document";
            colDocument.MinWidth = 30;
            colDocument.Name = "colDocument";
            colDocument.Width = 138;
            // 
            // colAmount
            // 
            colAmount.FieldName = "Amount";
            colAmount.MinWidth = 180;
            colAmount.Name = "colAmount";
            colAmount.Visible = true;
            colAmount.VisibleIndex = 3;
            colAmount.Width = 180;
            // 
            // colCurrency
            // 
            colCurrency.FieldName = "Currency";
            colCurrency.MinWidth = 75;
            colCurrency.Name = "colCurrency";
            colCurrency.Visible = true;
            colCurrency.VisibleIndex = 4;
            colCurrency.Width = 103;
            // 
            // colCurrencyRate
            // 
            colCurrencyRate.FieldName = "CurrencyRate";
            colCurrencyRate.MinWidth = 90;
            colCurrencyRate.Name = "colCurrencyRate";
            colCurrencyRate.Visible = true;
            colCurrencyRate.VisibleIndex = 5;
            colCurrencyRate.Width = 110;
            // 
            // colClass
            // 
            colClass.FieldName = "Class";
            colClass.MinWidth = 30;
            colClass.Name = "colClass";
            colClass.Visible = true;
            colClass.VisibleIndex = 6;
            colClass.Width = 212;
            // 
            // colNotes
            // 
            colNotes.FieldName = "Notes";
            colNotes.MinWidth = 30;
            colNotes.Name = "colNotes";
            colNotes.Visible = true;
            colNotes.VisibleIndex = 7;
            colNotes.Width = 401;
            // 
            // colModifiedUser
            // 
            colModifiedUser.FieldName = "ModifiedUser";
            colModifiedUser.MinWidth = 30;
            colModifiedUser.Name = "colModifiedUser";
            colModifiedUser.Visible = true;
            colModifiedUser.VisibleIndex = 8;
            colModifiedUser.Width = 167;
            // 
            // colModifiedDate
            // 
            colModifiedDate.FieldName = "ModifiedDate";
            colModifiedDate.MinWidth = 30;
            colModifiedDate.Name = "colModifiedDate";
            colModifiedDate.Visible = true;
            colModifiedDate.VisibleIndex = 9;
            colModifiedDate.Width = 167;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(look_Contractors);
            layoutControl1.Controls.Add(grid);
            layoutControl1.Controls.Add(button_Print);
            layoutControl1.Controls.Add(button_Show);
            layoutControl1.Controls.Add(date_To);
            layoutControl1.Controls.Add(date_From);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(988, 496, 975, 600);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(1513, 877);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // look_Contractors
            // 
            look_Contractors.Location = new Point(428, 12);
            look_Contractors.Margin = new System.Windows.Forms.Padding(4);
            look_Contractors.MaximumSize = new Size(300, 0);
            look_Contractors.MinimumSize = new Size(300, 0);
            look_Contractors.Name = "look_Contractors";
            look_Contractors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            look_Contractors.Properties.DataSource = supplierModelBindingSource;
            look_Contractors.Properties.DisplayMember = "Name";
            look_Contractors.Properties.NullText = "";
            look_Contractors.Properties.PopupView = gridView1;
            look_Contractors.Properties.ValueMember = "Id";
            look_Contractors.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(look_Contractors_Properties_ButtonClick);
            look_Contractors.Size = new Size(300, 28);
            look_Contractors.StyleController = layoutControl1;
            look_Contractors.TabIndex = 7;
            // 
            // supplierModelBindingSource
            // 
            supplierModelBindingSource.DataSource = typeof(SupplierModel);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumn1,
                colType});
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.GroupCount = 1;
            gridView1.GroupFormat = "[#image]{1} {2}";
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowColumnHeaders = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colType, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            gridColumn1.FieldName = "Name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // colType
            // 
            colType.FieldName = "Type";
            colType.Name = "colType";
            colType.Visible = true;
            colType.VisibleIndex = 1;
            // 
            // button_Print
            // 
            button_Print.Location = new Point(1347, 12);
            button_Print.Margin = new System.Windows.Forms.Padding(4);
            button_Print.MaximumSize = new Size(154, 32);
            button_Print.MinimumSize = new Size(154, 32);
            button_Print.Name = "button_Print";
            button_Print.Size = new Size(154, 32);
            button_Print.StyleController = layoutControl1;
            button_Print.TabIndex = 5;
            button_Print.Text = "Печать";
            button_Print.Click += new EventHandler(button_Print_Click);
            // 
            // button_Show
            // 
            button_Show.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            button_Show.Appearance.Options.UseFont = true;
            button_Show.Location = new Point(1189, 12);
            button_Show.Margin = new System.Windows.Forms.Padding(4);
            button_Show.MaximumSize = new Size(154, 32);
            button_Show.MinimumSize = new Size(154, 32);
            button_Show.Name = "button_Show";
            button_Show.Size = new Size(154, 32);
            button_Show.StyleController = layoutControl1;
            button_Show.TabIndex = 3;
            button_Show.Text = "Поиск";
            button_Show.Click += new EventHandler(button_Show_Click);
            // 
            // date_To
            // 
            date_To.EditValue = null;
            date_To.Location = new Point(128, 44);
            date_To.Margin = new System.Windows.Forms.Padding(4);
            date_To.MaximumSize = new Size(180, 0);
            date_To.MinimumSize = new Size(180, 0);
            date_To.Name = "date_To";
            date_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_To.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            date_To.Size = new Size(180, 28);
            date_To.StyleController = layoutControl1;
            date_To.TabIndex = 4;
            // 
            // date_From
            // 
            date_From.EditValue = null;
            date_From.Location = new Point(128, 12);
            date_From.Margin = new System.Windows.Forms.Padding(4);
            date_From.MaximumSize = new Size(180, 0);
            date_From.MinimumSize = new Size(180, 0);
            date_From.Name = "date_From";
            date_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_From.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            date_From.Size = new Size(180, 28);
            date_From.StyleController = layoutControl1;
            date_From.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                emptySpaceItem1,
                layoutControlItem3,
                layoutControlItem2,
                layoutControlItem6,
                layoutControlItem5,
                layoutControlItem7});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(1513, 877);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = date_From;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            layoutControlItem1.Size = new Size(300, 32);
            layoutControlItem1.Text = "Дата с";
            layoutControlItem1.TextSize = new Size(85, 19);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(720, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(457, 64);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = button_Show;
            layoutControlItem3.Location = new Point(1177, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(158, 64);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = date_To;
            layoutControlItem2.Location = new Point(0, 32);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            layoutControlItem2.Size = new Size(300, 32);
            layoutControlItem2.Text = "по";
            layoutControlItem2.TextSize = new Size(85, 19);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = grid;
            layoutControlItem6.Location = new Point(0, 64);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(1493, 793);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = button_Print;
            layoutControlItem5.Location = new Point(1335, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(158, 64);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = look_Contractors;
            layoutControlItem7.Location = new Point(300, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 2, 2, 2);
            layoutControlItem7.Size = new Size(420, 64);
            layoutControlItem7.Text = "Контрагент";
            layoutControlItem7.TextSize = new Size(85, 19);
            // 
            // PaymentsView
            // 
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "PaymentsView";
            Size = new Size(1513, 877);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)paymentBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)view).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)look_Contractors.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)supplierModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)date_To.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)date_To.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)date_From.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)date_From.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Dispose checks this for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView view;
        private BindingSource paymentBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colContractor;
        private DevExpress.XtraGrid.Columns.GridColumn colDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyRate;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        /// <summary>
        /// Hidden column kept in the view so the format rule can test IsActive.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraGrid.Columns.GridColumn colClass;
        private DevExpress.XtraGrid.Columns.GridColumn colModifiedUser;
        private DevExpress.XtraGrid.Columns.GridColumn colModifiedDate;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit date_From;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.DateEdit date_To;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton button_Show;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton button_Print;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.GridLookUpEdit look_Contractors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private BindingSource supplierModelBindingSource;
    }
}
