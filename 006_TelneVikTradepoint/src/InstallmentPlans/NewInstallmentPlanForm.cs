/*
 * Turns an unpaid cheque into an installment plan through a modal dialog. The constructor stores
 * the cheque id and, from settings, hides or relabels the extra payment row. Load reloads the
 * cheque, adds up its basket lines into a price and binds a NewInstallmentPlan model to the
 * editors. The client button must pick an active customer with debt trading before Go will commit.
 * Go marks the cheque paid, writes one payment row per nonzero initial payment plus a debt row for
 * the rest, and inserts the plan, all in one SubmitChanges. Print builds a report from the same
 * model and customer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Notifications;
using TelneVik.Report;
using Session = TelneVik.Framework.Session;
using PaymentType = TelneVik.Data.Models.PaymentType;

namespace TelneVik.Tradepoint.InstallmentPlans
{
    public class NewInstallmentPlanForm : XtraForm
    {
        /// <summary>
        /// Set once by the constructor; Load and Go each query the cheque again by this id.
        /// </summary>
        private int chequeId;
        /// <summary>
        /// Null until button_Client_Click accepts a customer with debt trading; Go refuses to
        /// commit while it is null, and Print reads its name, address and phone.
        /// </summary>
        private Customer customer;
        /// <summary>
        /// Holds whichever copy Load or Go read last; Print takes its ID and CreatedDate from it.
        /// </summary>
        private Cheque cheque;

        /// <summary>
        /// Created in Load and used as the binding source's data; Go and Print read its amounts and
        /// terms.
        /// </summary>
        private Data.Models.NewInstallmentPlan installmentPlan;

        IContainer components;
        DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraEditors.CalcEdit AmountCalcEdit;
        DevExpress.XtraEditors.CalcEdit InitialAmountCalcEdit;
        DevExpress.XtraEditors.CalcEdit IntervalPaymentAmountCalcEdit;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        DevExpress.XtraLayout.LayoutControlItem ItemForAmount;
        DevExpress.XtraLayout.LayoutControlItem ItemForInitialAmount;
        DevExpress.XtraLayout.LayoutControlItem ItemForIntervalPaymentAmount;
        DevExpress.XtraLayout.LayoutControlItem ItemForDuration;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraEditors.SimpleButton button_Client;
        DevExpress.XtraLayout.LayoutControlItem layout_Client;
        DevExpress.XtraEditors.SimpleButton button_Cancel;
        DevExpress.XtraEditors.SimpleButton button_Go;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        BindingSource installmentPlanBindingSource;
        DXErrorProvider dxErrorProvider1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        DevExpress.XtraEditors.CalcEdit calcEdit2;
        DevExpress.XtraEditors.CalcEdit calcEdit1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        DevExpress.XtraEditors.CalcEdit calcEdit3;
        DevExpress.XtraLayout.LayoutControlItem layout_AnotherPayment;
        DevExpress.XtraEditors.SimpleButton button_Print;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Despite its name this is a combo with fixed items 3, 6, 9 and 12, bound to the model's
        /// Duration.
        /// </summary>
        DevExpress.XtraEditors.ComboBoxEdit DurationSpinEdit;
        /// <summary>
        /// Filled in Load with the percentage list; it shows Title, stores Value and is bound to
        /// the model's Interval property.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit combo_InitialPercentage;

        public NewInstallmentPlanForm(int chequeId)
        {
            InitializeComponent();
            this.Icon = Session.GetAppIcon;
            this.chequeId = chequeId;

            // With the setting off, the extra payment row is hidden and the return skips
            // relabeling it; with it on, its caption comes from settings.
            if (!SettingManager.UseAnotherPayment)
            {
                this.layout_AnotherPayment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }

            this.layout_AnotherPayment.Text = SettingManager.AnotherPaymentName;
        }

        private void NewInstallmentPlanForm_Load(object sender, EventArgs e)
        {
            try
            {
                using (var dbo = Program.GetDboDataContext())
                {
                    // SingleOrDefault yields null when no cheque has this id and throws when
                    // several match; the throw lands in the catch below.
                    cheque = dbo.Cheques.SingleOrDefault(w => w.ID == chequeId);

                    // DialogResult.No lets the caller tell a missing or already paid cheque apart
                    // from a user Cancel.
                    if(cheque == null || cheque.IsPaid)
                    {
                        DialogResult = DialogResult.No;
                        Close();
                        return;
                    }
                    
                    decimal price = default(decimal);

                    // The inner join drops basket lines whose DocumentBatchID has no batch; a
                    // basket's own SellPrice wins over the batch price when it is not null.
                    var basketList =
                        (from basket in dbo.ChequeBaskets
                         join batch in dbo.Batches on basket.DocumentBatchID equals batch.DocumentBatchID
                         where basket.ChequeID == chequeId
                         select new { basket, batch })
                        .Select(h => new Data.Models.Basket
                        {
                            CurrentQuantity = h.basket.Quantity,
                            SellPrice = h.basket.SellPrice ?? h.batch.SellPrice,
                            SoldPrice = (decimal)h.basket.SoldPrice,
                        });

                    // The query runs here, inside the using block, while the context is still
                    // open.
                    foreach(var b in basketList)
                    {
                        // Each line total is rounded to a whole number before it is added, with
                        // banker's rounding: totals 10.5 and 11.5 add up as 10 + 12 = 22.
                        price += Math.Round(b.Summ, 0);
                    }

                    IList<InitialPercentage> percents = new List<InitialPercentage>{
                        new InitialPercentage(0, "0%"),
                        new InitialPercentage(10, "10%"),
                        new InitialPercentage(15, "15%"),
                        new InitialPercentage(20, "20%"),
                        new InitialPercentage(30, "30%"),
                        new InitialPercentage(40, "40%"),
                        new InitialPercentage(50, "50%")
                    };

                    this.combo_InitialPercentage.Properties.DataSource = percents;

                    // The plan starts from the cheque ID and the rounded price; its other values
                    // are worked out inside the model.
                    installmentPlan = new Data.Models.NewInstallmentPlan(cheque.ID, price);
                    // This replaces the type placeholder set in InitializeComponent, so the bound
                    // editors show this instance.
                    installmentPlanBindingSource.DataSource = installmentPlan;
                    // Mono's bindings do not follow PropertyChanged: the editors read the plan again.
                    installmentPlan.PropertyChanged += (s, a) => installmentPlanBindingSource.ResetBindings(false);

                }
            }
            catch (Exception ex)
            {
                // Any failure is logged, shown, and closes the dialog with No, the same as a
                // missing cheque.
                Logger.LogException(ex);
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.No;
                Close();
            }
        }

        private void button_Client_Click(object sender, EventArgs e)
        {
            // btn Клиент Click
            CustomerForm customerForm = new CustomerForm();

            // A cancelled dialog or an inactive or null customer leaves the earlier choice
            // unchanged.
            if (customerForm.ShowDialog() == DialogResult.OK && customerForm.Customer != null && customerForm.Customer.IsActive)
            {
                // A customer without debt trading also clears any earlier choice and resets the
                // caption, so Go will refuse until another is picked.
                if(customerForm.Customer.DebtTrading == false)
                {
                    this.customer = null;

                    this.button_Client.Text = "Выбрать";
                    MessageBox.Show("Не включен торговля долгом для выбранного клиента");

                    return;
                }

                customer = customerForm.Customer;
                this.button_Client.Text = customerForm.Customer.Name;
            }
        }

        private void button_Go_Click(object sender, EventArgs e)
        {
            // btn Оформить Click
            dxErrorProvider1.ClearErrors();

            if (customer == null)
            {
                dxErrorProvider1.SetError(layout_Client.Control, "!");
                return;
            }

            try
            {
                Data.InstallmentPlan newPlan;

                using (var dbo = Program.GetDboDataContext())
                {
                    // The cheque is read in this context so the edits below are tracked by it;
                    // First throws if the row is gone, which the catch reports.
                    cheque = dbo.Cheques.First(f => f.ID == chequeId);

                    if (cheque.IsPaid)
                    {
                        return;
                    }

                    // The model decides whether the initial payment is acceptable; when it is not,
                    // only the initial amount editor is marked and nothing is written.
                    if (installmentPlan.HasInitialPayments == false)
                    {
                        dxErrorProvider1.SetError(InitialAmountCalcEdit, "!");
                        return;
                    }
                    
                    // These edits persist only through SubmitChanges below; every return before it
                    // leaves the database unchanged, because the context is disposed unsubmitted.
                    cheque.CustomerId = customer.ID;
                    cheque.IsPaid = true;
                    cheque.ModifiedDate = DateTime.Now;
                    cheque.SessionID = Session.SessionID;
                    cheque.ModifiedUserID = Session.UserID;

                    // A zero amount returns before submission, so the cheque stays unpaid and no
                    // plan is created.
                    if(installmentPlan.Amount == 0)
                    {
                        return;
                    }

                    // Starts at the full amount and drops by each initial payment written; the
                    // rest becomes a Debt row. Amount 10000 with Cash 2000 and Terminal 1000 gives
                    // rows of 2000, 1000 and 7000.
                    decimal otherPayment = installmentPlan.Amount;

                    if (installmentPlan.Cash > 0)
                    {
                        dbo.ChequePayments.InsertOnSubmit(new ChequePayment()
                        {
                            Date = DateTime.Now,
                            SessionID = cheque.SessionID,
                            ChequeID = cheque.ID,
                            TypeID = (int)PaymentType.Cash,
                            Price = installmentPlan.Cash,
                        });

                        otherPayment -= installmentPlan.Cash;
                    }

                    if (installmentPlan.Terminal > 0)
                    {
                        dbo.ChequePayments.InsertOnSubmit(new ChequePayment()
                        {
                            Date = DateTime.Now,
                            SessionID = cheque.SessionID,
                            ChequeID = cheque.ID,
                            TypeID = (int)PaymentType.BankCard,
                            Price = installmentPlan.Terminal,
                        });

                        otherPayment -= installmentPlan.Terminal;
                    }

                    // This row depends only on the model value, not on whether its editor row is
                    // visible.
                    if (installmentPlan.AnotherPayment > 0)
                    {
                        dbo.ChequePayments.InsertOnSubmit(new ChequePayment()
                        {
                            Date = DateTime.Now,
                            SessionID = cheque.SessionID,
                            ChequeID = cheque.ID,
                            TypeID = (int)PaymentType.Another,
                            Price = installmentPlan.AnotherPayment,
                        });

                        otherPayment -= installmentPlan.AnotherPayment;
                    }

                    // When the initial payments cover the whole amount, no Debt row is written.
                    if (otherPayment > 0)
                    {
                        dbo.ChequePayments.InsertOnSubmit(new ChequePayment()
                        {
                            Date = DateTime.Now,
                            SessionID = cheque.SessionID,
                            ChequeID = cheque.ID,
                            TypeID = (int)PaymentType.Debt,
                            Price = otherPayment,
                        });
                    }

                    // The plan record copies the model's terms and opens with IsClosed false.
                    newPlan = new TelneVik.Data.InstallmentPlan
                    {
                        ChequeID = installmentPlan.ChequeID,
                        Amount = installmentPlan.Amount,
                        Duration = installmentPlan.Duration,
                        InitialAmount = installmentPlan.InitialAmount,
                        Interval = installmentPlan.Interval,
                        IntervalPaymentAmount = installmentPlan.IntervalPaymentAmount,
                        ModifiedBy = Session.UserName,
                        ModifiedTime = DateTime.Now,
                        IsClosed = false
                    };

                    dbo.InstallmentPlans.InsertOnSubmit(newPlan);

                    // The cheque update, payment rows and plan go out in this one call; newPlan.ID
                    // is read only after it.
                    dbo.SubmitChanges();
                }

                // Runs after the context is disposed, with the ID of the saved plan.
                TelneVik.Framework.Notifications.InstallmentPlanNotifications.NotifyOnConnect.Handle(newPlan.ID);

                // Setting DialogResult closes the modal form with OK; on an exception the dialog
                // stays open for another try.
                this.DialogResult = DialogResult.OK;
                
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // btn Отмена Click
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            // Print does not require Go to have run: it reports the model's current values, not a
            // saved plan.
            if (cheque.ID == 0)
            {
                return;
            }

            try
            {
                #region InstallmentPlanReport

                // The customer is copied into a separate report model, together with the cheque's
                // creation time and the plan terms.
                var model = new Data.Models.InstallmentPlanHistory
                {
                    ChequeID = installmentPlan.ChequeID,
                    Amount = installmentPlan.Amount,
                    ChequeTime = cheque.CreatedDate,
                    Customer =
                        new Data.Models.Customer
                        {
                            Name = customer.Name,
                            Address = customer.Address,
                            Phone = customer.Phone
                        },
                    Duration = installmentPlan.Duration,
                    InitialAmount = installmentPlan.InitialAmount,
                    IntervalPaymentAmount = installmentPlan.IntervalPaymentAmount
                };

                ReportHelper.ShowInstallmentReportSync(model);

                #endregion

            }
            catch (Exception ex)
            {
                // Unlike Load and Go, a failure here is shown but not logged.
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The components container owns the error provider and the binding source, both created
        /// with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three initial payment editors bind to Cash, Terminal and AnotherPayment; Amount and
        /// IntervalPaymentAmount are read-only; InitialAmount, Duration and Interval push to the
        /// model on every change, while the others update on validation.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewInstallmentPlanForm));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.button_Print = new DevExpress.XtraEditors.SimpleButton();
            this.calcEdit3 = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit2 = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_Go = new DevExpress.XtraEditors.SimpleButton();
            this.button_Client = new DevExpress.XtraEditors.SimpleButton();
            this.AmountCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.InitialAmountCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.IntervalPaymentAmountCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.DurationSpinEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_InitialPercentage = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIntervalPaymentAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_Client = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDuration = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInitialAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_AnotherPayment = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.installmentPlanBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialAmountCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalPaymentAmountCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurationSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_InitialPercentage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIntervalPaymentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Client)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInitialAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_AnotherPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.installmentPlanBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.button_Print);
            this.dataLayoutControl1.Controls.Add(this.calcEdit3);
            this.dataLayoutControl1.Controls.Add(this.calcEdit2);
            this.dataLayoutControl1.Controls.Add(this.calcEdit1);
            this.dataLayoutControl1.Controls.Add(this.button_Cancel);
            this.dataLayoutControl1.Controls.Add(this.button_Go);
            this.dataLayoutControl1.Controls.Add(this.button_Client);
            this.dataLayoutControl1.Controls.Add(this.AmountCalcEdit);
            this.dataLayoutControl1.Controls.Add(this.InitialAmountCalcEdit);
            this.dataLayoutControl1.Controls.Add(this.IntervalPaymentAmountCalcEdit);
            this.dataLayoutControl1.Controls.Add(this.DurationSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.combo_InitialPercentage);
            this.dataLayoutControl1.DataSource = this.installmentPlanBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1244, 245, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(571, 462);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // button_Print
            // 
            this.button_Print.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.button_Print.Appearance.Options.UseFont = true;
            this.button_Print.Location = new System.Drawing.Point(12, 410);
            this.button_Print.MaximumSize = new System.Drawing.Size(150, 40);
            this.button_Print.MinimumSize = new System.Drawing.Size(150, 40);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(150, 40);
            this.button_Print.StyleController = this.dataLayoutControl1;
            this.button_Print.TabIndex = 16;
            this.button_Print.Text = "Печать";
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // calcEdit3
            // 
            this.calcEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.installmentPlanBindingSource, "AnotherPayment", true));
            this.calcEdit3.Location = new System.Drawing.Point(249, 318);
            this.calcEdit3.Name = "calcEdit3";
            this.calcEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.calcEdit3.Properties.Appearance.Options.UseFont = true;
            this.calcEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit3.Size = new System.Drawing.Size(298, 30);
            this.calcEdit3.StyleController = this.dataLayoutControl1;
            this.calcEdit3.TabIndex = 15;
            // 
            // calcEdit2
            // 
            this.calcEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.installmentPlanBindingSource, "Terminal", true));
            this.calcEdit2.Location = new System.Drawing.Point(249, 284);
            this.calcEdit2.Name = "calcEdit2";
            this.calcEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.calcEdit2.Properties.Appearance.Options.UseFont = true;
            this.calcEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit2.Size = new System.Drawing.Size(298, 30);
            this.calcEdit2.StyleController = this.dataLayoutControl1;
            this.calcEdit2.TabIndex = 14;
            // 
            // calcEdit1
            // 
            this.calcEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.installmentPlanBindingSource, "Cash", true));
            this.calcEdit1.Location = new System.Drawing.Point(249, 250);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.calcEdit1.Properties.Appearance.Options.UseFont = true;
            this.calcEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit1.Size = new System.Drawing.Size(298, 30);
            this.calcEdit1.StyleController = this.dataLayoutControl1;
            this.calcEdit1.TabIndex = 13;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.button_Cancel.Appearance.Options.UseFont = true;
            this.button_Cancel.Location = new System.Drawing.Point(409, 410);
            this.button_Cancel.MaximumSize = new System.Drawing.Size(150, 40);
            this.button_Cancel.MinimumSize = new System.Drawing.Size(150, 40);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(150, 40);
            this.button_Cancel.StyleController = this.dataLayoutControl1;
            this.button_Cancel.TabIndex = 11;
            this.button_Cancel.Text = "Отмена";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Go
            // 
            this.button_Go.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.button_Go.Appearance.Options.UseFont = true;
            this.button_Go.Location = new System.Drawing.Point(255, 410);
            this.button_Go.MaximumSize = new System.Drawing.Size(150, 40);
            this.button_Go.MinimumSize = new System.Drawing.Size(150, 40);
            this.button_Go.Name = "button_Go";
            this.button_Go.Size = new System.Drawing.Size(150, 40);
            this.button_Go.StyleController = this.dataLayoutControl1;
            this.button_Go.TabIndex = 10;
            this.button_Go.Text = "Оформить";
            this.button_Go.Click += new System.EventHandler(this.button_Go_Click);
            // 
            // button_Client
            // 
            this.button_Client.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.button_Client.Appearance.Options.UseFont = true;
            this.button_Client.Location = new System.Drawing.Point(237, 12);
            this.button_Client.MaximumSize = new System.Drawing.Size(0, 40);
            this.button_Client.MinimumSize = new System.Drawing.Size(0, 40);
            this.button_Client.Name = "button_Client";
            this.button_Client.Size = new System.Drawing.Size(322, 40);
            this.button_Client.StyleController = this.dataLayoutControl1;
            this.button_Client.TabIndex = 9;
            this.button_Client.Text = "Выбрать";
            this.button_Client.Click += new System.EventHandler(this.button_Client_Click);
            // 
            // AmountCalcEdit
            // 
            this.AmountCalcEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.installmentPlanBindingSource, "Amount", true));
            this.AmountCalcEdit.Location = new System.Drawing.Point(237, 56);
            this.AmountCalcEdit.Name = "AmountCalcEdit";
            this.AmountCalcEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AmountCalcEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.AmountCalcEdit.Properties.Appearance.Options.UseFont = true;
            this.AmountCalcEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.AmountCalcEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AmountCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AmountCalcEdit.Properties.Mask.EditMask = "G";
            this.AmountCalcEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.AmountCalcEdit.Properties.ReadOnly = true;
            this.AmountCalcEdit.Size = new System.Drawing.Size(322, 30);
            this.AmountCalcEdit.StyleController = this.dataLayoutControl1;
            this.AmountCalcEdit.TabIndex = 5;
            // 
            // InitialAmountCalcEdit
            // 
            this.InitialAmountCalcEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.installmentPlanBindingSource, "InitialAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.InitialAmountCalcEdit.Location = new System.Drawing.Point(342, 90);
            this.InitialAmountCalcEdit.Name = "InitialAmountCalcEdit";
            this.InitialAmountCalcEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.InitialAmountCalcEdit.Properties.Appearance.Options.UseFont = true;
            this.InitialAmountCalcEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.InitialAmountCalcEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.InitialAmountCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InitialAmountCalcEdit.Properties.Mask.EditMask = "G";
            this.InitialAmountCalcEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.InitialAmountCalcEdit.Size = new System.Drawing.Size(217, 30);
            this.InitialAmountCalcEdit.StyleController = this.dataLayoutControl1;
            this.InitialAmountCalcEdit.TabIndex = 6;
            // 
            // IntervalPaymentAmountCalcEdit
            // 
            this.IntervalPaymentAmountCalcEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.installmentPlanBindingSource, "IntervalPaymentAmount", true));
            this.IntervalPaymentAmountCalcEdit.Location = new System.Drawing.Point(237, 158);
            this.IntervalPaymentAmountCalcEdit.Name = "IntervalPaymentAmountCalcEdit";
            this.IntervalPaymentAmountCalcEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.IntervalPaymentAmountCalcEdit.Properties.Appearance.Options.UseFont = true;
            this.IntervalPaymentAmountCalcEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.IntervalPaymentAmountCalcEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IntervalPaymentAmountCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IntervalPaymentAmountCalcEdit.Properties.Mask.EditMask = "G";
            this.IntervalPaymentAmountCalcEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IntervalPaymentAmountCalcEdit.Properties.ReadOnly = true;
            this.IntervalPaymentAmountCalcEdit.Size = new System.Drawing.Size(322, 30);
            this.IntervalPaymentAmountCalcEdit.StyleController = this.dataLayoutControl1;
            this.IntervalPaymentAmountCalcEdit.TabIndex = 7;
            // 
            // DurationSpinEdit
            // 
            this.DurationSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.installmentPlanBindingSource, "Duration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DurationSpinEdit.EditValue = "3";
            this.DurationSpinEdit.Location = new System.Drawing.Point(237, 124);
            this.DurationSpinEdit.Name = "DurationSpinEdit";
            this.DurationSpinEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.DurationSpinEdit.Properties.Appearance.Options.UseFont = true;
            this.DurationSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DurationSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DurationSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DurationSpinEdit.Properties.Items.AddRange(new object[] {
            "3",
            "6",
            "9",
            "12"});
            this.DurationSpinEdit.Size = new System.Drawing.Size(322, 30);
            this.DurationSpinEdit.StyleController = this.dataLayoutControl1;
            this.DurationSpinEdit.TabIndex = 8;
            // 
            // combo_InitialPercentage
            // 
            this.combo_InitialPercentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.installmentPlanBindingSource, "Interval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.combo_InitialPercentage.EditValue = "30%";
            this.combo_InitialPercentage.Location = new System.Drawing.Point(237, 90);
            this.combo_InitialPercentage.Name = "combo_InitialPercentage";
            this.combo_InitialPercentage.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.combo_InitialPercentage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.combo_InitialPercentage.Properties.Appearance.Options.UseBackColor = true;
            this.combo_InitialPercentage.Properties.Appearance.Options.UseFont = true;
            this.combo_InitialPercentage.Properties.Appearance.Options.UseTextOptions = true;
            this.combo_InitialPercentage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.combo_InitialPercentage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_InitialPercentage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Name")});
            this.combo_InitialPercentage.Properties.DisplayMember = "Title";
            this.combo_InitialPercentage.Properties.NullText = "";
            this.combo_InitialPercentage.Properties.PopupSizeable = false;
            this.combo_InitialPercentage.Properties.ShowFooter = false;
            this.combo_InitialPercentage.Properties.ShowHeader = false;
            this.combo_InitialPercentage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.combo_InitialPercentage.Properties.ValueMember = "Value";
            this.combo_InitialPercentage.Size = new System.Drawing.Size(101, 30);
            this.combo_InitialPercentage.StyleController = this.dataLayoutControl1;
            this.combo_InitialPercentage.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 14F);
            this.layoutControlGroup1.AppearanceGroup.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.layoutControlGroup1.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(571, 462);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIntervalPaymentAmount,
            this.ItemForAmount,
            this.layout_Client,
            this.ItemForDuration,
            this.ItemForInitialAmount,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(551, 180);
            // 
            // ItemForIntervalPaymentAmount
            // 
            this.ItemForIntervalPaymentAmount.Control = this.IntervalPaymentAmountCalcEdit;
            this.ItemForIntervalPaymentAmount.Location = new System.Drawing.Point(0, 146);
            this.ItemForIntervalPaymentAmount.Name = "ItemForIntervalPaymentAmount";
            this.ItemForIntervalPaymentAmount.Size = new System.Drawing.Size(551, 34);
            this.ItemForIntervalPaymentAmount.Text = "Ежемесячный платеж";
            this.ItemForIntervalPaymentAmount.TextSize = new System.Drawing.Size(222, 23);
            // 
            // ItemForAmount
            // 
            this.ItemForAmount.Control = this.AmountCalcEdit;
            this.ItemForAmount.Location = new System.Drawing.Point(0, 44);
            this.ItemForAmount.Name = "ItemForAmount";
            this.ItemForAmount.Size = new System.Drawing.Size(551, 34);
            this.ItemForAmount.Text = "Общая сумма";
            this.ItemForAmount.TextSize = new System.Drawing.Size(222, 23);
            // 
            // layout_Client
            // 
            this.layout_Client.Control = this.button_Client;
            this.layout_Client.Location = new System.Drawing.Point(0, 0);
            this.layout_Client.Name = "layout_Client";
            this.layout_Client.Size = new System.Drawing.Size(551, 44);
            this.layout_Client.Text = "Клиент";
            this.layout_Client.TextSize = new System.Drawing.Size(222, 23);
            // 
            // ItemForDuration
            // 
            this.ItemForDuration.Control = this.DurationSpinEdit;
            this.ItemForDuration.Location = new System.Drawing.Point(0, 112);
            this.ItemForDuration.Name = "ItemForDuration";
            this.ItemForDuration.Size = new System.Drawing.Size(551, 34);
            this.ItemForDuration.Text = "Срок рассрочки (месяц)";
            this.ItemForDuration.TextSize = new System.Drawing.Size(222, 23);
            // 
            // ItemForInitialAmount
            // 
            this.ItemForInitialAmount.Control = this.InitialAmountCalcEdit;
            this.ItemForInitialAmount.Location = new System.Drawing.Point(330, 78);
            this.ItemForInitialAmount.Name = "ItemForInitialAmount";
            this.ItemForInitialAmount.Size = new System.Drawing.Size(221, 34);
            this.ItemForInitialAmount.Text = "Первоначальный платеж";
            this.ItemForInitialAmount.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForInitialAmount.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.combo_InitialPercentage;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(330, 34);
            this.layoutControlItem4.Text = "Первоначальный платеж";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(222, 23);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 370);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(551, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.button_Go;
            this.layoutControlItem2.Location = new System.Drawing.Point(243, 398);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(154, 44);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.button_Cancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(397, 398);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(154, 44);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(154, 398);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(89, 44);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.button_Print;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 398);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(154, 44);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layout_AnotherPayment});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 180);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(551, 190);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 20);
            this.layoutControlGroup3.Text = "Первоначальный платеж";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.calcEdit1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(527, 34);
            this.layoutControlItem5.Text = "НАЛИЧНЫЕ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(222, 23);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.calcEdit2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(527, 34);
            this.layoutControlItem6.Text = "ТЕРМИНАЛ";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(222, 23);
            // 
            // layout_AnotherPayment
            // 
            this.layout_AnotherPayment.Control = this.calcEdit3;
            this.layout_AnotherPayment.Location = new System.Drawing.Point(0, 68);
            this.layout_AnotherPayment.Name = "layout_AnotherPayment";
            this.layout_AnotherPayment.Size = new System.Drawing.Size(527, 34);
            this.layout_AnotherPayment.Text = "Другой";
            this.layout_AnotherPayment.TextSize = new System.Drawing.Size(222, 23);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // installmentPlanBindingSource
            // 
            this.installmentPlanBindingSource.DataSource = typeof(TelneVik.Data.Models.NewInstallmentPlan);
            // 
            // NewInstallmentPlanForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 462);
            this.Controls.Add(this.dataLayoutControl1);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NewInstallmentPlanForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Купить в рассрочку";
            this.Load += new System.EventHandler(this.NewInstallmentPlanForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialAmountCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalPaymentAmountCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurationSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_InitialPercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIntervalPaymentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Client)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInitialAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_AnotherPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.installmentPlanBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
