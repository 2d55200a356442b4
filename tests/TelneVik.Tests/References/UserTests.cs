/*
 * Checks user accounts and rights against a fresh SQL Server catalog for each fact. Users are
 * added and deleted through the back office's own forms and view, signed in through
 * LoginForm.SignIn, and the main form's pages and look are read by reflection. SettingManager
 * caches the current user's settings in a static field, so SignedOut clears that cache whenever
 * the session user changes. Each fact then sets Session.UserID to the user whose settings should
 * be read, and puts user 1 back at the end so later tests start as the administrator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using TelneVik.Data;
using TelneVik.Document;
using TelneVik.Document.Views;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Security;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Infrastructure;
using Xunit;
using static TelneVik.Tests.References.Dialogs;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tests.References
{
    // Users and rights: SingleUserAddForm / SingleUserEditForm save a user with the rights ticked, the login signs
    // the user in, and the main form shows the pages those rights allow (SettingManager.CanUser…).
    [Collection("Database")]
    public class UserTests
    {
        /// <summary>
        /// Kept only to pass to DatabaseToolsTests.NewCatalog; each fact makes its own catalog.
        /// </summary>
        private readonly SqlServerFixture _db;

        public UserTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void UserAddedWithRightsAndPinSignsInWithThoseRightsOnly()
        {
            // The catalog is named per fact, so a user inserted here does not show up in the other
            // facts.
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "Users");
            using (var db = new dboDataContext(SettingManager.ConnectionString))
            {
                // User 1 is the wizard's administrator, who has every right.
                db.Users.InsertOnSubmit(new User { Login = "ADMIN", Name = "АДМИН", IsActive = true });
                db.SubmitChanges();
            }
            try
            {
                // Sets the session to the administrator, the user the forms act as.
                Session.UserID = 1;
                // The administrator has no saved settings yet; on their own account the rights stay locked.
                using (var own = new SingleUserEditForm(new TelneVik.Data.Models.User { ID = 1, Login = "ADMIN" }))
                    Assert.False(Find<GroupControl>(own, "groupControl1").Enabled);
                var form = new SingleUserAddForm();
                form.Show();
                Find<TextEdit>(form, "txtLogin").Text = "sklad";
                Find<TextEdit>(form, "txtName").Text = "КЛАДОВЩИК";
                // The password and its repetition get the same value so the form's match check
                // passes.
                Find<TextEdit>(form, "txtPwd").Text = Find<TextEdit>(form, "txtRpwd").Text = "1234";
                Find<TextEdit>(form, "IdentifyTextEdit").Text = "2000000000015";
                Find<CheckEdit>(form, "eReferences").Checked = true;
                // The save is expected to show one OK box, and then to close the form with
                // DialogResult.Yes.
                Assert.Equal(1, Answering(DialogResult.OK, () => Find<SimpleButton>(form, "btnSave").PerformClick()));
                Assert.Equal(DialogResult.Yes, form.DialogResult);

                // Clears the administrator's cached settings before the new user signs in.
                SignedOut();
                // The account was typed as "sklad"; signing in as "SKLAD" is expected to succeed.
                Assert.True(LoginForm.SignIn("SKLAD", "1234"));
                Assert.Equal("КЛАДОВЩИК", Session.UserName);
                // Only the references right was ticked, so income and adding users stay off.
                Assert.True(SettingManager.CanUserEditReferences);
                Assert.False(SettingManager.CanUserInCome);
                Assert.False(SettingManager.CanUserAddUser);
                using (var db = new dboDataContext(SettingManager.ConnectionString))
                    Assert.Equal("2000000000015", db.Users.Single(u => u.ID == Session.UserID).IdentifyCode);

                // The main form shows the references page only: no income (nor payments), customers or users.
                using (var main = new MainForm())
                {
                    Assert.True(Field<RibbonPage>(main, "RibbonPageReferences").Visible);
                    Assert.False(Field<RibbonPage>(main, "RibbonPageInCome").Visible);
                    Assert.False(Field<RibbonPage>(main, "ribbonPagePayments").Visible);
                    Assert.False(Field<RibbonPage>(main, "ribbonPageCustomers").Visible);
                    Assert.False(Field<RibbonPageCategory>(main, "RibbonPageCategoryAdmining").Visible);
                }
            }
            finally
            {
                // Puts the administrator back and clears the cache even if an assertion fails, so
                // later tests do not keep the storekeeper's rights.
                Session.UserID = 1;
                SignedOut();
            }
        }

        // A deleted user stays in the table, inactive: the list drops it and the login refuses it.
        [Fact]
        public void DeletedUserLeavesTheListAndCannotSignIn()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "UserDelete");
            using (var db = new dboDataContext(SettingManager.ConnectionString))
            {
                // Both users store the password as the upper-case MD5 of "1", in the form in which
                // the login compares it.
                db.Users.InsertOnSubmit(new User { Login = "ADMIN", Name = "АДМИН", Password = Crypt.EncryptMD5("1").ToUpper(), IsActive = true });
                db.Users.InsertOnSubmit(new User { Login = "KASSA", Name = "КАССИР", Password = Crypt.EncryptMD5("1").ToUpper(), IsActive = true });
                db.SubmitChanges();
            }
            Session.UserID = 1;
            var view = new UserView();
            view.UpdateView();
            // Focuses the grid row of KASSA, the row DeleteUser acts on.
            view.GridView.FocusedRowHandle = Listed(view).FindIndex(u => u.Login == "KASSA");

            // One Yes-answered box, the deletion's confirmation, is expected.
            Assert.Equal(1, Answering(DialogResult.Yes, view.DeleteUser));

            Assert.Equal(new[] { "ADMIN" }, Listed(view).Select(u => u.Login));
            // A lower-case login is refused as well: the deleted user cannot sign in at all.
            Assert.False(LoginForm.SignIn("kassa", "1"));
            using (var db = new dboDataContext(SettingManager.ConnectionString))
                Assert.Equal(2, db.Users.Count());
            Session.UserID = 1;
        }

        // The skin and the font size chosen on the main form come back at the user's next start; another user keeps
        // the defaults.
        [Fact]
        public void SkinAndFontChosenOnTheMainFormAreKeptPerUser()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "UserLook");
            using (var db = new dboDataContext(SettingManager.ConnectionString))
            {
                db.Users.InsertOnSubmit(new User { Login = "ADMIN", Name = "АДМИН", IsActive = true });
                db.Users.InsertOnSubmit(new User { Login = "KASSA", Name = "КАССИР", IsActive = true });
                db.SubmitChanges();
            }
            try
            {
                // Administrator, fresh settings: the skin and font chosen next are saved for user
                // 1.
                SignedIn(1);
                using (var main = new MainForm())
                {
                    var skin = Field<RibbonGalleryBarItem>(main, "ribbonGalleryBarItem1").Gallery.Groups[0].Items.Cast<GalleryItem>().Single(i => i.Caption == "Office 2013");
                    // The gallery's click handler is private, so it is invoked with a click event
                    // for the chosen item.
                    typeof(MainForm).GetMethod("ribbonGalleryBarItem1_Gallery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(main, new object[] { null, new GalleryItemClickEventArgs(skin, null) });
                    // Setting EditValue is what saves the font size; no handler is called for it.
                    Field<BarEditItem>(main, "eFontSize").EditValue = 14m;
                }

                // A new sign-in and a new main form must read the choice back from the stored
                // settings, not from the cache.
                SignedIn(1);
                using (var main = new MainForm())
                {
                    Assert.Equal("Office 2013", Field<DevExpress.LookAndFeel.DefaultLookAndFeel>(main, "defaultLookAndFeel1").LookAndFeel.SkinName);
                    Assert.Equal("14", Field<BarEditItem>(main, "eFontSize").EditValue?.ToString());
                }

                SignedIn(2);
                using (var main = new MainForm())
                {
                    // The second user gets the default skin and a font size of 12.
                    Assert.Equal("The Bezier", Field<DevExpress.LookAndFeel.DefaultLookAndFeel>(main, "defaultLookAndFeel1").LookAndFeel.SkinName);
                    Assert.Equal("12", Field<BarEditItem>(main, "eFontSize").EditValue?.ToString());
                }
            }
            finally
            {
                SignedIn(1);
            }
        }

        /// <summary>
        /// Clears the cached settings before switching the user, so the next settings read belongs
        /// to userId.
        /// </summary>
        private static void SignedIn(int userId)
        {
            SignedOut();
            Session.UserID = userId;
        }

        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static List<TelneVik.Data.Models.User> Listed(UserView view)
        {
            // The view holds one GridControl, whose data source is the list of users shown.
            return (List<TelneVik.Data.Models.User>)view.Controls.OfType<GridControl>().Single().DataSource;
        }

        // A new sign-in reads the user's rights afresh, as a new start of the program does.
        private static void SignedOut()
        {
            // Setting the static cache to null makes SettingManager read the user's settings again
            // on next use.
            typeof(SettingManager).GetField("_userSettings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}
