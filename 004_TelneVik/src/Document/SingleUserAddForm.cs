using TelneVik.Data.Models;

namespace TelneVik.Document {
    /// <summary>
    /// A new user in the user form: Save adds the user with the rights ticked and closes with Yes.
    /// </summary>
    public class SingleUserAddForm : SingleUserEditForm {
        public SingleUserAddForm() : base(new User()) {
        }
    }

    public partial class SingleUserEditForm {
        /// <summary>
        /// The row of a user the add form makes (ID 0 until it is saved).
        /// </summary>
        static TelneVik.Data.User NewUser(TelneVik.Data.dboDataContext db) {
            var user = new TelneVik.Data.User() { IsActive = true };
            db.Users.InsertOnSubmit(user);
            return user;
        }
    }
}
