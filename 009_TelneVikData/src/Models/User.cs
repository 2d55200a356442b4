using System.Linq;

namespace TelneVik.Data.Models
{
    public class User
    {
        public int ID { get; set; }
        public string Login { get; set; }
        public string Name { get; set; }
        public string IdentifyCode { get; set; }

        /// <summary>
        /// "OK" once the database in use answers; a failed connection throws, so the caller's
        /// catch shows why.
        /// </summary>
        public string Version
        {
            get
            {
                using (var db = new dboDataContext(Settings.ConnectionString))
                    db.Users.Any();
                return "OK";
            }
        }
    }
}
