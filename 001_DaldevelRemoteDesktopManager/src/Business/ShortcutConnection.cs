/*
 * Connection entry that carries a host, user name, domain and a SourceID string over
 * BaseConnection. The password is stored only as encrypted SafePassword, and Password is the
 * XmlIgnore plain view that converts through BusinessManager.EncryptionService. The generic DoSet
 * overrides let shared code push a user name, domain or password into this entry. The Clear
 * overrides blank those same fields after the base versions run.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class ShortcutConnection : BaseConnection
    {
        [DefaultValueAttribute( "" )]
        public string Domain { get; set; }

        [DefaultValueAttribute( "" )]
        public string Host { get; set; }

        [XmlIgnore]
        public string Password
        {
            // Empty or null storage returns an empty string without calling DecryptBasic; the key
            // must match the setter's.
            get { return
                string.IsNullOrEmpty(SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword,
            "Gy$1c91haqwojpanske1mz&2w22xirx4a1ad>ldyt}y!<@#$)$(%)%~!_@w315df4rd");
            }
            set { SafePassword = string.IsNullOrEmpty(value)?string.Empty:BusinessManager.EncryptionService.EncryptBasic(value, "Gy$1c91haqwojpanske1mz&2w22xirx4a1ad>ldyt}y!<@#$)$(%)%~!_@w315df4rd"); }
        }

        [DefaultValueAttribute( "" )]
        public string SafePassword { get; set; }

        [DefaultValueAttribute( "" )]
        public string SourceID { get; set; }

        [DefaultValueAttribute( "" )]
        public string UserName { get; set; }

        public ShortcutConnection()
        {
            Host = string.Empty;
            UserName = string.Empty;
            Domain = string.Empty;
            // With an empty value the setter stores an empty SafePassword, never calling the
            // encryptor.
            Password = string.Empty;
            SourceID = string.Empty;
        }

        public ShortcutConnection Clone()
        {
            return MemberwiseClone() as ShortcutConnection;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            // Routed through Password, so SafePassword becomes empty.
            Password = string.Empty;
        }

        public override void ClearCredential()
        {
            base.ClearCredential();
            UserName = string.Empty;
            Domain = string.Empty;
        }

        /// <summary>
        /// All three DoSet overrides share one rule. For another connection type or a null value
        /// they return false and change nothing; otherwise they assign and return true.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.Shortcut || (domain == null)) return false;
            Domain = domain;
            return true;
        }

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            // An empty password passes this guard and clears SafePassword through the setter.
            if (connectionTypeValue != ConnectionType.Shortcut || (password == null)) return false;
            Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.Shortcut || (userName == null)) return false;
            UserName = userName;
            return true;
        }
    }
}
