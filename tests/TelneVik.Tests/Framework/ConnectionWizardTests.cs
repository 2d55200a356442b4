/*
 * Drives ConnectionStringConfigurationForm through its private members by reflection. It fills the
 * server, login, password and catalog fields and builds a connection string. It then creates that
 * catalog from dboDataContext's mapping, runs the form's AddDefaultValues on it, checks the seeded
 * rows, and checks that SQLInfoEnumerator lists the new catalog. The server is shared by the
 * Database collection, so the catalog name gets a random suffix to keep it apart from the others.
 */
using System;
using System.Linq;
using System.Reflection;
using TelneVik.Data;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.DataBase;
using TelneVik.Tests.Infrastructure;
using System.Windows.Forms;
using Xunit;

namespace TelneVik.Tests.Framework
{
    // The connection wizard's "add database": the catalog typed in the wizard is created from the mapping and gets the
    // wizard's default rows; its catalogs list comes from the server.
    [Collection("Database")]
    public class ConnectionWizardTests
    {
        private readonly SqlServerFixture _db;

        public ConnectionWizardTests(SqlServerFixture db)
        {
            _db = db;
        }

        /// <summary>
        /// Invokes a non-public instance method by name. A renamed method makes GetMethod return
        /// null, so it fails here as a NullReferenceException rather than at compile time.
        /// </summary>
        private static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Sets the Text of a private field that must hold a Control, in place of typing into it.
        /// </summary>
        private static void Type(object form, string field, string text)
        {
            ((Control)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = text;
        }

        [Fact]
        public void AddDatabaseCreatesTheTypedCatalogWithTheDefaultRows()
        {
            var builder = new System.Data.SqlClient.SqlConnectionStringBuilder(_db.ConnectionString);
            // A new catalog per run, e.g. Shop3f2a9c1b: eight hex digits of a GUID, so the name is
            // not already taken on the shared server.
            string catalog = "Shop" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = new ConnectionStringConfigurationForm(true))
            {
                Type(form, "cbxServerName", builder.DataSource);
                Type(form, "txtUserName", "sa");
                Type(form, "txtPassword", "sa");
                Type(form, "cbxCatalog", catalog);
                // Only checks that the typed catalog reached Initial Catalog in the string the
                // form builds.
                string connectionString = (string)Call(form, "GetConnectionString", false);
                Assert.Contains("Initial Catalog=" + catalog, connectionString);

                using (var context = new dboDataContext(connectionString))
                {
                    // CreateDatabase has to come first, because AddDefaultValues writes its rows
                    // through this context into the newly created catalog.
                    context.CreateDatabase();
                    Call(form, "AddDefaultValues", context);
                }

                // A second context, so the checks read from the database and not from the first
                // context's tracked objects.
                using (var context = new dboDataContext(connectionString))
                {
                    var admin = context.Users.Single();
                    Assert.Equal("admin", admin.Login);
                    Assert.Equal("2114B53CEAACC3395F6C694257929BFF", admin.Password);
                    Assert.True(admin.IsActive);
                    Assert.Equal(new[] { "Касса 1", "Касса 2", "Касса 3" }, context.Cashiers.Where(c => c.IsActive).Select(c => c.Name).OrderBy(n => n).ToArray());
                    Assert.Equal("UZS", context.Currencies.Single(c => c.CurrencyRate == 1 && c.IsActive).Code);
                    Assert.Equal(3, context.Units.Count());
                    Assert.Equal("-", context.Suppliers.Single().Name);
                }

                // Lists the server's catalogs with the same sa login that was typed into the form.
                var catalogs = new SQLInfoEnumerator { SQLServer = builder.DataSource, Username = "sa", Password = "sa" }.EnumerateSQLServersDatabases();
                Assert.Contains(catalog, catalogs);
            }
        }
    }
}
