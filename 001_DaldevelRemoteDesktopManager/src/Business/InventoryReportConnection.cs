/*
 * Holds the options for an inventory report run against a host: credentials, a parent connection
 * ID, a ping choice and flags that pick which sections the report shows. The constructor turns on
 * system information, logical drives, network adapters and local accounts, and turns off products,
 * hotfixes, printers, shares, start-up and services. Password is an unserialized view over
 * SafePassword, encrypted and decrypted through the business encryption service with a key string
 * specific to this class. The DoSet overrides take domain, user name and password only for the
 * InventoryReport type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class InventoryReportConnection : BaseConnection
    {
        public InventoryReportConnection()
        {
            // Assigning an exact empty string takes the setter's shortcut, so SafePassword starts
            // empty without an encryption call.
            Password = string.Empty;
            UserName = string.Empty;
            Host = string.Empty;
            Domain = string.Empty;
            // These section flags repeat their DefaultValue attributes, so only sections a user
            // changes are written to XML.
            ShowSystemInformations = true;
            ShowLogicalDrives = true;
            ShowNetworkAdapters = true;
            ShowLocalAccounts = true;
            ShowProducts = false;
            ShowWindowsHotFixs = false;
            ShowPrinters = false;
            ShowShares = false;
            ShowStartUp = false;
            ShowServices = false;
            PromptForOptions = false;
            ParentConnectionID = string.Empty;
        }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue("")]
        public string ParentConnectionID { get; set; }

        /// <summary>
        /// The getter treats a null or empty SafePassword as "". The setter compares with
        /// string.Empty rather than using IsNullOrEmpty, so only an exact empty string skips
        /// EncryptBasic.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(SafePassword))
                {
                    return string.Empty;
                }
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(SafePassword, MyPrivateMethod());
                }
            }
            set
            {
                if (value == string.Empty)
                {
                    SafePassword = string.Empty;
                }
                else
                {
                    SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, MyPrivateMethod());
                }
            }
        }

        [DefaultValue(TriStateBoolean.Default)]
        public TriStateBoolean PingBeforeInventory { get; set; }

        [DefaultValue(false)]
        public bool PromptForOptions { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(true)]
        public bool ShowLocalAccounts { get; set; }

        [DefaultValue(true)]
        public bool ShowLogicalDrives { get; set; }

        [DefaultValue(true)]
        public bool ShowNetworkAdapters { get; set; }

        [DefaultValue(false)]
        public bool ShowPrinters { get; set; }

        [DefaultValue(false)]
        public bool ShowProducts { get; set; }

        [DefaultValue(false)]
        public bool ShowServices { get; set; }

        [DefaultValue(false)]
        public bool ShowShares { get; set; }

        [DefaultValue(false)]
        public bool ShowStartUp { get; set; }

        [DefaultValue(true)]
        public bool ShowSystemInformations { get; set; }

        [DefaultValue(false)]
        public bool ShowWindowsHotFixs { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>
        /// Clears user name, domain and password together. The password goes through the setter, so
        /// SafePassword becomes empty. This override does not call the base method.
        /// </summary>
        public override void ClearCredential()
        {
            UserName = string.Empty;
            Domain = string.Empty;
            Password = string.Empty;
        }

        /// <summary>
        /// Calls the base class first, then empties SafePassword through the setter.
        /// </summary>
        public override void ClearPassword()
        {
            base.ClearPassword();
            Password = string.Empty;
        }

        /// <summary>
        /// Shallow copy. ParentConnectionID is copied as the same string, so the clone still refers
        /// to the same parent.
        /// </summary>
        public InventoryReportConnection Clone()
        {
            var o = MemberwiseClone() as InventoryReportConnection;
            return o;
        }

        /// <summary>
        /// Returns false for any type other than InventoryReport or for a null domain. An empty
        /// string is accepted.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionTypeValue, string domain)
        {
            if (connectionTypeValue != ConnectionType.InventoryReport)
            {
                return false;
            }
            if (domain == null)
            {
                return false;
            }

            Domain = domain;
            return true;
        }

        /// <summary>
        /// Same guards as the domain setter. The value is then encrypted through the Password
        /// setter unless it is empty.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.InventoryReport)
            {
                return false;
            }
            if (password == null)
            {
                return false;
            }

            Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.InventoryReport)
            {
                return false;
            }
            if (userName == null)
            {
                return false;
            }

            UserName = userName;
            return true;
        }

        /// <summary>
        /// Key string for SafePassword. Changing it would stop stored passwords from decrypting.
        /// </summary>
        private static string MyPrivateMethod()
        {
            var s = "INVENTORY_REPORT_ENCRYPTION_KEY_PLACEHOLDER";
            return s;
        }
    }
}
