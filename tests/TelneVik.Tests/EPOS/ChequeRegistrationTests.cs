using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.E_POS;
using TelneVik.E_POS.Services;
using TelneVik.E_POS.Views;
using TelneVik.Tests.Infrastructure;
using Xunit;
using Session = TelneVik.E_POS.Session;
using Settings = TelneVik.E_POS.Settings;

namespace TelneVik.Tests.EPOS
{
    // The cashier's fiscal registration through 007's Session, as PaymentForm calls it after a paid cheque
    // (Session.SendSaleAsync), against the E-POS stand-in; the till's settings are saved as the settings view saves
    // them. In the Services collection, with a SQL Server stand-in of its own.
    [Collection("Services")]
    public class ChequeRegistrationTests : IClassFixture<SqlServerFixture>
    {
        private const int CashierId = 1;
        private readonly SqlServerFixture _db;
        private readonly string _url;

        public ChequeRegistrationTests(SqlServerFixture db, ServicesFixture services)
        {
            _db = db;
            _url = services.Url + "epos";
            Session.SetConnectionString(db.ConnectionString);
            Session.SetCashierId(CashierId);
            SettingsService.SaveToDb(CashierId, new Settings
            {
                Use = true, API_URL = services.Url + "epos", Token = "epos-demo-token", CashNumber = "EP000000000001",
                CompanyName = "ООО \"TelneVik Demo\"", CompanyAddress = "Ташкент", CompanyINN = "301234567", PrinterSize = 58,
                DefaultClassCode = "03004001001000001", DefaultPackageCode = "1"
            });
            Session.OpenZ();
        }

        [Fact]
        public void PaidChequeIsRegisteredOnceAndItsReceiptKept()
        {
            var chequeId = Cheque(null, 2);

            Register(chequeId);
            Register(chequeId);

            using (var db = new dboDataContext(_db.ConnectionString))
            {
                var ofd = db.OFDs.Single(o => o.DocID == chequeId);
                Assert.Equal("sale", ofd.DocType);
                Assert.Equal("UZ191211501010", ofd.TerminalId);
                Assert.True(db.Cheques.Single(c => c.ID == chequeId).OfdRegistered);
                Assert.StartsWith("%PDF", File.ReadAllText(ofd.FileName));
                File.Delete(ofd.FileName);
            }
        }

        [Fact]
        public void ReturnChequeIsRegisteredAsARefundOfItsSale()
        {
            var saleId = Cheque(null, 3);
            Register(saleId);
            var returnId = Cheque(saleId, -1);

            Register(returnId);

            using (var db = new dboDataContext(_db.ConnectionString))
            {
                var sale = db.OFDs.Single(o => o.DocID == saleId);
                var refund = db.OFDs.Single(o => o.DocID == returnId);
                Assert.Equal("refund", refund.DocType);
                Assert.Equal(int.Parse(sale.ReceiptSeq) + 1, int.Parse(refund.ReceiptSeq));
                Assert.True(db.Cheques.Single(c => c.ID == returnId).OfdRegistered);
                File.Delete(sale.FileName);
                File.Delete(refund.FileName);
            }
        }

        // A cheque paid by card asks for the card type and the terminal's transaction number before it is sent.
        [Fact]
        public void CardPaidChequeIsRegisteredAfterTheCardTypeDialog()
        {
            var chequeId = Cheque(null, 1, (int)TelneVik.Data.Models.PaymentType.Card);
            var asked = false;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => Application.OpenForms.OfType<CardTypeForm>().ToList().ForEach(f =>
                {
                    asked = true;
                    Cashier.Till.Field<DevExpress.XtraEditors.TextEdit>(f, "text_Pptid").EditValue = "TX123456";
                    Cashier.Till.Field<DevExpress.XtraEditors.SimpleButton>(f, "btnOk").PerformClick();
                });
                timer.Start();
                Register(chequeId);
            }

            Assert.True(asked);
            using (var db = new dboDataContext(_db.ConnectionString))
            {
                var ofd = db.OFDs.Single(o => o.DocID == chequeId);
                Assert.True(db.Cheques.Single(c => c.ID == chequeId).OfdRegistered);
                File.Delete(ofd.FileName);
            }
        }

