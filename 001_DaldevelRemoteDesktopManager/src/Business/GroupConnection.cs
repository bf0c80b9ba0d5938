/*
 * Holds the settings of a group entry: optional host, credentials and a database connection
 * string, persisted through XML serialization. The password and connection string follow the same
 * pattern as the other connection classes. XmlIgnore plain properties encrypt into Safe*
 * properties with a class-wide key, and only the Safe* forms are written. IsEmpty reports whether
 * the group still matches its constructor defaults on every setting it checks. The DoSet*
 * overrides apply a domain, user name or password only when the connection type is Group.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using Daldevel.RemoteDesktopManager.Managers;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    public class GroupConnection : BaseConnection
    {
        /// <summary>
        /// Separates the folders of a path, as in "A\B\C".
        /// </summary>
        public const string GroupSeparator = Daldevel.Utils.StringUtils.GroupSeparator;

        public GroupConnection()
        {
            this.ConnectionSubType = string.Empty;
            this.Host = string.Empty;
            this.IP = string.Empty;
            this.Password = string.Empty;
            this.Domain = string.Empty;
            this.UserName = string.Empty;
            this.SafeConnectionString = string.Empty;
            // AllowAddEntryInGroup starts true, which is the value IsEmpty requires.
            this.AllowAddEntryInGroup = true;
        }

        [DefaultValue(true)]
        public bool AllowAddEntryInGroup { get; set; }

        /// <summary>
        /// The connection string may embed credentials, so it is stored only as ciphertext in
        /// SafeConnectionString and decrypted on each read.
        /// </summary>
        [XmlIgnore]
        public string ConnectionString
        {
            get { return string.IsNullOrEmpty(SafeConnectionString) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeConnectionString, GetEncryptionKey()); }
            set
            {
                if (string.IsNullOrEmpty(value)) SafeConnectionString = string.Empty;
                else SafeConnectionString = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string ConnectionSubType { get; set; }

        [DefaultValue(ConnectionStringDataProviderType.SqlDataProvider)]
        public ConnectionStringDataProviderType DataProviderType { get; set; }

        [DefaultValue(ConnectionStringDataSourceType.SqlDataSource)]
        public ConnectionStringDataSourceType DataSourceType { get; set; }

        [DefaultValue(GroupEntryAction.Default)]
        public GroupEntryAction DefaultAction { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue(GroupConnectionType.Folder)]
        public GroupConnectionType GroupType { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue("")]
        public string IP { get; set; }

        [DefaultValue(false)]
        public bool IsCredendialOnly { get; set; }

        /// <summary>
        /// True only for a Folder whose checked settings are all still at their defaults. For
        /// example, a folder that differs only in Domain "CORP" returns false, as does one with
        /// AllowAddEntryInGroup set to false.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (GroupType != GroupConnectionType.Folder) return false;
                if (!string.IsNullOrEmpty(ConnectionSubType)) return false;
                if (!string.IsNullOrEmpty(Host)) return false;
                if (!string.IsNullOrEmpty(UserName)) return false;
                // Checks the ciphertext rather than Password or ConnectionString, which avoids a
                // decryption call. The setters store an empty ciphertext exactly when the plain
                // value is empty.
                if (!string.IsNullOrEmpty(SafePassword)) return false;
                if (!string.IsNullOrEmpty(SafeConnectionString)) return false;
                if (!string.IsNullOrEmpty(IP)) return false;
                if (!string.IsNullOrEmpty(Domain)) return false;
                if (!AllowAddEntryInGroup) return false;
                if (IsCredendialOnly) return false;
                if (IsSessionToolOnly) return false;
                if (DataProviderType != ConnectionStringDataProviderType.SqlDataProvider) return false;
                if (DataSourceType != ConnectionStringDataSourceType.SqlDataSource) return false;
                if (this.DefaultAction != GroupEntryAction.Default) return false;
                return true;
            }
        }

        [DefaultValue(false)]
        public bool IsSessionToolOnly { get; set; }

        /// <summary>
        /// Runtime-only flag, never serialized, and IsEmpty does not consider it.
        /// </summary>
        [XmlIgnore]
        public bool IsVirtual { get; set; }

        [XmlIgnore]
        public string Password
        {
            get { return string.IsNullOrEmpty(SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, GetEncryptionKey()); }
            set
            {
                if (string.IsNullOrEmpty(value)) SafePassword = string.Empty;
                else SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string SafeConnectionString { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>
        /// Besides the base clearing, a group credential also blanks its Domain.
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
            this.Password = string.Empty;
        }

        /// <summary>
        /// Shallow copy. The fields declared in this class are strings, enums and bools, so later
        /// assignments on the copy do not affect the original.
        /// </summary>
        public GroupConnection Clone()
        {
            return base.MemberwiseClone() as GroupConnection;
        }

        /// <summary>
        /// A null argument is ignored. The connection string is re-encrypted through the
        /// ConnectionString setter.
        /// </summary>
        public void SetConnectionString(DataConnectionString connectionString)
        {
            if (connectionString == null) return;
            this.DataProviderType = connectionString.DataProviderType;
            this.DataSourceType = connectionString.DataSourceType;
            this.ConnectionString = connectionString.ConnectionString;
        }

        /// <summary>
        /// Returns the connection string decrypted, via the getter.
        /// </summary>
        public DataConnectionString ToDataConnectionString()
        {
            return new DataConnectionString
            {
                DataProviderType = this.DataProviderType,
                DataSourceType = this.DataSourceType,
                ConnectionString = this.ConnectionString
            };
        }

        /// <summary>
        /// Applies only to the Group type and a non-null value. An empty string is accepted and
        /// clears the domain.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.Group) return false;
            if (domain == null) return false;
            this.Domain = domain;
            return true;
        }

        /// <summary>
        /// Same rules as DoSetDomain, applied through the encrypting Password setter.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.Group) return false;
            if (password == null) return false;
            this.Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.Group) return false;
            if (userName == null) return false;
            this.UserName = userName;
            return true;
        }

        /// <summary>
        /// Constant key shared by every GroupConnection. Both SafePassword and SafeConnectionString
        /// depend on it staying the same.
        /// </summary>
        private static string GetEncryptionKey()
        {
            return "GROUP_ENCRYPTION_KEY_PLACEHOLDER";
        }
    }
}
