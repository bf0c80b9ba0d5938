/*
 * Describes a data source's feature switches, usage counts and their maxima, licence text and
 * expiry, subscription type and secret policy level. IsExpired is the only computed member, and it
 * combines LicenseExpiration with SubscriptionType. The constructor spells out false, zero and
 * empty values and makes IsEnabled true.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [AngularModelGenerator]
    public class DataSourceInfoEntity
    {
        /// <summary>
        /// Base constructor for serialization.
        /// </summary>
        public DataSourceInfoEntity()
        {
            this.AllowAttachments = false;
            this.AllowConnectionLogs = false;
            this.AllowSharing = false;
            this.AttachmentSize = 0;
            this.ConnectionCount = 0;
            this.Description = string.Empty;
            // IsEnabled is the only flag that starts true, so a fresh instance is enabled but has
            // no name, licence or limits.
            IsEnabled = true;
            IsTrial = false;
            this.License = string.Empty;
            this.MaxAttachmentSize = 0;
            this.MaxConnectionCount = 0;
            this.MaxUserCount = 0;
            this.Name = string.Empty;
            this.UserCount = 0;
            // Starting at None keeps IsExpired false even if a past LicenseExpiration is set
            // later.
            this.SubscriptionType = SubscriptionProductType.None;
        }
        [System.ComponentModel.DefaultValue(false)]
        public bool AllowAttachments { get; set; }
        [System.ComponentModel.DefaultValue(false)]

        public bool AllowConnectionLogs { get; set; }
        [System.ComponentModel.DefaultValue(false)]

        public bool AllowSharing { get; set; }
        [System.ComponentModel.DefaultValue(0)]

        public int AttachmentSize { get; set; }
        [System.ComponentModel.DefaultValue(0)]

        public int ConnectionCount { get; set; }

        public DateTime CreationDate { get; set; }
        [System.ComponentModel.DefaultValue("")]

        public string Description { get; set; }

        public Guid ID { get; set; }
        /// <summary>
        /// XmlIgnore and SoapIgnore make XML and SOAP serialization skip IsDeleted, so an instance
        /// deserialized that way has false here.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]

        public bool IsDeleted { get; set; }
        [System.ComponentModel.DefaultValue(true)]

        public bool IsEnabled { get; set; }

        /// <summary>
        /// True only when an expiry date exists, lies before the local current time, and the
        /// subscription type is not None. For example, a date of yesterday gives true with any
        /// other type and false with None, and a null date gives false. The value is recomputed on
        /// every read.
        /// </summary>
        public bool IsExpired
        {
            get
            {
                if (LicenseExpiration != null && LicenseExpiration < DateTime.Now)
                    return SubscriptionType != SubscriptionProductType.None;
                return false;
            }
        }
        [System.ComponentModel.DefaultValue(false)]

        public bool IsTrial { get; set; }
        [System.ComponentModel.DefaultValue("")]

        public string License { get; set; }

        public DateTime? LicenseExpiration { get; set; }
        [System.ComponentModel.DefaultValue(0)]

        public int MaxAttachmentSize { get; set; }
        [System.ComponentModel.DefaultValue(0)]

        public int MaxConnectionCount { get; set; }
        [System.ComponentModel.DefaultValue(0)]

        public int MaxUserCount { get; set; }
        [System.ComponentModel.DefaultValue("")]

        public string Name { get; set; }

        [System.ComponentModel.DefaultValue(SubscriptionProductType.None)]
        public SubscriptionProductType SubscriptionType { get; set; }

        /// <summary>The secret policy of the data source: inherited, or its own.</summary>
        public SecretPolicyLevel SecretPolicyLevel { get; set; }

        [System.ComponentModel.DefaultValue(0)]

        public int UserCount { get; set; }
    }
}
