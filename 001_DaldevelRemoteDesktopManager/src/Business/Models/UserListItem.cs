using System;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Business.Models
{
    /// <summary>
    /// A user as the user lists show it: id, display name and e-mail, without the security data.
    /// </summary>
    public class UserListItem
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public static UserListItem Create(UserEntity user)
        {
            return new UserListItem
            {
                ID = user.ID,
                Name = user.Display,
                Email = user.UserAccount?.Email
            };
        }
    }
}
