/*
 * Stores the settings for a Hyper-V connection: host, credentials, machine and template
 * identifiers, an instance count and two monitoring flags. The password lives in SafePassword,
 * which is the serialized, encrypted form. Password is an XmlIgnore view over it that encrypts on
 * set and decrypts on get, using the key string from MyPrivateMethod. The DoSet overrides accept
 * domain, user name and password only for the HyperV connection type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class HyperVConnection : BaseConnection
    {
        public HyperVConnection()
        {
            // Starts at 1 to match the DefaultValue on InstanceCount, so an untouched value is not
            // written out.
            InstanceCount = 1;
            // Assigned directly rather than through Password, so no encryption call is made during
            // construction.
            SafePassword = string.Empty;
            Host = string.Empty;
            Domain = string.Empty;
            UserName = string.Empty;
            MachineID = string.Empty;
            MachineName = string.Empty;
            TemplateID = string.Empty;
        }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue(1)]
        public int InstanceCount { get; set; }

        [DefaultValue("")]
        public string MachineID { get; set; }

        [DefaultValue("")]
        public string MachineName { get; set; }

        [DefaultValue(false)]
        public bool MonitorVMCPUResource { get; set; }

        [DefaultValue(false)]
        public bool MonitorVMMemoryDemand { get; set; }

        /// <summary>
        /// An empty or null value maps to an empty SafePassword without calling the encryption
        /// service, so an unset password reads back as "" and not as a decrypted blank.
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
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                }
                else
                {
                    SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, MyPrivateMethod());
                }
            }
        }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string TemplateID { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>
        /// Resets the user name and domain after the base class work. SafePassword is not changed
        /// here; ClearPassword handles it.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();
            UserName = string.Empty;
            Domain = string.Empty;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            Password = string.Empty;
        }

        /// <summary>
        /// Shallow copy. Every property is a string, int or bool, so edits to the copy stay
        /// separate from the original.
        /// </summary>
        public HyperVConnection Clone()
        {
            var o = MemberwiseClone() as HyperVConnection;
            return o;
        }

        /// <summary>
        /// Each DoSet override returns false for a type other than HyperV or for a null value. An
        /// empty string is accepted and stored.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.HyperV)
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

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.HyperV)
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
            if (connectionTypeValue != ConnectionType.HyperV)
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
        /// The key string shared by EncryptBasic and DecryptBasic for SafePassword. It must stay
        /// the same for stored values to decrypt.
        /// </summary>
        private static string MyPrivateMethod()
        {
            var s = "HYPERV_ENCRYPTION_KEY_PLACEHOLDER";
            return s;
        }
    }
}
