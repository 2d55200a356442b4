namespace TelneVik.Tradepoint
{
  partial class DiscountForm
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
      this.btnOk = new DevExpress.XtraEditors.SimpleButton();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.calcDiscountAmount = new DevExpress.XtraEditors.CalcEdit();
      this.calcSumm = new DevExpress.XtraEditors.CalcEdit();
      this.calcDiscountPercent = new DevExpress.XtraEditors.CalcEdit();
      this.numPad1 = new TelneVik.Report.NumPad();
      this.check_Sum = new DevExpress.XtraEditors.CheckButton();
      this.check_DiscountAmount = new DevExpress.XtraEditors.CheckButton();
      this.check_DiscountPercentage = new DevExpress.XtraEditors.CheckButton();
      this.label_ToPay = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.calcDiscountAmount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcSumm.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcDiscountPercent.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnOk.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.btnOk.Appearance.Options.UseFont = true;
      this.btnOk.Appearance.Options.UseForeColor = true;
      this.btnOk.Location = new System.Drawing.Point(173, 239);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(136, 50);
      this.btnOk.TabIndex = 1;
      this.btnOk.Text = "Принять";
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnCancel.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.btnCancel.Appearance.Options.UseFont = true;
      this.btnCancel.Appearance.Options.UseForeColor = true;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(315, 239);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(136, 50);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Отмена";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // calcDiscountAmount
      // 
      this.calcDiscountAmount.EnterMoveNextControl = true;
      this.calcDiscountAmount.Location = new System.Drawing.Point(173, 132);
      this.calcDiscountAmount.Name = "calcDiscountAmount";
      this.calcDiscountAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.calcDiscountAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.calcDiscountAmount.Properties.Appearance.Options.UseFont = true;
      this.calcDiscountAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcDiscountAmount.Properties.DisplayFormat.FormatString = "n";
      this.calcDiscountAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.calcDiscountAmount.Properties.Mask.EditMask = "n";
      this.calcDiscountAmount.Properties.ShowCloseButton = true;
      this.calcDiscountAmount.Size = new System.Drawing.Size(278, 40);
      this.calcDiscountAmount.TabIndex = 0;
      this.calcDiscountAmount.TabStop = false;
      this.calcDiscountAmount.EditValueChanged += new System.EventHandler(this.calcDiscountAmount_EditValueChanged);
      this.calcDiscountAmount.Click += new System.EventHandler(this.calcDiscountAmount_Click);
      // 
      // calcSumm
      // 
      this.calcSumm.EnterMoveNextControl = true;
      this.calcSumm.Location = new System.Drawing.Point(173, 87);
      this.calcSumm.Name = "calcSumm";
      this.calcSumm.Properties.AllowFocused = false;
      this.calcSumm.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.calcSumm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.calcSumm.Properties.Appearance.Options.UseFont = true;
      this.calcSumm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcSumm.Properties.DisplayFormat.FormatString = "n";
      this.calcSumm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.calcSumm.Properties.EditFormat.FormatString = "n";
      this.calcSumm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.calcSumm.Properties.Mask.EditMask = "n";
      this.calcSumm.Properties.ShowCloseButton = true;
      this.calcSumm.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
      this.calcSumm.Size = new System.Drawing.Size(278, 40);
      this.calcSumm.TabIndex = 19;
      this.calcSumm.TabStop = false;
      this.calcSumm.EditValueChanged += new System.EventHandler(this.calcSumm_EditValueChanged);
      this.calcSumm.Click += new System.EventHandler(this.calcSumm_Click);
      // 
      // calcDiscountPercent
      // 
      this.calcDiscountPercent.EnterMoveNextControl = true;
      this.calcDiscountPercent.Location = new System.Drawing.Point(173, 178);
      this.calcDiscountPercent.Name = "calcDiscountPercent";
      this.calcDiscountPercent.Properties.AllowFocused = false;
      this.calcDiscountPercent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.calcDiscountPercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.calcDiscountPercent.Properties.Appearance.Options.UseFont = true;
      this.calcDiscountPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcDiscountPercent.Properties.DisplayFormat.FormatString = "n";
      this.calcDiscountPercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.calcDiscountPercent.Properties.Mask.EditMask = "n";
      this.calcDiscountPercent.Properties.ShowCloseButton = true;
      this.calcDiscountPercent.Size = new System.Drawing.Size(278, 40);
      this.calcDiscountPercent.TabIndex = 2;
      this.calcDiscountPercent.TabStop = false;
      this.calcDiscountPercent.EditValueChanged += new System.EventHandler(this.calcDiscountPercent_EditValueChanged);
      this.calcDiscountPercent.Click += new System.EventHandler(this.calcDiscountPercent_Click);
      // 
      // numPad1
      // 
      this.numPad1.Dock = System.Windows.Forms.DockStyle.Right;
      this.numPad1.Location = new System.Drawing.Point(466, 5);
      this.numPad1.Margin = new System.Windows.Forms.Padding(0);
      this.numPad1.Name = "numPad1";
      this.numPad1.Size = new System.Drawing.Size(216, 305);
      this.numPad1.TabIndex = 3;
      // 
      // check_Sum
      // 
      this.check_Sum.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
      this.check_Sum.Appearance.Options.UseFont = true;
      this.check_Sum.GroupIndex = 0;
      this.check_Sum.Location = new System.Drawing.Point(40, 86);
      this.check_Sum.Name = "check_Sum";
      this.check_Sum.Size = new System.Drawing.Size(127, 41);
      this.check_Sum.TabIndex = 20;
      this.check_Sum.TabStop = false;
      this.check_Sum.Text = "Сумма";
      this.check_Sum.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
      // 
      // check_DiscountAmount
      // 
      this.check_DiscountAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
      this.check_DiscountAmount.Appearance.Options.UseFont = true;
      this.check_DiscountAmount.Checked = true;
      this.check_DiscountAmount.GroupIndex = 0;
      this.check_DiscountAmount.Location = new System.Drawing.Point(40, 131);
      this.check_DiscountAmount.Name = "check_DiscountAmount";
      this.check_DiscountAmount.Size = new System.Drawing.Size(127, 41);
      this.check_DiscountAmount.TabIndex = 21;
      this.check_DiscountAmount.Text = "Скидка";
      this.check_DiscountAmount.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
      // 
      // check_DiscountPercentage
      // 
      this.check_DiscountPercentage.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
      this.check_DiscountPercentage.Appearance.Options.UseFont = true;
      this.check_DiscountPercentage.GroupIndex = 0;
      this.check_DiscountPercentage.Location = new System.Drawing.Point(40, 177);
      this.check_DiscountPercentage.Name = "check_DiscountPercentage";
      this.check_DiscountPercentage.Size = new System.Drawing.Size(127, 41);
      this.check_DiscountPercentage.TabIndex = 22;
      this.check_DiscountPercentage.TabStop = false;
      this.check_DiscountPercentage.Text = "%";
      this.check_DiscountPercentage.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
      // 
      // label_ToPay
      // 
      this.label_ToPay.Appearance.Font = new System.Drawing.Font("Tahoma", 17F);
      this.label_ToPay.Appearance.Options.UseFont = true;
      this.label_ToPay.Appearance.Options.UseTextOptions = true;
      this.label_ToPay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.label_ToPay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.label_ToPay.Location = new System.Drawing.Point(173, 21);
      this.label_ToPay.Name = "label_ToPay";
      this.label_ToPay.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
      this.label_ToPay.Size = new System.Drawing.Size(278, 59);
      this.label_ToPay.TabIndex = 23;
      this.label_ToPay.Text = "0.00";
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
      this.labelControl2.Appearance.Options.UseFont = true;
      this.labelControl2.Location = new System.Drawing.Point(85, 40);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(82, 24);
      this.labelControl2.TabIndex = 24;
      this.labelControl2.Text = "К оплате";
      // 
      // DiscountForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(687, 315);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.label_ToPay);
      this.Controls.Add(this.check_DiscountPercentage);
      this.Controls.Add(this.check_DiscountAmount);
      this.Controls.Add(this.check_Sum);
      this.Controls.Add(this.numPad1);
      this.Controls.Add(this.calcDiscountPercent);
      this.Controls.Add(this.calcSumm);
      this.Controls.Add(this.calcDiscountAmount);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DiscountForm";
      this.Padding = new System.Windows.Forms.Padding(5);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Скидка";
      this.Load += new System.EventHandler(this.DiscountForm_Load);
      this.Shown += new System.EventHandler(this.DiscountForm_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.calcDiscountAmount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcSumm.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcDiscountPercent.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.CalcEdit calcDiscountAmount;
    private DevExpress.XtraEditors.CalcEdit calcSumm;
    private DevExpress.XtraEditors.CalcEdit calcDiscountPercent;
    private TelneVik.Report.NumPad numPad1;
    private DevExpress.XtraEditors.CheckButton check_Sum;
    private DevExpress.XtraEditors.CheckButton check_DiscountAmount;
    private DevExpress.XtraEditors.CheckButton check_DiscountPercentage;
    private DevExpress.XtraEditors.LabelControl label_ToPay;
    private DevExpress.XtraEditors.LabelControl labelControl2;
  }
}