        // A registration the module refuses (a wrong token) is shown to the cashier and no registration is kept.
        [Fact]
        public void RefusedRegistrationShowsTheErrorForm()
        {
            var chequeId = Cheque(null, 1);
            var settings = Session.GetSettings();
            settings.Token = "wrong";
            string shown = null;
            try
            {
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) => Application.OpenForms.OfType<SaleRegisterErrorForm>().ToList().ForEach(f => { shown = Cashier.Till.Field<DevExpress.XtraEditors.MemoEdit>(f, "memo_Message").Text; f.Close(); });
                    timer.Start();
                    Session.SendSaleAsync(chequeId);
                }
            }
            finally
            {
                settings.Token = "epos-demo-token";
            }

            Assert.Equal("ERROR_INVALID_TOKEN", shown);
            using (var db = new dboDataContext(_db.ConnectionString))
                Assert.False(db.OFDs.Any(o => o.DocID == chequeId));
        }

        // Настройка → Виртуальная касса of a till with no settings yet: the fields typed one after another, Получить
        // asks the module for its number, Сохранить saves them all.
        [Fact]
        public void SettingsViewSavesWhatIsTypedAndTheModulesCashNumber()
        {
            using (var view = new SettingsView(2))
            {
                view.Show();
                var typed = new[] { "API_URLTextEdit", _url, "TokenTextEdit", "epos-demo-token", "CompanyNameTextEdit", "ООО Тест",
                    "CompanyAddressTextEdit", "Ташкент", "CompanyINNTextEdit", "301234567" };
                for (var i = 0; i < typed.Length; i += 2)
                {
                    var box = Cashier.Till.Field<DevExpress.XtraEditors.TextEdit>(view, typed[i]).InnerControl;
                    box.Focus();
                    box.Text = typed[i + 1];
                }
                Cashier.Till.Click(view, "button_GetCashNumber_Click");
                Cashier.Till.Click(view, "button_Save_Click");

                Assert.Equal(DialogResult.OK, view.DialogResult);
            }
            var saved = SettingsService.GetFromDb(2);
            Assert.Equal("epos-demo-token", saved.Token);
            Assert.Equal("EP000000000001", saved.CashNumber);
        }

        // The cashier's Z report (ZView, opened as its dialog): «Предыдущий» past the first report empties the window,
        // which still closes (the field it opened with validated on closing).
        [Fact]
        public void ZWindowClosesAfterPreviousPastTheFirstReport()
        {
            Exception failure = null;
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => failure = e.Exception;
            bool emptied = false;
            var view = new ZView();
            Application.ThreadException += caught;
            try
            {
                using (var timer = new Timer { Interval = 300 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // the module's messages (no such report) answered
                        Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
                        if (!view.Visible || timer.Tag != null)
                            return;
                        timer.Tag = view;
                        var source = Cashier.Till.Field<BindingSource>(view, "messageInfoBindingSource");
                        for (var i = 0; i < 50 && source.DataSource != null; i++)
                            Cashier.Till.Click(view, "button_Previous_ItemClick");
                        emptied = source.DataSource == null;
                        Cashier.Till.Field<DevExpress.XtraEditors.TextEdit>(view, "NumberTextEdit").Focus();
                        view.Close();
                        // a refused close is ended here, so that the test fails rather than waits
                        if (failure != null)
                            source.DataSource = new TelneVik.E_POS.Operations.GetZ.MessageInfo();
                        view.Close();
                    };
                    timer.Start();
                    view.ShowDialog();
                }
            }
            finally
            {
                Application.ThreadException -= caught;
            }
            Assert.True(emptied);
            Assert.Null(failure);
        }

        // Registers the cheque as PaymentForm does; the error form a failed registration opens is closed, so its
        // exception ends the test.
        private static void Register(int chequeId)
        {
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => Application.OpenForms.OfType<SaleRegisterErrorForm>().ToList().ForEach(f => f.Close());
                timer.Start();
                Session.SendSaleAsync(chequeId);
            }
        }

        // A paid cheque of one line of a new product at 7 000 (a return of parentId when quantity is negative), the
        // sale paid in cash or the payment type given.
        private int Cheque(int? parentId, int quantity, int paymentType = 1)
        {
            using (var db = new dboDataContext(_db.ConnectionString))
            {
                var user = new User { Name = "Кассир", Login = "cashier", IsActive = true };
                db.Users.InsertOnSubmit(user);
                db.SubmitChanges();
                var session = new TelneVik.Data.Session { CashierID = CashierId, UserID = user.ID, CreatedDate = DateTime.Now };
                db.Sessions.InsertOnSubmit(session);
                db.SubmitChanges();
                var product = new Product { Name = "Парацетамол №20", PieceQuantity = 1, VAT = 12, IsActive = true };
                var batch = new DocumentBatch
                {
                    Document = new TelneVik.Data.Document { TypeID = 1, CreatedDate = DateTime.Now, ActivationDate = DateTime.Now, CurrencyRate = 1 },
                    Product = product, Barcode = "4780000000011", Quantity = 10, BasePrice = 5000, SellPrice = 7000, ActivationDate = DateTime.Now, IsActive = true
                };
                var cheque = new TelneVik.Data.Cheque { Session = session, User = user, ParentID = parentId, CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now, IsPaid = true };
                cheque.ChequeBaskets.Add(new ChequeBasket { DocumentBatch = batch, Quantity = quantity, SoldPrice = 7000 });
                if (quantity > 0)
                    cheque.ChequePayments.Add(new ChequePayment { SessionID = session.ID, TypeID = paymentType, Date = DateTime.Now, Price = 7000 * quantity, Currency = "UZS", CurrencyRate = 1 });
                db.Cheques.InsertOnSubmit(cheque);
                db.SubmitChanges();
                return cheque.ID;
            }
        }
    }
}
