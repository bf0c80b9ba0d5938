/*
 * Pairs a user-info entity with a password; both are set only through the constructor, which has
 * no parameterless form.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class AddUserInfoEntity
    {
        public AddUserInfoEntity(UserInfoEntity userInfo, String password)
        {
            this.Password = password;
            this.UserInfo = userInfo;
        }

        public String Password { get; set; }
        public UserInfoEntity UserInfo { get; set; }
    }
}
