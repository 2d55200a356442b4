/*
 * Seeds an active and an inactive user, both stored with the upper-cased Crypt.EncryptMD5 of the
 * same password, then calls LoginForm.SignIn. SignIn reads Users through
 * SettingManager.ConnectionString. The constructor runs before each test, so the Any check keeps
 * the seed rows from being added twice to the shared catalog.
 */
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Security;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Framework
{
    // Signing in: the login and the MD5 of the password against Users, as the login form checks them.
    [Collection("Database")]
    public class LoginTests
    {
        public LoginTests(SqlServerFixture db)
        {
            SettingManager.ConnectionString = db.ConnectionString;
            using (var context = new dboDataContext(db.ConnectionString))
            {
                if (!System.Linq.Enumerable.Any(context.Users, u => u.Login == "kassir"))
                {
                    // The stored password is the upper-cased hash, the form SignIn is expected to
                    // match.
                    context.Users.InsertOnSubmit(new User { Login = "kassir", Name = "Кассир", Password = Crypt.EncryptMD5("1234").ToUpper(), IsActive = true });
                    context.Users.InsertOnSubmit(new User { Login = "former", Name = "Уволен", Password = Crypt.EncryptMD5("1234").ToUpper(), IsActive = false });
                    context.SubmitChanges();
                }
            }
        }

        [Fact]
        public void RightPasswordSignsTheUserIn()
        {
            // The login is padded and upper-case, so it must still match after trimming and
            // case-blind comparison. A successful sign-in also fills Session.UserName and the
            // Settings cheque barcode prefix.
            Assert.True(LoginForm.SignIn(" KASSIR ", "1234"));
            Assert.Equal("Кассир", TelneVik.Framework.Session.UserName);
            Assert.Equal(SettingManager.ChequeBarcodePrefix.ToString(), TelneVik.Data.Settings.ChequeBarcodePrefix);
        }

        [Fact]
        public void WrongPasswordOrInactiveUserIsRefused()
        {
            Assert.False(LoginForm.SignIn("kassir", "4321"));
            // The right password is still refused for a user whose IsActive is false.
            Assert.False(LoginForm.SignIn("former", "1234"));
        }
    }
}
