/*
 * Drives the back office's customer screens against a fresh catalog. One test seeds a cheque and
 * reads the debt and bonus the list computes. The other types into the customer form and reads the
 * saved rows back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using TelneVik.BackOffice.SingleObjectAddEditForms;
using TelneVik.BackOffice.Views;
using TelneVik.Data;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.BackOffice
{
    // The Customers page: CustomerView lists the customers, SingleCustomerForm adds and edits one.
    [Collection("Database")]
    public class CustomerTests
    {
        private readonly SqlServerFixture _db;

        public CustomerTests(SqlServerFixture db)
        {
            _db = db;
        }

        // Debt: the customer's credit payments; bonus: the cashback of what was not returned, less the bonus paid.
        [Fact]
        public void CustomerViewListsEachCustomersDebtAndBonus()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "Customers");
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                var product = new Product { Name = "Чай", PieceQuantity = 1, IsActive = true };
                var docBatch = new DocumentBatch { Product = product, Quantity = 4, IsActive = true, CurrencyRate = 1 };
                var user = new User { Name = "Кассир", IsActive = true };
                var customer = new Customer { Name = "Иван", IsActive = true };
                context.DocumentBatches.InsertOnSubmit(docBatch);
                context.Users.InsertOnSubmit(user);
                context.Customers.InsertOnSubmit(customer);
                context.Customers.InsertOnSubmit(new Customer { Name = "Ольга", IsActive = true });
                // Saved first so user.ID is set before the session refers to it. The session is
                // then saved in turn so the cheque can take session.ID.
                context.SubmitChanges();
                var session = new Session { CashierID = 1, UserID = user.ID, CreatedDate = DateTime.Now };
                context.Sessions.InsertOnSubmit(session);
                context.SubmitChanges();
                var cheque = new Cheque { SessionID = session.ID, UserID = user.ID, CustomerId = customer.ID, CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now, IsPaid = true };
                // Bonus traced: cashback 10 on 4 sold with 1 returned leaves 10·3/4 = 7.5, and the
                // type 3 payment of 2 is taken off, giving the 5.5 asserted below. The type -1
                // payment of 100 is the debt asserted below.
                cheque.ChequeBaskets.Add(new ChequeBasket { DocumentBatch = docBatch, Quantity = 4, ReturnQuantity = 1, SoldPrice = 25, CashBack = 10 });
                cheque.ChequePayments.Add(new ChequePayment { SessionID = session.ID, TypeID = -1, Date = DateTime.Now, Price = 100, CurrencyRate = 1 });
                cheque.ChequePayments.Add(new ChequePayment { SessionID = session.ID, TypeID = 3, Date = DateTime.Now, Price = 2, CurrencyRate = 1 });
                context.Cheques.InsertOnSubmit(cheque);
                context.SubmitChanges();
            }

            var view = new CustomerView();
            view.UpdateView();

            // UpdateView loads the rows into the view's only grid, so its DataSource is read back
            // as the list of customer models.
            var rows = (List<TelneVik.Data.Models.Customer>)view.Controls.OfType<GridControl>().Single().DataSource;
            var ivan = rows.Single(r => r.Name == "Иван");
            Assert.Equal(100m, ivan.Debt);
            Assert.Equal(5.5m, ivan.Bonus);
            // Ольга has no cheques, so her bonus is expected to be zero.
            Assert.Equal(0m, rows.Single(r => r.Name == "Ольга").Bonus);
        }

        [Fact]
        public void CustomerFormSavesANewCustomerAndAnEdit()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "CustomerForm");

            // A null ID opens the form for a new customer, and a successful save sets
            // DialogResult.Yes.
            Assert.Equal(DialogResult.Yes, Save(new SingleCustomerForm(null), "Анна", "+998901112233"));
            int id;
            using (var context = new dboDataContext(SettingManager.ConnectionString))
                id = context.Customers.Single(c => c.Name == "Анна" && c.Phone == "+998901112233" && c.IsActive).ID;

            // The edit is made by ID with no phone typed, so the phone loaded into the form must
            // be saved back unchanged. The Single below also shows that the edit updated the row
            // instead of adding one.
            Assert.Equal(DialogResult.Yes, Save(new SingleCustomerForm(id), "Анна Петрова", null));
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                var customer = context.Customers.Single();
                Assert.Equal("Анна Петрова", customer.Name);
                Assert.Equal("+998901112233", customer.Phone);
            }
        }

        /// <summary>
        /// Shows the form so its controls exist, fills the named editors found anywhere in its
        /// control tree, presses Save and returns the dialog result the save left.
        /// </summary>
        private static DialogResult Save(SingleCustomerForm form, string name, string phone)
        {
            form.Show();
            form.Controls.Find("text_Name", true).OfType<TextEdit>().Single().Text = name;
            if (phone != null)
                form.Controls.Find("text_Phone", true).OfType<TextEdit>().Single().Text = phone;
            form.Controls.Find("button_Save", true).OfType<SimpleButton>().Single().PerformClick();
            return form.DialogResult;
        }
    }
}
