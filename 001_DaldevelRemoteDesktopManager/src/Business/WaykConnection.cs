/*
 * Stores the settings of a Wayk connection entry for XML serialization, including host, den
 * address and port, and the quality and authentication choices. The password is held only in
 * SafePassword, which the encryption service produces from the plain text and this type's fixed
 * key. The Password property converts in both directions on every access and is left out of the
 * XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class WaykConnection : BaseConnection
    {
        #region Constructor

        public WaykConnection()
            : base()
        {
            Host = String.Empty;
            // New entries use the den by default and take their den address from
            // BusinessManager.WaykDefaultDenAddress.
            UseWaykDen = true;
            DenAddress = BusinessManager.WaykDefaultDenAddress;
        }

        #endregion

        #region Password implementation

        [DefaultValue("")]
        public string Host { get; set; }

        /// <summary>
        /// Whether the entry's den was last seen reachable (kept while the program runs, not
        /// saved).
        /// </summary>
        [XmlIgnore]
        public bool Connected { get; set; }

        /// <summary>
        /// The data source whose server session the entry was loaded through (not saved).
        /// </summary>
        [XmlIgnore]
        public Guid DenAuthContextId { get; set; }

        [DefaultValue("wss://den.wayk.net")]
        public string DenAddress { get; set; }

        [DefaultValue(0)]
        public int Port { get; set; }

        [DefaultValue(true)]
        public bool UseWaykDen { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean MacUseOpenGL { get; set; }

        [DefaultValue(WaykAuthType.Default)]
        public WaykAuthType PreferredAuthType { get; set; }

        [DefaultValue(WaykQualityMode.Default)]
        public WaykQualityMode QualityMode { get; set; }

        [DefaultValue(WaykDenSource.Default)]
        public WaykDenSource WaykDenSource { get; set; }


        [XmlIgnore]
        public string Password
        {
            get
            {
                // An empty stored value reads as an empty password without calling DecryptBasic.
                if (string.IsNullOrEmpty(SafePassword))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, __XorValue);
            }
            set
            {
                // Null or empty input clears SafePassword instead of being passed to EncryptBasic.
                if (string.IsNullOrEmpty(value))
                    SafePassword = string.Empty;
                else
                    SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, __XorValue);
            }
        }


        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(false)]
        public bool Scaled { get; set; }

        #endregion

        /// <summary>
        /// The same key is passed to both EncryptBasic and DecryptBasic, so both directions of
        /// Password use one value.
        /// </summary>
        private static string __XorValue
        {
            get
            {
                return "WAYK_XOR_KEY_PLACEHOLDER";
            }
        }

        #region EqualityComparer

        public WaykConnection Clone()
        {
            // MemberwiseClone gives a shallow copy of every field, including those declared in
            // BaseConnection. The copy keeps the same SafePassword string and so reads back the
            // same password.
            var clone = MemberwiseClone() as WaykConnection;
            return clone;
        }


        #endregion
    }
}
