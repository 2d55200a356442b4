using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tests.Cashier
{
    // A till of the test catalog: a cashier with an open shift (the program's Session), goods in stock, cheques, and the
    // program's forms driven as the cashier does, shown but not modal. The dialogs a job opens are answered by Answer.
    internal sealed class Till : IDisposable
    {
        private readonly string _connection;

        public Till(SqlServerFixture db)
        {
            _connection = db.ConnectionString;
            SettingManager.ConnectionString = db.ConnectionString;
            // As the sign-in copies it for the data layer and the reports.
            TelneVik.Data.Settings.ChequeBarcodePrefix = SettingManager.ChequeBarcodePrefix.ToString();
            using (var context = Context())
            {
                if (!context.Currencies.Any(a => a.Code == "UZS"))
                    context.Currencies.InsertOnSubmit(new Currency { Code = "UZS", Name = "сум", CurrencyRate = 1, IsActive = true });
                // The wizard's supplier "-" (1), which a return from a customer names.
                if (!context.Suppliers.Any())
                    context.Suppliers.InsertOnSubmit(new Supplier { Name = "-", IsActive = true });
                var user = new User { Name = "Кассир", Login = "kassir", IsActive = true };
                var cashier = new TelneVik.Data.Cashier { Name = "Касса", IsActive = true };
                context.Users.InsertOnSubmit(user);
                context.Cashiers.InsertOnSubmit(cashier);
                context.SubmitChanges();
                var session = new TelneVik.Data.Session { CashierID = cashier.ID, UserID = user.ID, CreatedDate = DateTime.Now };
                context.Sessions.InsertOnSubmit(session);
                context.SubmitChanges();
                Session.UserID = user.ID;
                Session.UserName = user.Name;
                Session.CashierID = cashier.ID;
                // The cashier program's settings name its till.
                SettingManager.CashierID = cashier.ID.ToString();
                Session.SessionID = session.ID;
            }
            // As the cashier window tells the fiscal module its till; the module reads the till's settings anew.
            TelneVik.E_POS.Session.SetConnectionString(db.ConnectionString);
            TelneVik.E_POS.Session.SetCashierId(Session.CashierID);
            Dispose();
        }

        // The fiscal module keeps the settings it read for the process: the next till reads its own.
        public void Dispose() =>
            typeof(TelneVik.E_POS.Session).GetMethod("ReloadSettings", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        public dboDataContext Context() => new dboDataContext(_connection);

        // A product with one batch in stock; price is per piece. Returns the batch (DocumentBatchID).
        public int AddGoods(string name, int quantity, decimal price, int pieces = 1)
        {
            using (var db = Context())
            {
                var product = new Product { Code = new Random().Next(10000, 99999), Name = name, PieceQuantity = pieces, IsActive = true };
                db.Products.InsertOnSubmit(product);
                db.SubmitChanges();
                var line = new DocumentBatch
                {
                    Document = new TelneVik.Data.Document { TypeID = 1, CreatedDate = DateTime.Now, ActivationDate = DateTime.Now, CurrencyRate = 1, IsActive = true },
                    ProductID = product.ID, Quantity = quantity, BasePrice = price / 2, SellPrice = price, ActivationDate = DateTime.Now, IsActive = true, CurrencyRate = 1,
                    Batch = new Batch { ProductID = product.ID, StartQuantity = quantity, CurrentQuantity = quantity, SellPrice = price, ActivationDate = DateTime.Now, IsActive = true }
                };
                db.DocumentBatches.InsertOnSubmit(line);
                db.SubmitChanges();
                return line.ID;
            }
        }

        // A new cheque of the shift with quantity pieces of each batch at its price, as the cashier window adds them.
        public int Cheque(params int[] batchAndQuantity)
        {
            using (var db = Context())
            {
                var cheque = ChequeManager.AddNewCheque(Session.UserID, Session.SessionID, db, 0, null, null).ID;
                for (int i = 0; i < batchAndQuantity.Length; i += 2)
                    ChequeBasketManager.AddBasket(cheque, batchAndQuantity[i], out var rest, db, true, batchAndQuantity[i + 1], null, null);
                return cheque;
            }
        }

        public int Stock(int batch)
        {
            using (var db = Context())
                return db.Batches.Single(s => s.DocumentBatchID == batch).CurrentQuantity;
        }

        // Pays the cheque in the payment form: what first does there, card and cash typed into their fields, then a click
        // on "Оплатить" (which the form enables once enough is tendered). The culture is the cashier program's: ru-RU
        // without a currency symbol.
        public bool Pay(int cheque, decimal cash, decimal card = 0, Action<PaymentForm> first = null)
        {
            var items = TelneVik.Tradepoint.Queries.BasketQueries.Load(cheque);
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = "";
            try
            {
                using (var form = new PaymentForm(cheque, items))
                {
                    form.Show();
                    Application.DoEvents();
                    first?.Invoke(form);
                    using (new Answer("button_Close"))
                    {
                        Type(Field<DevExpress.XtraEditors.CalcEdit>(form, "calcATM"), card);
                        Type(Field<DevExpress.XtraEditors.CalcEdit>(form, "calcCash"), cash);
                        Field<DevExpress.XtraEditors.SimpleButton>(form, "btnOk").PerformClick();
                        Application.DoEvents();
                        form.Close();
                    }
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            using (var db = Context())
                return db.Cheques.Single(s => s.ID == cheque).IsPaid;
        }

        // Types an amount into the text box of a payment field, as the cashier does.
        public static void Type(DevExpress.XtraEditors.CalcEdit field, decimal amount)
        {
            field.InnerControl.Controls.OfType<TextBox>().Single().Text = amount.ToString(System.Globalization.CultureInfo.CurrentCulture);
            Application.DoEvents();
        }

        public static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        // Runs a form's event handler as a click on it does.
        public static void Click(object form, string handler)
        {
            var method = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            method.Invoke(form, new object[] { null, method.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null });
            Application.DoEvents();
        }
    }

    // While it lives, every modal dialog the job opens is answered: once fill has filled it in (it answers false while
    // the dialog is not ready), its named button, else its OK or Yes button, is clicked. A dialog still not ready after
    // 30 s is closed and the test fails when the Answer ends, rather than waiting for ever.
    internal sealed class Answer : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };
        private DateTime? _notReadySince;
        private string _failure;

        public Answer(string button = null, Func<Form, bool> fill = null)
        {
            _timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(w => w.Modal && w.Visible).ToList())
                {
                    if (fill != null && !fill(form))
                    {
                        _notReadySince = _notReadySince ?? DateTime.Now;
                        if (DateTime.Now - _notReadySince < TimeSpan.FromSeconds(30))
                            continue;
                        _failure = "The dialog " + form.GetType().Name + " was not ready to be answered in 30 s";
                        form.Close();
                        continue;
                    }
                    _notReadySince = null;
                    var buttons = form.Controls.Find(button ?? "-", true).OfType<Button>()
                        .Concat(Descendants(form).OfType<Button>().Where(w => w.DialogResult == DialogResult.OK || w.DialogResult == DialogResult.Yes || w.Text == "OK" || w.Text == "Yes"));
                    var answer = buttons.FirstOrDefault();
                    if (answer != null)
                        answer.PerformClick();
                    else
                        form.Close();
                }
            };
            _timer.Start();
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        public void Dispose()
        {
            _timer.Dispose();
            if (_failure != null)
                throw new TimeoutException(_failure);
        }
    }
}
