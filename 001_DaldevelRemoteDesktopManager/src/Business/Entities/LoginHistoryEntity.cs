/*
 * Holds one login session record: login and user names, client platform and source, an optional
 * token with its expiry and details, and creation and last-update times. Only the strings get
 * constructor defaults; every other property starts at its type's default.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class LoginHistoryEntity
    {
        #region Constructors

        public LoginHistoryEntity()
        {
            this.LoginName = string.Empty;
            this.TokenInfo = string.Empty;
            this.UserName = string.Empty;
        }

        #endregion Constructors

        #region Properties

        public DateTime CreationDate { get; set; }

        public DateTime LastUpdateDate { get; set; }

        [DefaultValue("")]
        public string LoginName { get; set; }

        public int? Platform { get; set; }

        public int? Source { get; set; }

        public Guid? Token { get; set; }

        public DateTime? TokenExpirationDate { get; set; }

        [DefaultValue("")]
        public string TokenInfo { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        #endregion Properties
    }
}
