/*
 * Lets the user set a cheque discount as a new total, an amount or a percent of the original sum,
 * and returns the amount on OK. The three check buttons pick the visible editor. Only that
 * editor's change handler runs: it clamps input to the configured maximum percent and rewrites the
 * other two. setEnableOfOkButton then refreshes the to-pay label and the OK state.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;

namespace TelneVik.Tradepoint
{
  public partial class DiscountForm : XtraForm
  {
    private decimal _summ;
    private decimal _discountMaxValue;

    public DiscountForm(decimal summ, decimal discountAmount)
    {
      InitializeComponent();
      Icon = Session.GetAppIcon;
      // If the setting does not parse, the maximum stays 0, so every clamp below forces a zero
      // discount.
      Decimal.TryParse(SettingManager.ChequeDiscountMaxValue, out _discountMaxValue);

      calcSumm.EditValue = _summ = summ;
      calcDiscountAmount.EditValue = DiscountAmount = discountAmount;
      calcDiscountAmount.SelectAll();

      // The numeric pad drives only the sum and amount editors.
      numPad1.AddEditor(calcSumm);
      numPad1.AddEditor(calcDiscountAmount);

      setEnableOfOkButton();
    }

    public decimal DiscountAmount { get; private set; }

    private void DiscountForm_Load(object sender, EventArgs e)
    {

    }

    private void DiscountForm_Shown(object sender, EventArgs e)
    {
      Location = new System.Drawing.Point(Location.X + 35, Location.Y + 30);

      // Null arguments are fine because the handler reads only the check buttons; this applies the
      // initial visibility and focus.
      check_CheckedChanged(null, null);
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      DiscountAmount = calcDiscountAmount.Value;
      DialogResult = DialogResult.OK;
      Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// The buttons share GroupIndex 0, so one is checked at a time, and only its editor is shown
    /// and focused.
    /// </summary>
    private void check_CheckedChanged(object sender, EventArgs e)
    {
      this.calcSumm.Visible = this.check_Sum.Checked;
      this.calcDiscountAmount.Visible = this.check_DiscountAmount.Checked;
      this.calcDiscountPercent.Visible = this.check_DiscountPercentage.Checked;

      if (this.check_Sum.Checked)
      {
        this.calcSumm.Focus();
        this.calcSumm.SelectAll();
      }

      if (this.check_DiscountAmount.Checked)
      {
        this.calcDiscountAmount.Focus();
        this.calcDiscountAmount.SelectAll();
      }

      if (this.check_DiscountPercentage.Checked)
      {
        this.calcDiscountPercent.Focus();
        this.calcDiscountPercent.SelectAll();
      }

    }

    private void calcSumm_EditValueChanged(object sender, EventArgs e)
    {
      if (!this.calcSumm.Visible) return;

      if (this.calcSumm.Value > _summ) this.calcSumm.Value = _summ;
      // Example: sum 1000 with a maximum of 10 gives a floor of 900, so 850 becomes 900, discount
      // 100 and percent 10.
      if (this.calcSumm.Value < _summ * (1 - _discountMaxValue / 100))
      {
        this.calcSumm.Value = _summ * (1 - _discountMaxValue / 100);
      }

      this.calcDiscountAmount.Value = DiscountAmount = _summ - this.calcSumm.Value;

      // Rounding the ratio to four places keeps two decimals of percent, e.g. 1/3 becomes 33.33; a
      // zero sum skips this division.
      if (_summ != 0) calcDiscountPercent.Value = Math.Round(DiscountAmount / _summ, 4) * 100m;

      setEnableOfOkButton();
    }

    private void calcDiscountAmount_EditValueChanged(object sender, EventArgs e)
    {
      if (!this.calcDiscountAmount.Visible) return;

      // Only an upper cap applies; a negative amount passes and then disables OK.
      if (this.calcDiscountAmount.Value > _summ * (_discountMaxValue / 100))
      {
        this.calcDiscountAmount.Value = _summ * (_discountMaxValue / 100);
      }

      DiscountAmount = this.calcDiscountAmount.Value;
      this.calcSumm.Value = _summ - DiscountAmount;

      if (_summ != 0) calcDiscountPercent.Value = Math.Round(DiscountAmount / _summ, 4) * 100m;

      setEnableOfOkButton();
    }

    private void calcDiscountPercent_EditValueChanged(object sender, EventArgs e)
    {
      if (!this.calcDiscountPercent.Visible) return;

      if (this.calcDiscountPercent.Value > _discountMaxValue) this.calcDiscountPercent.Value = _discountMaxValue;

      // Writing the other editors fires their handlers, which return at once because those editors
      // are hidden.
      DiscountAmount = (_summ * this.calcDiscountPercent.Value) / 100;
      this.calcSumm.Value = _summ - DiscountAmount;

      this.calcDiscountAmount.Value = DiscountAmount;

      setEnableOfOkButton();
    }

    private void setEnableOfOkButton()
    {
      this.label_ToPay.Text = String.Format("{0:n2}", this.calcSumm.Value);
      // Requires 0 <= discount < sum, so a zero sum never enables OK.
      this.btnOk.Enabled = DiscountAmount >= 0 && DiscountAmount < _summ;
    }

    private void calcSumm_Click(object sender, EventArgs e)
    {
      this.calcSumm.SelectAll();
    }

    private void calcDiscountAmount_Click(object sender, EventArgs e)
    {
      this.calcDiscountAmount.SelectAll();
    }

    private void calcDiscountPercent_Click(object sender, EventArgs e)
    {
      this.calcDiscountPercent.SelectAll();
    }

  }
}
