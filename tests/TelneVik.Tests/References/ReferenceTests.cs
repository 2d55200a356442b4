/*
 * Seeds one active country on a fresh catalog, hosts ReferenceView in a bare form and shows it so
 * it loads, then deletes through the view with its confirmation answered Yes by Dialogs.Answering.
 */
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Document.Views;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Infrastructure;
using Xunit;
using static TelneVik.Tests.References.Dialogs;

namespace TelneVik.Tests.References
{
    // References (Справочники): ReferenceView lists the active rows of a reference; the main form enables
    // Изменить / Удалить while the view has a selected row, and Удалить deactivates the row (a soft delete).
    [Collection("Database")]
    public class ReferenceTests
    {
        private readonly SqlServerFixture _db;

        public ReferenceTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void LoadedReferenceHasItsFocusedRowSelectedAndDeleteDeactivatesIt()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "References");
            using (var db = new dboDataContext(SettingManager.ConnectionString))
            {
                db.Countries.InsertOnSubmit(new Country { Name = "ГЕРМАНИЯ", IsActive = true });
                db.SubmitChanges();
            }
            var form = new Form();
            var view = new ReferenceView(ReferenceType.Country);
            form.Controls.Add(view);
            form.Show();

            // With one row seeded, exactly one row is selected as soon as the view is shown.
            Assert.Single(view.GridView.GetSelectedRows());
            // Answering counts the message boxes it closed: the delete asks exactly one
            // confirmation.
            Assert.Equal(1, Answering(DialogResult.Yes, view.DeleteReference));
            using (var db = new dboDataContext(SettingManager.ConnectionString))
                Assert.False(db.Countries.Single().IsActive);
            // The row is still in the table, only inactive, yet the grid no longer shows it.
            Assert.Equal(0, view.GridView.RowCount);
            form.Close();
        }
    }
}
