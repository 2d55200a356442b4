namespace TelneVik.BackOffice.SingleObjectAddEditForms
{
    partial class SinglePaymentAddForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.label_Balance = new DevExpress.XtraEditors.LabelControl();
            this.radio_Class = new DevExpress.XtraEditors.RadioGroup();
            this.paymentBindingSource = new System.Windows.Forms.BindingSource();
            this.radio_Direction = new DevExpress.XtraEditors.RadioGroup();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            this.DateTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.AmountCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.CurrencyLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.currencyBindingSource = new System.Windows.Forms.BindingSource();
            this.CurrencyRateCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.NotesMemoExEdit = new DevExpress.XtraEditors.MemoEdit();
            this.ContractorLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.supplierBindingSource = new System.Windows.Forms.BindingSource();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractor = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCurrencyRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layout_Balance = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radio_Class.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radio_Direction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyRateCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesMemoExEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractorLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrencyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Balance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Appearance.Control.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dataLayoutControl1.Appearance.Control.Options.UseFont = true;
            this.dataLayoutControl1.Controls.Add(this.label_Balance);
            this.dataLayoutControl1.Controls.Add(this.radio_Class);
            this.dataLayoutControl1.Controls.Add(this.radio_Direction);
            this.dataLayoutControl1.Controls.Add(this.button_Cancel);
            this.dataLayoutControl1.Controls.Add(this.button_Save);
            this.dataLayoutControl1.Controls.Add(this.DateTimeDateEdit);
            this.dataLayoutControl1.Controls.Add(this.AmountCalcEdit);
            this.dataLayoutControl1.Controls.Add(this.CurrencyLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.CurrencyRateCalcEdit);
            this.dataLayoutControl1.Controls.Add(this.NotesMemoExEdit);
            this.dataLayoutControl1.Controls.Add(this.ContractorLookUpEdit);
            this.dataLayoutControl1.DataSource = this.paymentBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1018, 408, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(584, 511);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // label_Balance
            // 
            this.label_Balance.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.label_Balance.Appearance.Options.UseFont = true;
            this.label_Balance.Appearance.Options.UseTextOptions = true;
            this.label_Balance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_Balance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_Balance.Location = new System.Drawing.Point(128, 115);
            this.label_Balance.Name = "label_Balance";
            this.label_Balance.Padding = new System.Windows.Forms.Padding(5, 5, 15, 5);
            this.label_Balance.Size = new System.Drawing.Size(444, 34);
            this.label_Balance.StyleController = this.dataLayoutControl1;
            this.label_Balance.TabIndex = 10;
            this.label_Balance.Text = "0";
            // 
            // radio_Class
            // 
            this.radio_Class.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.paymentBindingSource, "Class", true));
            this.radio_Class.EditValue = ((byte)(0));
            this.radio_Class.Location = new System.Drawing.Point(128, 243);
            this.radio_Class.Name = "radio_Class";
            this.radio_Class.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radio_Class.Properties.Appearance.Options.UseBackColor = true;
            this.radio_Class.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radio_Class.Properties.Columns = 2;
            this.radio_Class.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "Закуп товаров"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Операционные расходы")});
            this.radio_Class.Size = new System.Drawing.Size(444, 69);
            this.radio_Class.StyleController = this.dataLayoutControl1;
            this.radio_Class.TabIndex = 6;
            // 
            // paymentBindingSource
            // 
            this.paymentBindingSource.DataSource = typeof(TelneVik.Data.Payment);
            // 
            // radio_Direction
            // 
            this.radio_Direction.EditValue = true;
            this.radio_Direction.Location = new System.Drawing.Point(128, 12);
            this.radio_Direction.Name = "radio_Direction";
            this.radio_Direction.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radio_Direction.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radio_Direction.Properties.Appearance.Options.UseBackColor = true;
            this.radio_Direction.Properties.Appearance.Options.UseFont = true;
            this.radio_Direction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radio_Direction.Properties.Columns = 2;
            this.radio_Direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Расход"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Приход")});
            this.radio_Direction.Size = new System.Drawing.Size(444, 39);
            this.radio_Direction.StyleController = this.dataLayoutControl1;
            this.radio_Direction.TabIndex = 0;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(422, 449);
            this.button_Cancel.MaximumSize = new System.Drawing.Size(150, 50);
            this.button_Cancel.MinimumSize = new System.Drawing.Size(150, 50);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(150, 50);
            this.button_Cancel.StyleController = this.dataLayoutControl1;
            this.button_Cancel.TabIndex = 9;
            this.button_Cancel.Text = "Отмена";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(268, 449);
            this.button_Save.MaximumSize = new System.Drawing.Size(150, 50);
            this.button_Save.MinimumSize = new System.Drawing.Size(150, 50);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(150, 50);
            this.button_Save.StyleController = this.dataLayoutControl1;
            this.button_Save.TabIndex = 8;
            this.button_Save.Text = "Сохранить";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // DateTimeDateEdit
            // 
            this.DateTimeDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.paymentBindingSource, "DateTime", true));
            this.DateTimeDateEdit.EditValue = null;
            this.DateTimeDateEdit.Location = new System.Drawing.Point(128, 55);
            this.DateTimeDateEdit.Margin = new System.Windows.Forms.Padding(4);
            this.DateTimeDateEdit.Name = "DateTimeDateEdit";
            this.DateTimeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateTimeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateTimeDateEdit.Properties.DisplayFormat.FormatString = "g";
            this.DateTimeDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateTimeDateEdit.Properties.EditFormat.FormatString = "g";
            this.DateTimeDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateTimeDateEdit.Properties.Mask.EditMask = "g";
            this.DateTimeDateEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.DateTimeDateEdit.Size = new System.Drawing.Size(444, 26);
            this.DateTimeDateEdit.StyleController = this.dataLayoutControl1;
            this.DateTimeDateEdit.TabIndex = 1;
            // 
            // AmountCalcEdit
            // 
            this.AmountCalcEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.paymentBindingSource, "Amount", true));
            this.AmountCalcEdit.Location = new System.Drawing.Point(128, 153);
            this.AmountCalcEdit.Margin = new System.Windows.Forms.Padding(4);
            this.AmountCalcEdit.Name = "AmountCalcEdit";
            this.AmountCalcEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.AmountCalcEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AmountCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AmountCalcEdit.Properties.DisplayFormat.FormatString = "n";
            this.AmountCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AmountCalcEdit.Properties.EditFormat.FormatString = "n";
            this.AmountCalcEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AmountCalcEdit.Properties.Mask.EditMask = "n";
            this.AmountCalcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.AmountCalcEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.AmountCalcEdit.Size = new System.Drawing.Size(444, 26);
            this.AmountCalcEdit.StyleController = this.dataLayoutControl1;
            this.AmountCalcEdit.TabIndex = 3;
            // 
            // CurrencyLookUpEdit
            // 
            this.CurrencyLookUpEdit.Location = new System.Drawing.Point(128, 183);
            this.CurrencyLookUpEdit.Margin = new System.Windows.Forms.Padding(4);
            this.CurrencyLookUpEdit.Name = "CurrencyLookUpEdit";
            this.CurrencyLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CurrencyLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Название", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CurrencyRate", "Курс", 50, DevExpress.Utils.FormatType.Numeric, "n", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CurrencyLookUpEdit.Properties.DataSource = this.currencyBindingSource;
            this.CurrencyLookUpEdit.Properties.DisplayMember = "Name";
            this.CurrencyLookUpEdit.Properties.NullText = "";
            this.CurrencyLookUpEdit.Properties.ValueMember = "Code";
            this.CurrencyLookUpEdit.Size = new System.Drawing.Size(444, 26);
            this.CurrencyLookUpEdit.StyleController = this.dataLayoutControl1;
            this.CurrencyLookUpEdit.TabIndex = 4;
            this.CurrencyLookUpEdit.EditValueChanged += new System.EventHandler(this.CurrencyLookUpEdit_EditValueChanged);
            this.CurrencyLookUpEdit.Validated += new System.EventHandler(this.CurrencyLookUpEdit_Validated);
            // 
            // currencyBindingSource
            // 
            this.currencyBindingSource.DataSource = typeof(TelneVik.Data.Currency);
            // 
            // CurrencyRateCalcEdit
            // 
            this.CurrencyRateCalcEdit.Location = new System.Drawing.Point(128, 213);
            this.CurrencyRateCalcEdit.Margin = new System.Windows.Forms.Padding(4);
            this.CurrencyRateCalcEdit.Name = "CurrencyRateCalcEdit";
            this.CurrencyRateCalcEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CurrencyRateCalcEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CurrencyRateCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CurrencyRateCalcEdit.Properties.DisplayFormat.FormatString = "n";
            this.CurrencyRateCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CurrencyRateCalcEdit.Properties.EditFormat.FormatString = "n";
            this.CurrencyRateCalcEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CurrencyRateCalcEdit.Properties.Mask.EditMask = "n";
            this.CurrencyRateCalcEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.CurrencyRateCalcEdit.Properties.Precision = 4;
            this.CurrencyRateCalcEdit.Size = new System.Drawing.Size(444, 26);
            this.CurrencyRateCalcEdit.StyleController = this.dataLayoutControl1;
            this.CurrencyRateCalcEdit.TabIndex = 5;
            // 
            // NotesMemoExEdit
            // 
            this.NotesMemoExEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.paymentBindingSource, "Notes", true));
            this.NotesMemoExEdit.Location = new System.Drawing.Point(129, 317);
            this.NotesMemoExEdit.Margin = new System.Windows.Forms.Padding(4);
            this.NotesMemoExEdit.Name = "NotesMemoExEdit";
            this.NotesMemoExEdit.Properties.MaxLength = 250;
            this.NotesMemoExEdit.Size = new System.Drawing.Size(442, 110);
            this.NotesMemoExEdit.StyleController = this.dataLayoutControl1;
            this.NotesMemoExEdit.TabIndex = 7;
            // 
            // ContractorLookUpEdit
            // 
            this.ContractorLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.paymentBindingSource, "ContractorID", true));
            this.ContractorLookUpEdit.Location = new System.Drawing.Point(128, 85);
            this.ContractorLookUpEdit.Margin = new System.Windows.Forms.Padding(4);
            this.ContractorLookUpEdit.Name = "ContractorLookUpEdit";
            this.ContractorLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContractorLookUpEdit.Properties.DataSource = this.supplierBindingSource;
            this.ContractorLookUpEdit.Properties.DisplayMember = "Name";
            this.ContractorLookUpEdit.Properties.NullText = "";
            this.ContractorLookUpEdit.Properties.PopupView = this.gridLookUpEdit1View;
            this.ContractorLookUpEdit.Properties.ValueMember = "Id";
            this.ContractorLookUpEdit.Size = new System.Drawing.Size(444, 26);
            this.ContractorLookUpEdit.StyleController = this.dataLayoutControl1;
            this.ContractorLookUpEdit.TabIndex = 2;
            this.ContractorLookUpEdit.EditValueChanged += new System.EventHandler(this.ContractorLookUpEdit_EditValueChanged);
            // 
            // supplierBindingSource
            // 
            this.supplierBindingSource.DataSource = typeof(TelneVik.Data.Models.SupplierModel);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colType});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.GroupCount = 1;
            this.gridLookUpEdit1View.GroupFormat = "[#image]{1} {2}";
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colType, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(584, 511);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDateTime,
            this.ItemForContractor,
            this.ItemForAmount,
            this.ItemForCurrency,
            this.ItemForCurrencyRate,
            this.ItemForNotes,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.layout_Balance});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(564, 491);
            // 
            // ItemForDateTime
            // 
            this.ItemForDateTime.Control = this.DateTimeDateEdit;
            this.ItemForDateTime.Location = new System.Drawing.Point(0, 43);
            this.ItemForDateTime.Name = "ItemForDateTime";
            this.ItemForDateTime.Size = new System.Drawing.Size(564, 30);
            this.ItemForDateTime.Text = "Дата";
            this.ItemForDateTime.TextSize = new System.Drawing.Size(113, 19);
            // 
            // ItemForContractor
            // 
            this.ItemForContractor.Control = this.ContractorLookUpEdit;
            this.ItemForContractor.Location = new System.Drawing.Point(0, 73);
            this.ItemForContractor.Name = "ItemForContractor";
            this.ItemForContractor.Size = new System.Drawing.Size(564, 30);
            this.ItemForContractor.Text = "Контрагент";
            this.ItemForContractor.TextSize = new System.Drawing.Size(113, 19);
            // 
            // ItemForAmount
            // 
            this.ItemForAmount.Control = this.AmountCalcEdit;
            this.ItemForAmount.Location = new System.Drawing.Point(0, 141);
            this.ItemForAmount.Name = "ItemForAmount";
            this.ItemForAmount.Size = new System.Drawing.Size(564, 30);
            this.ItemForAmount.Text = "Сумма";
            this.ItemForAmount.TextSize = new System.Drawing.Size(113, 19);
            // 
            // ItemForCurrency
            // 
            this.ItemForCurrency.Control = this.CurrencyLookUpEdit;
            this.ItemForCurrency.Location = new System.Drawing.Point(0, 171);
            this.ItemForCurrency.Name = "ItemForCurrency";
            this.ItemForCurrency.Size = new System.Drawing.Size(564, 30);
            this.ItemForCurrency.Text = "Валюта";
            this.ItemForCurrency.TextSize = new System.Drawing.Size(113, 19);
            // 
            // ItemForCurrencyRate
            // 
            this.ItemForCurrencyRate.Control = this.CurrencyRateCalcEdit;
            this.ItemForCurrencyRate.Location = new System.Drawing.Point(0, 201);
            this.ItemForCurrencyRate.Name = "ItemForCurrencyRate";
            this.ItemForCurrencyRate.Size = new System.Drawing.Size(564, 30);
            this.ItemForCurrencyRate.Text = "Курс";
            this.ItemForCurrencyRate.TextSize = new System.Drawing.Size(113, 19);
            // 
            // ItemForNotes
            // 
            this.ItemForNotes.Control = this.NotesMemoExEdit;
            this.ItemForNotes.Location = new System.Drawing.Point(0, 304);
            this.ItemForNotes.Name = "ItemForNotes";
            this.ItemForNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 20);
            this.ItemForNotes.Size = new System.Drawing.Size(564, 133);
            this.ItemForNotes.Text = "Комментарии";
            this.ItemForNotes.TextSize = new System.Drawing.Size(113, 19);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.button_Save;
            this.layoutControlItem1.Location = new System.Drawing.Point(256, 437);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(154, 54);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.button_Cancel;
            this.layoutControlItem2.Location = new System.Drawing.Point(410, 437);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(154, 54);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.radio_Direction;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 43);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(156, 43);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(564, 43);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = " ";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(113, 19);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.radio_Class;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 231);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(564, 73);
            this.layoutControlItem4.Text = "Классификация";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(113, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 437);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(256, 54);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layout_Balance
            // 
            this.layout_Balance.Control = this.label_Balance;
            this.layout_Balance.Location = new System.Drawing.Point(0, 103);
            this.layout_Balance.Name = "layout_Balance";
            this.layout_Balance.Size = new System.Drawing.Size(564, 38);
            this.layout_Balance.Text = "Баланс";
            this.layout_Balance.TextSize = new System.Drawing.Size(113, 19);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // SinglePaymentAddForm
            // 
            this.AcceptButton = this.button_Save;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(584, 511);
            this.Controls.Add(this.dataLayoutControl1);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SinglePaymentAddForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Платеж";
            this.Load += new System.EventHandler(this.SinglePaymentAddForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radio_Class.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radio_Direction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyRateCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesMemoExEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractorLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrencyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Balance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit DateTimeDateEdit;
        private DevExpress.XtraEditors.CalcEdit AmountCalcEdit;
        private DevExpress.XtraEditors.LookUpEdit CurrencyLookUpEdit;
        private DevExpress.XtraEditors.CalcEdit CurrencyRateCalcEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDateTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractor;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAmount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCurrency;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCurrencyRate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNotes;
        private DevExpress.XtraEditors.SimpleButton button_Save;
        private DevExpress.XtraEditors.MemoEdit NotesMemoExEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private System.Windows.Forms.BindingSource supplierBindingSource;
        private System.Windows.Forms.BindingSource currencyBindingSource;
        private System.Windows.Forms.BindingSource paymentBindingSource;
        private DevExpress.XtraEditors.RadioGroup radio_Direction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.RadioGroup radio_Class;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.GridLookUpEdit ContractorLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraEditors.LabelControl label_Balance;
        private DevExpress.XtraLayout.LayoutControlItem layout_Balance;
    }
}
