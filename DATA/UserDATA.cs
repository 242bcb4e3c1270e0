/*
 * Carries a user's ID and name with a previous and a new password string, filled either property
 * by property or in one call through the constructor.
 */
namespace DATA
{
    public class UserDATA
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string PasswordLast { get; set; }
        public string PasswordNew { get; set; }

        public UserDATA() { }

        public UserDATA(int UserID, string UserName, string PasswordLast, string PasswordNew)
        {
            this.UserID = UserID;
            this.UserName = UserName;
            this.PasswordLast = PasswordLast;
            this.PasswordNew = PasswordNew;
        }
    }
}
