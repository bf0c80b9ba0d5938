/*
 * Holds the settings of an ADConsole entry: server and credentials, organisational unit and search
 * scope, a filter mode and extra filter text for each object type, and dashboard flags. The
 * constructor sets each property to the value its DefaultValue attribute names, so XmlSerializer
 * writes none of them for a fresh instance. The password reaches XML only as SafePassword. The
 * DoSet overrides accept credential values only for the ADConsole connection type.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    public class ActiveDirectoryConsoleConnection : BaseConnection
    {
        public ActiveDirectoryConsoleConnection()
        {
            this.SafePassword = string.Empty;

            this.Host = string.Empty;
            this.Domain = string.Empty;
            this.UserName = string.Empty;

            this.OrganisationalUnit = string.Empty;

            this.OtherFilterComputer = string.Empty;
            this.OtherFilterGroup = string.Empty;
            this.OtherFilterPrinter = string.Empty;
            this.OtherFilterUser = string.Empty;
            
            // Each value set here must equal the property's DefaultValue attribute. XmlSerializer
            // omits a member equal to its default, and a member missing on load keeps the
            // constructor's value. If the two differed, a saved value equal to the attribute would
            // come back as the constructor's value.
            this.ComputerType = ActiveDirectoryComputerType.All;

            this.DomainControllerSelection = ActiveDirectoryDomainType.Custom;

            this.SearchScope = ActiveDirectorySearchScope.Subtree;

            this.FilterModeUser = ActiveDirectoryFilterMode.Default;
            this.FilterModeComputer = ActiveDirectoryFilterMode.Default;
            this.FilterModeGroup = ActiveDirectoryFilterMode.Default;
            this.FilterModePrinter = ActiveDirectoryFilterMode.Default;

            // 0 matches DefaultValue(0), so an unchanged port is not written. IsLDAPS,
            // ResolveIPAddress and the Show flags are not set here; they start false, which is
            // also their attribute default.
            this.LDAPSCustomPort = 0;
        }

        [DefaultValue(ActiveDirectoryComputerType.All)]
        public ActiveDirectoryComputerType ComputerType { get; set; }
        
        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue(ActiveDirectoryDomainType.Custom)]
        public ActiveDirectoryDomainType DomainControllerSelection { get; set; }

        [DefaultValue(ActiveDirectoryFilterMode.Default)]
        public ActiveDirectoryFilterMode FilterModeComputer { get; set; }

        [DefaultValue(ActiveDirectoryFilterMode.Default)]
        public ActiveDirectoryFilterMode FilterModeGroup { get; set; }

        [DefaultValue(ActiveDirectoryFilterMode.Default)]
        public ActiveDirectoryFilterMode FilterModePrinter { get; set; }

        [DefaultValue(ActiveDirectoryFilterMode.Default)]
        public ActiveDirectoryFilterMode FilterModeUser { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue(false)]
        public bool IsLDAPS { get; set; }

        [DefaultValue(0)]
        public int LDAPSCustomPort { get; set; }
        
        [DefaultValue("")]
        public string OrganisationalUnit { get; set; }

        [DefaultValue("")]
        public string OtherFilterComputer { get; set; }

        [DefaultValue("")]
        public string OtherFilterGroup { get; set; }

        [DefaultValue("")]
        public string OtherFilterPrinter { get; set; }

        [DefaultValue("")]
        public string OtherFilterUser { get; set; }

        /// <summary>
        /// Excluded from XML, so SafePassword is what gets stored. Reads run DecryptBasic and
        /// writes run EncryptBasic with the same fixed second argument, which must stay identical
        /// for stored values to read back. Null or empty short-circuits both ways: an empty
        /// SafePassword reads as an empty string, and an empty value stores an empty SafePassword.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }

                return Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, "c876812e052099e6004deaa75954125de10fdaeac833b2090457c38edc07b7ca");
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePassword = string.Empty;
                    return;
                }

                this.SafePassword = Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.EncryptBasic(value, "c876812e052099e6004deaa75954125de10fdaeac833b2090457c38edc07b7ca");
            }
        }

        [DefaultValue(false)]
        public bool ResolveIPAddress { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(ActiveDirectorySearchScope.Subtree)]
        public ActiveDirectorySearchScope SearchScope { get; set; }

        [DefaultValue(false)]
        public bool ShowComputersOnDashboard { get; set; }

        [DefaultValue(false)]
        public bool ShowGroupsOnDashboard { get; set; }

        [DefaultValue(false)]
        public bool ShowPrintersOnDashboard { get; set; }

        [DefaultValue(false)]
        public bool ShowUsersOnDashboard { get; set; }
        
        [DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>
        /// Clears the base credential state, then UserName and Domain; the password is cleared by
        /// ClearPassword.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();

            this.UserName = string.Empty;
            this.Domain = string.Empty;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            // Takes the setter's empty branch, so SafePassword becomes an empty string without
            // calling EncryptBasic.
            this.Password = string.Empty;
        }

        /// <summary>
        /// Shallow copy: MemberwiseClone copies every field, base-class ones included, and
        /// reference members are shared with the original. The as cast never yields null, because
        /// the copy has this instance's runtime type.
        /// </summary>
        public ActiveDirectoryConsoleConnection Clone()
        {
            return this.MemberwiseClone() as ActiveDirectoryConsoleConnection;
        }

        /// <summary>
        /// Stores the domain and returns true only when connectionTypeValue is ADConsole and domain
        /// is not null; an empty string is accepted and clears Domain. For any other type, or for a
        /// null domain, it returns false and Domain is unchanged.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.ADConsole || domain == null)
            {
                return false;
            }
            
            this.Domain = domain;
            return true;
        }

        /// <summary>
        /// Same gate as DoSetDomain. An accepted empty string goes through the Password setter and
        /// empties SafePassword.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.ADConsole || password == null)
            {
                return false;
            }
            
            this.Password = password;
            return true;
        }

        /// <summary>
        /// Same ADConsole and non-null gate; UserName is stored as given.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.ADConsole || userName == null)
            {
                return false;
            }
            
            this.UserName = userName;
            return true;
        }
    }
}
