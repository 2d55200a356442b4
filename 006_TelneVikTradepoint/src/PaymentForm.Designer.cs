namespace TelneVik.Tradepoint
{
    partial class PaymentForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.label_Summ = new DevExpress.XtraEditors.LabelControl();
            this.label_Cash = new DevExpress.XtraEditors.LabelControl();
            this.label_ATM = new DevExpress.XtraEditors.LabelControl();
            this.calcATM = new DevExpress.XtraEditors.CalcEdit();
            this.calcSumm = new DevExpress.XtraEditors.CalcEdit();
            this.calcCash = new DevExpress.XtraEditors.CalcEdit();
            this.calcChange = new DevExpress.XtraEditors.CalcEdit();
            this.button_PrintCheque = new DevExpress.XtraEditors.SimpleButton();
            this.btnClient = new DevExpress.XtraEditors.SimpleButton();
            this.button_Debt = new DevExpress.XtraEditors.SimpleButton();
            this.label_HeaderFromBalance = new DevExpress.XtraEditors.LabelControl();
            this.label_HeaderBalance = new DevExpress.XtraEditors.LabelControl();
            this.label_Balance = new DevExpress.XtraEditors.LabelControl();
            this.calc_FromBalance = new DevExpress.XtraEditors.SpinEdit();
            this.calc_AnotherPayment = new DevExpress.XtraEditors.CalcEdit();
            this.label_AnotherPayment = new DevExpress.XtraEditors.LabelControl();
            this.calc_CashCurrency = new DevExpress.XtraEditors.CalcEdit();
            this.currencyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.look_CashCurrencies = new DevExpress.XtraEditors.LookUpEdit();
            this.label_Change = new DevExpress.XtraEditors.LabelControl();
            this.toggle_PrintCheque = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label_HeaderDebt = new DevExpress.XtraEditors.LabelControl();
            this.label_Debt = new DevExpress.XtraEditors.LabelControl();
            this.label_Customer = new DevExpress.XtraEditors.LabelControl();
            this.button_SetDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.numPad1 = new TelneVik.Report.NumPad();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label_OnlineCurrency = new DevExpress.XtraEditors.LabelControl();
            this.label_ATMCurrency = new DevExpress.XtraEditors.LabelControl();
            this.label_CashCurrency = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.calcATM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcSumm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_FromBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_AnotherPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_CashCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_CashCurrencies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggle_PrintCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOk.Appearance.ForeColor = System.Drawing.Color.SeaGreen;
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Appearance.Options.UseForeColor = true;
            this.btnOk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.ImageOptions.Image")));
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(620, 589);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(376, 123);
            this.btnOk.TabIndex = 7;
            this.btnOk.ToolTip = "Оплатить";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label_Summ
            // 
            this.label_Summ.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Summ.Appearance.Options.UseFont = true;
            this.label_Summ.Appearance.Options.UseTextOptions = true;
            this.label_Summ.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_Summ.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_Summ.Location = new System.Drawing.Point(14, 142);
            this.label_Summ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_Summ.Name = "label_Summ";
            this.label_Summ.Size = new System.Drawing.Size(237, 34);
            this.label_Summ.TabIndex = 11;
            this.label_Summ.Text = "К ОПЛАТЕ";
            // 
            // label_Cash
            // 
            this.label_Cash.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Cash.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.label_Cash.Appearance.Options.UseFont = true;
            this.label_Cash.Appearance.Options.UseForeColor = true;
            this.label_Cash.Appearance.Options.UseTextOptions = true;
            this.label_Cash.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_Cash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_Cash.Location = new System.Drawing.Point(58, 366);
            this.label_Cash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_Cash.Name = "label_Cash";
            this.label_Cash.Size = new System.Drawing.Size(193, 34);
            this.label_Cash.TabIndex = 13;
            this.label_Cash.Text = "НАЛИЧНЫЕ";
            this.label_Cash.Click += new System.EventHandler(this.label_Cash_Click);
            // 
            // label_ATM
            // 
            this.label_ATM.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_ATM.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.label_ATM.Appearance.Options.UseFont = true;
            this.label_ATM.Appearance.Options.UseForeColor = true;
            this.label_ATM.Appearance.Options.UseTextOptions = true;
            this.label_ATM.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_ATM.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_ATM.Location = new System.Drawing.Point(58, 310);
            this.label_ATM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_ATM.Name = "label_ATM";
            this.label_ATM.Size = new System.Drawing.Size(193, 34);
            this.label_ATM.TabIndex = 15;
            this.label_ATM.Text = "ТЕРМИНАЛ";
            this.label_ATM.Click += new System.EventHandler(this.label_ATM_Click);
            // 
            // calcATM
            // 
            this.calcATM.EnterMoveNextControl = true;
            this.calcATM.Location = new System.Drawing.Point(257, 306);
            this.calcATM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcATM.Name = "calcATM";
            this.calcATM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calcATM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcATM.Properties.Appearance.Options.UseFont = true;
            this.calcATM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcATM.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.calcATM.Properties.DisplayFormat.FormatString = "n";
            this.calcATM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcATM.Properties.Mask.EditMask = "n";
            this.calcATM.Properties.ShowCloseButton = true;
            this.calcATM.Size = new System.Drawing.Size(324, 48);
            this.calcATM.TabIndex = 2;
            this.calcATM.EditValueChanged += new System.EventHandler(this.calcATM_EditValueChanged);
            this.calcATM.Click += new System.EventHandler(this.calc_Payment_Click);
            this.calcATM.Enter += new System.EventHandler(this.calcATM_Enter);
            this.calcATM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calcATM_KeyDown);
            this.calcATM.KeyUp += new System.Windows.Forms.KeyEventHandler(this.calcATM_KeyUp);
            // 
            // calcSumm
            // 
            this.calcSumm.EnterMoveNextControl = true;
            this.calcSumm.Location = new System.Drawing.Point(257, 134);
            this.calcSumm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcSumm.Name = "calcSumm";
            this.calcSumm.Properties.AllowFocused = false;
            this.calcSumm.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calcSumm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcSumm.Properties.Appearance.Options.UseFont = true;
            this.calcSumm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.calcSumm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcSumm.Properties.DisplayFormat.FormatString = "n";
            this.calcSumm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcSumm.Properties.Mask.EditMask = "n";
            this.calcSumm.Properties.ReadOnly = true;
            this.calcSumm.Properties.ShowCloseButton = true;
            this.calcSumm.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcSumm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.calcSumm.Size = new System.Drawing.Size(324, 46);
            this.calcSumm.TabIndex = 0;
            this.calcSumm.TabStop = false;
            this.calcSumm.DoubleClick += new System.EventHandler(this.CalcSumm_DoubleClick);
            // 
            // calcCash
            // 
            this.calcCash.EnterMoveNextControl = true;
            this.calcCash.Location = new System.Drawing.Point(257, 363);
            this.calcCash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcCash.Name = "calcCash";
            this.calcCash.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calcCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcCash.Properties.Appearance.Options.UseFont = true;
            this.calcCash.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcCash.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.calcCash.Properties.DisplayFormat.FormatString = "n";
            this.calcCash.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcCash.Properties.Mask.EditMask = "n";
            this.calcCash.Properties.ShowCloseButton = true;
            this.calcCash.Size = new System.Drawing.Size(324, 48);
            this.calcCash.TabIndex = 3;
            this.calcCash.EditValueChanged += new System.EventHandler(this.calcATM_EditValueChanged);
            this.calcCash.Click += new System.EventHandler(this.calc_Payment_Click);
            this.calcCash.Enter += new System.EventHandler(this.calcCash_Enter);
            this.calcCash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calcCash_KeyDown);
            this.calcCash.KeyUp += new System.Windows.Forms.KeyEventHandler(this.calcCash_KeyUp);
            this.calcCash.Leave += new System.EventHandler(this.calcCash_Leave);
            // 
            // calcChange
            // 
            this.calcChange.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcChange.EnterMoveNextControl = true;
            this.calcChange.Location = new System.Drawing.Point(257, 191);
            this.calcChange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcChange.Name = "calcChange";
            this.calcChange.Properties.AllowFocused = false;
            this.calcChange.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calcChange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcChange.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.calcChange.Properties.Appearance.Options.UseFont = true;
            this.calcChange.Properties.Appearance.Options.UseForeColor = true;
            this.calcChange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.calcChange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcChange.Properties.DisplayFormat.FormatString = "n";
            this.calcChange.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcChange.Properties.Mask.EditMask = "n";
            this.calcChange.Properties.ReadOnly = true;
            this.calcChange.Properties.ShowCloseButton = true;
            this.calcChange.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcChange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.calcChange.Size = new System.Drawing.Size(324, 46);
            this.calcChange.TabIndex = 5;
            this.calcChange.TabStop = false;
            this.calcChange.EditValueChanged += new System.EventHandler(this.calcChange_EditValueChanged);
            // 
            // button_PrintCheque
            // 
            this.button_PrintCheque.AllowFocus = false;
            this.button_PrintCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_PrintCheque.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.button_PrintCheque.Appearance.Options.UseFont = true;
            this.button_PrintCheque.Appearance.Options.UseForeColor = true;
            this.button_PrintCheque.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_PrintCheque.ImageOptions.Image")));
            this.button_PrintCheque.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.button_PrintCheque.Location = new System.Drawing.Point(914, 492);
            this.button_PrintCheque.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_PrintCheque.Name = "button_PrintCheque";
            this.button_PrintCheque.Size = new System.Drawing.Size(82, 86);
            this.button_PrintCheque.TabIndex = 9;
            this.button_PrintCheque.TabStop = false;
            this.button_PrintCheque.ToolTip = "Предварительный чек";
            this.button_PrintCheque.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnClient
            // 
            this.btnClient.AllowFocus = false;
            this.btnClient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClient.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClient.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnClient.Appearance.Options.UseFont = true;
            this.btnClient.Appearance.Options.UseForeColor = true;
            this.btnClient.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClient.ImageOptions.Image")));
            this.btnClient.ImageOptions.ImageToTextIndent = 10;
            this.btnClient.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClient.Location = new System.Drawing.Point(917, 43);
            this.btnClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClient.Name = "btnClient";
            this.btnClient.Size = new System.Drawing.Size(82, 74);
            this.btnClient.TabIndex = 8;
            this.btnClient.TabStop = false;
            this.btnClient.ToolTip = "Клиент";
            this.btnClient.Click += new System.EventHandler(this.BtnClient_Click);
            // 
            // button_Debt
            // 
            this.button_Debt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_Debt.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Debt.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.button_Debt.Appearance.Options.UseFont = true;
            this.button_Debt.Appearance.Options.UseForeColor = true;
            this.button_Debt.Location = new System.Drawing.Point(619, 43);
            this.button_Debt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Debt.Name = "button_Debt";
            this.button_Debt.Size = new System.Drawing.Size(287, 74);
            this.button_Debt.TabIndex = 10;
            this.button_Debt.Text = "Долг";
            this.button_Debt.Visible = false;
            this.button_Debt.Click += new System.EventHandler(this.button_Debt_Click);
            // 
            // label_HeaderFromBalance
            // 
            this.label_HeaderFromBalance.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_HeaderFromBalance.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.label_HeaderFromBalance.Appearance.Options.UseFont = true;
            this.label_HeaderFromBalance.Appearance.Options.UseForeColor = true;
            this.label_HeaderFromBalance.Location = new System.Drawing.Point(84, 484);
            this.label_HeaderFromBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_HeaderFromBalance.Name = "label_HeaderFromBalance";
            this.label_HeaderFromBalance.Size = new System.Drawing.Size(167, 34);
            this.label_HeaderFromBalance.TabIndex = 28;
            this.label_HeaderFromBalance.Text = "ИЗ БОНУСА";
            this.label_HeaderFromBalance.Visible = false;
            this.label_HeaderFromBalance.Click += new System.EventHandler(this.label_HeaderFromBalance_Click);
            // 
            // label_HeaderBalance
            // 
            this.label_HeaderBalance.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label_HeaderBalance.Appearance.Options.UseFont = true;
            this.label_HeaderBalance.Appearance.Options.UseTextOptions = true;
            this.label_HeaderBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_HeaderBalance.Location = new System.Drawing.Point(46, 115);
            this.label_HeaderBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_HeaderBalance.Name = "label_HeaderBalance";
            this.label_HeaderBalance.Size = new System.Drawing.Size(208, 24);
            this.label_HeaderBalance.TabIndex = 29;
            this.label_HeaderBalance.Text = "Баланс бонус-счета";
            this.label_HeaderBalance.Visible = false;
            // 
            // label_Balance
            // 
            this.label_Balance.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label_Balance.Appearance.ForeColor = System.Drawing.Color.SeaGreen;
            this.label_Balance.Appearance.Options.UseFont = true;
            this.label_Balance.Appearance.Options.UseForeColor = true;
            this.label_Balance.Appearance.Options.UseTextOptions = true;
            this.label_Balance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_Balance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_Balance.Location = new System.Drawing.Point(260, 112);
            this.label_Balance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_Balance.Name = "label_Balance";
            this.label_Balance.Padding = new System.Windows.Forms.Padding(0, 0, 17, 0);
            this.label_Balance.Size = new System.Drawing.Size(324, 28);
            this.label_Balance.TabIndex = 30;
            this.label_Balance.Text = "50 000";
            this.label_Balance.Visible = false;
            // 
            // calc_FromBalance
            // 
            this.calc_FromBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calc_FromBalance.Location = new System.Drawing.Point(257, 480);
            this.calc_FromBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calc_FromBalance.Name = "calc_FromBalance";
            this.calc_FromBalance.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calc_FromBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calc_FromBalance.Properties.Appearance.Options.UseFont = true;
            this.calc_FromBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_FromBalance.Properties.DisplayFormat.FormatString = "n";
            this.calc_FromBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_FromBalance.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.calc_FromBalance.Properties.Mask.EditMask = "n";
            this.calc_FromBalance.Size = new System.Drawing.Size(324, 48);
            this.calc_FromBalance.TabIndex = 6;
            this.calc_FromBalance.Visible = false;
            this.calc_FromBalance.EditValueChanged += new System.EventHandler(this.calcATM_EditValueChanged);
            this.calc_FromBalance.Click += new System.EventHandler(this.calc_FromBalance_Click);
            // 
            // calc_AnotherPayment
            // 
            this.calc_AnotherPayment.EnterMoveNextControl = true;
            this.calc_AnotherPayment.Location = new System.Drawing.Point(257, 250);
            this.calc_AnotherPayment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calc_AnotherPayment.Name = "calc_AnotherPayment";
            this.calc_AnotherPayment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calc_AnotherPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calc_AnotherPayment.Properties.Appearance.Options.UseFont = true;
            this.calc_AnotherPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_AnotherPayment.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.calc_AnotherPayment.Properties.DisplayFormat.FormatString = "n";
            this.calc_AnotherPayment.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_AnotherPayment.Properties.Mask.EditMask = "n";
            this.calc_AnotherPayment.Properties.ShowCloseButton = true;
            this.calc_AnotherPayment.Size = new System.Drawing.Size(324, 48);
            this.calc_AnotherPayment.TabIndex = 1;
            this.calc_AnotherPayment.EditValueChanged += new System.EventHandler(this.calcATM_EditValueChanged);
            this.calc_AnotherPayment.Click += new System.EventHandler(this.calc_Payment_Click);
            this.calc_AnotherPayment.Enter += new System.EventHandler(this.calc_AnotherPayment_Enter);
            // 
            // label_AnotherPayment
            // 
            this.label_AnotherPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_AnotherPayment.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.label_AnotherPayment.Appearance.Options.UseFont = true;
            this.label_AnotherPayment.Appearance.Options.UseForeColor = true;
            this.label_AnotherPayment.Appearance.Options.UseTextOptions = true;
            this.label_AnotherPayment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_AnotherPayment.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_AnotherPayment.Location = new System.Drawing.Point(58, 253);
            this.label_AnotherPayment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_AnotherPayment.Name = "label_AnotherPayment";
            this.label_AnotherPayment.Size = new System.Drawing.Size(193, 34);
            this.label_AnotherPayment.TabIndex = 32;
            this.label_AnotherPayment.Text = "ОНЛАЙН";
            this.label_AnotherPayment.Click += new System.EventHandler(this.label_AnotherPayment_Click);
            // 
            // calc_CashCurrency
            // 
            this.calc_CashCurrency.EnterMoveNextControl = true;
            this.calc_CashCurrency.Location = new System.Drawing.Point(257, 419);
            this.calc_CashCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calc_CashCurrency.Name = "calc_CashCurrency";
            this.calc_CashCurrency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calc_CashCurrency.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calc_CashCurrency.Properties.Appearance.Options.UseFont = true;
            this.calc_CashCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_CashCurrency.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.calc_CashCurrency.Properties.DisplayFormat.FormatString = "n";
            this.calc_CashCurrency.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_CashCurrency.Properties.Mask.EditMask = "n";
            this.calc_CashCurrency.Properties.ShowCloseButton = true;
            this.calc_CashCurrency.Size = new System.Drawing.Size(324, 48);
            this.calc_CashCurrency.TabIndex = 4;
            this.calc_CashCurrency.EditValueChanged += new System.EventHandler(this.calcATM_EditValueChanged);
            this.calc_CashCurrency.Click += new System.EventHandler(this.calc_Payment_Click);
            // 
            // currencyBindingSource
            // 
            this.currencyBindingSource.DataSource = typeof(TelneVik.Tradepoint.Queries.ActiveCurrencies.Currency);
            // 
            // look_CashCurrencies
            // 
            this.look_CashCurrencies.Location = new System.Drawing.Point(58, 421);
            this.look_CashCurrencies.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.look_CashCurrencies.Name = "look_CashCurrencies";
            this.look_CashCurrencies.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.look_CashCurrencies.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.look_CashCurrencies.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.look_CashCurrencies.Properties.Appearance.Options.UseBackColor = true;
            this.look_CashCurrencies.Properties.Appearance.Options.UseFont = true;
            this.look_CashCurrencies.Properties.Appearance.Options.UseForeColor = true;
            this.look_CashCurrencies.Properties.Appearance.Options.UseTextOptions = true;
            this.look_CashCurrencies.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.look_CashCurrencies.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.look_CashCurrencies.Properties.AppearanceDropDown.Options.UseFont = true;
            this.look_CashCurrencies.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.look_CashCurrencies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.look_CashCurrencies.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.look_CashCurrencies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Title", 62, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_CashCurrencies.Properties.DataSource = this.currencyBindingSource;
            this.look_CashCurrencies.Properties.DisplayMember = "Title";
            this.look_CashCurrencies.Properties.DropDownRows = 3;
            this.look_CashCurrencies.Properties.NullText = "$ * 11 400";
            this.look_CashCurrencies.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.look_CashCurrencies.Properties.ShowFooter = false;
            this.look_CashCurrencies.Properties.ShowHeader = false;
            this.look_CashCurrencies.Properties.ShowLines = false;
            this.look_CashCurrencies.Properties.ValueMember = "Code";
            this.look_CashCurrencies.Size = new System.Drawing.Size(193, 38);
            this.look_CashCurrencies.TabIndex = 4;
            this.look_CashCurrencies.TabStop = false;
            this.look_CashCurrencies.Click += new System.EventHandler(this.look_CashCurrencies_Click);
            // 
            // label_Change
            // 
            this.label_Change.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Change.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.label_Change.Appearance.Options.UseFont = true;
            this.label_Change.Appearance.Options.UseForeColor = true;
            this.label_Change.Appearance.Options.UseTextOptions = true;
            this.label_Change.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_Change.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_Change.Location = new System.Drawing.Point(14, 198);
            this.label_Change.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_Change.Name = "label_Change";
            this.label_Change.Size = new System.Drawing.Size(237, 34);
            this.label_Change.TabIndex = 37;
            this.label_Change.Text = "СДАЧИ";
            // 
            // toggle_PrintCheque
            // 
            this.toggle_PrintCheque.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.toggle_PrintCheque.Location = new System.Drawing.Point(14, 669);
            this.toggle_PrintCheque.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toggle_PrintCheque.Name = "toggle_PrintCheque";
            this.toggle_PrintCheque.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.toggle_PrintCheque.Properties.Appearance.Options.UseFont = true;
            this.toggle_PrintCheque.Properties.OffText = "не распечатывать чек";
            this.toggle_PrintCheque.Properties.OnText = "распечатать чек";
            this.toggle_PrintCheque.Size = new System.Drawing.Size(346, 31);
            this.toggle_PrintCheque.TabIndex = 7;
            this.toggle_PrintCheque.TabStop = false;
            this.toggle_PrintCheque.Toggled += new System.EventHandler(this.toggle_PrintCheque_Toggled);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label_HeaderDebt);
            this.groupControl1.Controls.Add(this.label_Debt);
            this.groupControl1.Controls.Add(this.label_Customer);
            this.groupControl1.Controls.Add(this.btnClient);
            this.groupControl1.Controls.Add(this.label_HeaderBalance);
            this.groupControl1.Controls.Add(this.label_Balance);
            this.groupControl1.Controls.Add(this.button_Debt);
            this.groupControl1.Location = new System.Drawing.Point(-3, -30);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1185, 151);
            this.groupControl1.TabIndex = 38;
            this.groupControl1.Text = "Покупатель";
            // 
            // label_HeaderDebt
            // 
            this.label_HeaderDebt.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label_HeaderDebt.Appearance.Options.UseFont = true;
            this.label_HeaderDebt.Appearance.Options.UseTextOptions = true;
            this.label_HeaderDebt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_HeaderDebt.Location = new System.Drawing.Point(204, 76);
            this.label_HeaderDebt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_HeaderDebt.Name = "label_HeaderDebt";
            this.label_HeaderDebt.Size = new System.Drawing.Size(50, 24);
            this.label_HeaderDebt.TabIndex = 31;
            this.label_HeaderDebt.Text = "Долг";
            this.label_HeaderDebt.Visible = false;
            // 
            // label_Debt
            // 
            this.label_Debt.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label_Debt.Appearance.ForeColor = System.Drawing.Color.IndianRed;
            this.label_Debt.Appearance.Options.UseFont = true;
            this.label_Debt.Appearance.Options.UseForeColor = true;
            this.label_Debt.Appearance.Options.UseTextOptions = true;
            this.label_Debt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_Debt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_Debt.Location = new System.Drawing.Point(260, 76);
            this.label_Debt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_Debt.Name = "label_Debt";
            this.label_Debt.Padding = new System.Windows.Forms.Padding(0, 0, 17, 0);
            this.label_Debt.Size = new System.Drawing.Size(324, 28);
            this.label_Debt.TabIndex = 32;
            this.label_Debt.Text = "50 000";
            this.label_Debt.Visible = false;
            // 
            // label_Customer
            // 
            this.label_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.label_Customer.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.label_Customer.Appearance.Options.UseFont = true;
            this.label_Customer.Appearance.Options.UseForeColor = true;
            this.label_Customer.Appearance.Options.UseTextOptions = true;
            this.label_Customer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_Customer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_Customer.Location = new System.Drawing.Point(15, 37);
            this.label_Customer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.Padding = new System.Windows.Forms.Padding(0, 0, 17, 0);
            this.label_Customer.Size = new System.Drawing.Size(569, 33);
            this.label_Customer.TabIndex = 9;
            this.label_Customer.Text = "Клиент";
            // 
            // button_SetDiscount
            // 
            this.button_SetDiscount.AllowFocus = false;
            this.button_SetDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_SetDiscount.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.button_SetDiscount.Appearance.Options.UseFont = true;
            this.button_SetDiscount.Appearance.Options.UseForeColor = true;
            this.button_SetDiscount.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.button_SetDiscount.Location = new System.Drawing.Point(914, 131);
            this.button_SetDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_SetDiscount.Name = "button_SetDiscount";
            this.button_SetDiscount.Size = new System.Drawing.Size(82, 86);
            this.button_SetDiscount.TabIndex = 39;
            this.button_SetDiscount.TabStop = false;
            this.button_SetDiscount.Text = "%";
            this.button_SetDiscount.ToolTip = "Предварительный чек";
            this.button_SetDiscount.Click += new System.EventHandler(this.button_SetDiscount_Click);
            // 
            // numPad1
            // 
            this.numPad1.Location = new System.Drawing.Point(656, 227);
            this.numPad1.Margin = new System.Windows.Forms.Padding(0);
            this.numPad1.Name = "numPad1";
            this.numPad1.Padding = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.numPad1.Size = new System.Drawing.Size(255, 358);
            this.numPad1.TabIndex = 26;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(14, 253);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 34);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "F1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(14, 310);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 34);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "F2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(14, 366);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 34);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Text = "F3";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(14, 423);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 34);
            this.labelControl4.TabIndex = 43;
            this.labelControl4.Text = "F4";
            // 
            // label_OnlineCurrency
            // 
            this.label_OnlineCurrency.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_OnlineCurrency.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.label_OnlineCurrency.Appearance.Options.UseFont = true;
            this.label_OnlineCurrency.Appearance.Options.UseForeColor = true;
            this.label_OnlineCurrency.Appearance.Options.UseTextOptions = true;
            this.label_OnlineCurrency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_OnlineCurrency.Location = new System.Drawing.Point(589, 258);
            this.label_OnlineCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_OnlineCurrency.Name = "label_OnlineCurrency";
            this.label_OnlineCurrency.Size = new System.Drawing.Size(56, 34);
            this.label_OnlineCurrency.TabIndex = 44;
            this.label_OnlineCurrency.Text = "UZS";
            // 
            // label_ATMCurrency
            // 
            this.label_ATMCurrency.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_ATMCurrency.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.label_ATMCurrency.Appearance.Options.UseFont = true;
            this.label_ATMCurrency.Appearance.Options.UseForeColor = true;
            this.label_ATMCurrency.Appearance.Options.UseTextOptions = true;
            this.label_ATMCurrency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_ATMCurrency.Location = new System.Drawing.Point(589, 315);
            this.label_ATMCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_ATMCurrency.Name = "label_ATMCurrency";
            this.label_ATMCurrency.Size = new System.Drawing.Size(56, 34);
            this.label_ATMCurrency.TabIndex = 45;
            this.label_ATMCurrency.Text = "UZS";
            // 
            // label_CashCurrency
            // 
            this.label_CashCurrency.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_CashCurrency.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.label_CashCurrency.Appearance.Options.UseFont = true;
            this.label_CashCurrency.Appearance.Options.UseForeColor = true;
            this.label_CashCurrency.Appearance.Options.UseTextOptions = true;
            this.label_CashCurrency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_CashCurrency.Location = new System.Drawing.Point(589, 371);
            this.label_CashCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label_CashCurrency.Name = "label_CashCurrency";
            this.label_CashCurrency.Size = new System.Drawing.Size(56, 34);
            this.label_CashCurrency.TabIndex = 46;
            this.label_CashCurrency.Text = "UZS";
            // 
            // PaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 721);
            this.Controls.Add(this.label_CashCurrency);
            this.Controls.Add(this.label_ATMCurrency);
            this.Controls.Add(this.label_OnlineCurrency);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.button_SetDiscount);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.label_Change);
            this.Controls.Add(this.look_CashCurrencies);
            this.Controls.Add(this.calc_CashCurrency);
            this.Controls.Add(this.calc_AnotherPayment);
            this.Controls.Add(this.label_AnotherPayment);
            this.Controls.Add(this.label_HeaderFromBalance);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.button_PrintCheque);
            this.Controls.Add(this.calcChange);
            this.Controls.Add(this.calcCash);
            this.Controls.Add(this.calcSumm);
            this.Controls.Add(this.calcATM);
            this.Controls.Add(this.label_ATM);
            this.Controls.Add(this.label_Cash);
            this.Controls.Add(this.label_Summ);
            this.Controls.Add(this.numPad1);
            this.Controls.Add(this.calc_FromBalance);
            this.Controls.Add(this.toggle_PrintCheque);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Оплата";
            this.Load += new System.EventHandler(this.PaymentForm_Load);
            this.Shown += new System.EventHandler(this.PaymentForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.calcATM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcSumm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_FromBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_AnotherPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_CashCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_CashCurrencies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggle_PrintCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl label_Summ;
        private DevExpress.XtraEditors.LabelControl label_Cash;
        private DevExpress.XtraEditors.LabelControl label_ATM;
        private DevExpress.XtraEditors.CalcEdit calcATM;
        private DevExpress.XtraEditors.CalcEdit calcSumm;
        private DevExpress.XtraEditors.CalcEdit calcCash;
        private DevExpress.XtraEditors.CalcEdit calcChange;
        private DevExpress.XtraEditors.SimpleButton button_PrintCheque;
        private DevExpress.XtraEditors.SimpleButton btnClient;
        private TelneVik.Report.NumPad numPad1;
        private DevExpress.XtraEditors.SimpleButton button_Debt;
        private DevExpress.XtraEditors.LabelControl label_HeaderFromBalance;
        private DevExpress.XtraEditors.LabelControl label_HeaderBalance;
        private DevExpress.XtraEditors.LabelControl label_Balance;
        private DevExpress.XtraEditors.SpinEdit calc_FromBalance;
        private DevExpress.XtraEditors.CalcEdit calc_AnotherPayment;
        private DevExpress.XtraEditors.LabelControl label_AnotherPayment;
        private DevExpress.XtraEditors.CalcEdit calc_CashCurrency;
        private DevExpress.XtraEditors.LookUpEdit look_CashCurrencies;
        private System.Windows.Forms.BindingSource currencyBindingSource;
        private DevExpress.XtraEditors.LabelControl label_Change;
        private DevExpress.XtraEditors.ToggleSwitch toggle_PrintCheque;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl label_Customer;
        private DevExpress.XtraEditors.LabelControl label_HeaderDebt;
        private DevExpress.XtraEditors.LabelControl label_Debt;
        private DevExpress.XtraEditors.SimpleButton button_SetDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl label_OnlineCurrency;
        private DevExpress.XtraEditors.LabelControl label_ATMCurrency;
        private DevExpress.XtraEditors.LabelControl label_CashCurrency;
    }
}
