/*
 * Holds a user's ID, password hash, salt and password format for login checks; ServerUserType
 * starts as None.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class UserLoginData
    {
        public UserLoginData()
        {
            this.ServerUserType = ServerUserType.None;
        }

        public UserEntityPasswordFormat PasswordFormat { get; set; }

        public String PasswordHash { get; set; }

        public String Salt { get; set; }

        public ServerUserType ServerUserType { get; set; }

        public Guid UserID { get; set; }
    }
}
