using System;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Framework;
using Session = TelneVik.Framework.Session;

namespace TelneVik.BackOffice.SingleObjectAddEditForms
{
    /// <summary>
    /// Edits a payment in the add form: the payment stays in a context of its own while the form
    /// is open, and the changes the form made to it are written when it closes with OK.
    /// </summary>
    public class SinglePaymentEditForm : SinglePaymentAddForm
    {
        private readonly dboDataContext _db;

        public SinglePaymentEditForm(int paymentId)
            : this(Document.Program.GetDboDataContext(), paymentId)
        {
        }

        private SinglePaymentEditForm(dboDataContext db, int paymentId)
            : base(db.Payments.First(f => f.ID == paymentId))
        {
            _db = db;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                try
                {
                    SaveEdited(_db);
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                    DialogResult = DialogResult.None;
                    e.Cancel = true;
                }
            }
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _db.Dispose();
            base.OnFormClosed(e);
        }
    }

    public partial class SinglePaymentAddForm
    {
        /// <summary>
        /// The edited payment gets its direction's sign back, the amount in the default currency
        /// and who changed it, as a new one does.
        /// </summary>
        protected void SaveEdited(dboDataContext db)
        {
            decimal amount = _payment.Amount;
            if (radio_Direction.SelectedIndex == 1)
            {
                _payment.Amount *= -1;
            }
            _payment.ModifiedUser = Session.UserName;
            _payment.ModifiedDate = DateTime.Now;
            _payment.AmountInDefaultCurrency = CurrencyManager.ExchangeToDefault(_payment.Amount, _payment.Currency, _payment.CurrencyRate, db);
            try
            {
                db.SubmitChanges();
            }
            catch
            {
                // The form stays open showing the amount as typed.
                _payment.Amount = amount;
                throw;
            }
        }
    }
}
