/*
 * Builds a fresh catalog with two customers. Only one of them has a paid cheque, whose single
 * payment has TypeID -1 and price 18000. The test starts its own ServicesFixture, signs the SMS
 * notifier in, and runs NotifyBroadcastCustomerDebt's private Handle on CustomerView's active
 * customers. It expects sms.log to hold exactly one line. The SMS address in the environment is
 * saved before the fixture overwrites it and is restored after.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using TelneVik.BackOffice.Views;
using TelneVik.Data;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Notifications;
using TelneVik.Framework.Notifications.CustomerNotifications;
using TelneVik.Notify;
using TelneVik.Notify.Services;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Cashier;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Notify
{
    // The back office's "Рассылка уведомлений дебиторам": each customer with a debt gets an SMS with their own debt,
    // sent through 001's notifications and 008 to the SMS stand-in.
    [Collection("Database")]
    public class BroadcastTests
    {
        private readonly SqlServerFixture _db;

        public BroadcastTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void DebtBroadcastSendsEachCustomerTheirOwnDebt()
        {
            // A catalog of its own, so the customer list holds only the two customers added here.
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "Broadcast");
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                var user = new User { Name = "Кассир", IsActive = true };
                var ivan = new Customer { Name = "Иван", Phone = "998901111111", IsActive = true };
                context.Users.InsertOnSubmit(user);
                context.Customers.InsertAllOnSubmit(new[] { ivan, new Customer { Name = "Ольга", Phone = "998902222222", IsActive = true } });
                // Saved first so that user.ID and ivan.ID exist for the session and the cheque.
                context.SubmitChanges();
                var session = new Session { CashierID = 1, UserID = user.ID, CreatedDate = DateTime.Now };
                context.Sessions.InsertOnSubmit(session);
                // The session is saved before the cheque, which takes session.ID.
                context.SubmitChanges();
                var cheque = new Cheque { SessionID = session.ID, UserID = user.ID, CustomerId = ivan.ID, CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now, IsPaid = true };
                cheque.ChequePayments.Add(new ChequePayment { SessionID = session.ID, TypeID = -1, Date = DateTime.Now, Price = 18000, CurrencyRate = 1 });
                context.Cheques.InsertOnSubmit(cheque);
                context.SubmitChanges();
            }

            // Kept to be restored at the end, because the ServicesFixture constructor sets
            // TELNEVIK_SMS_URL to its own address.
            string sms = Environment.GetEnvironmentVariable("TELNEVIK_SMS_URL");
            // Made here rather than through a collection, so this Database test gets its own
            // services process and data folder.
            using (var services = new ServicesFixture())
            {
                SignInSms(services);

                var view = new CustomerView();
                view.UpdateView();
                // The view's private list of active customers, read after UpdateView has loaded
                // it.
                var customers = typeof(CustomerView).GetMethod("GetActiveCustomers", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, null);
                // the button's own handler, run here rather than on a task so its message box is answered
                using (new Answer())
                    typeof(NotifyBroadcastCustomerDebt).GetMethod("Handle", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new[] { customers });

                // One line per sent SMS: the phone, a tab, then the text. The expected amount is
                // formatted with the current culture's grouping, the same way.
                var log = File.ReadAllLines(Path.Combine(services.DataFolder, "sms.log"));
                // Only Иван's phone appears, because Ольга has no cheque and so no debt.
                Assert.Equal(new[] { string.Format("998901111111\t'' do'konidan qarzdorlik mavjud. \\nQarzingiz: {0:#,0.##} so'm", 18000m) }, log);
                // Switches the SMS setting off and runs Init again, so the tests that follow do
                // not start with this notifier set up.
                SettingManager.UseEskizSMS = false;
                NotifyProxy.Init();
            }
            Environment.SetEnvironmentVariable("TELNEVIK_SMS_URL", sms);
        }

        // The SMS service switched on with the stand-in's account and every event, as its settings form saves them, and
        // its notifier signed in.
        internal static void SignInSms(ServicesFixture services)
        {
            // sms.json in the services data folder holds the account that the services accept.
            var account = JObject.Parse(File.ReadAllText(Path.Combine(services.DataFolder, "sms.json")));
            var settings = new EzkizSettings { UserName = (string)account["email"], Password = (string)account["password"] };
            // Events are filled from NotifyProxy.Events, and each one is then switched on.
            settings.UpdateEvents(NotifyProxy.Events);
            settings.Events.ForEach(f => f.Use = true);
            SettingManager.SaveSetting("Ezkiz", settings.Serialize());
            // The settings are saved and the flag switched on before Init, so Init runs with both
            // in place.
            SettingManager.UseEskizSMS = true;
            NotifyProxy.Init();
            // the SMS notifier logs in on a pool thread
            for (var until = DateTime.Now.AddSeconds(30); NotifyService._notifiers.Count == 0 && DateTime.Now < until;)
                System.Threading.Thread.Sleep(100);
        }
    }
}
