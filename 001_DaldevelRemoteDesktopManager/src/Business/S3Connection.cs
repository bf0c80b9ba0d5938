/*
 * Connection entry for a bucket-based storage service. It holds the endpoint, region, bucket and
 * local-view options over BaseConnection. The secret key is kept encrypted in
 * SafeSecretAccessKeyID, and SecretAccessKeyID is the XmlIgnore plain view that converts on each
 * access. Generic credential calls map onto this type's fields. DoSetUserName fills AccessKeyId
 * and DoSetPassword fills the secret, and the Clear overrides blank the same two fields after the
 * base versions run.
 */
using System;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Managers;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class S3Connection : BaseConnection
    {
        [DefaultValueAttribute( "" )]
        public string AccessKeyId { get; set; }
        
        /// <summary>
        /// DefaultValue tells XmlSerializer to omit the element when the value equals this member,
        /// so a loaded entry without it keeps whatever the type's zero value is.
        /// </summary>
        [DefaultValueAttribute( AmazonRegionEndpoint.Default )]
        public AmazonRegionEndpoint AmazonRegionEndpoint { get; set; }
        
        [DefaultValueAttribute( "" )]
        public string EndpointName { get; set; }
        
        [DefaultValueAttribute( "" )]
        public string ForcedBucket { get; set; }

        /// <summary>Buckets are addressed in the path (host/bucket) rather than in the host name.</summary>
        [DefaultValueAttribute( false )]
        public bool ForcePathStyle { get; set; }
        
        [DefaultValueAttribute( true )]
        public bool LargeIconsForRoot { get; set; }
        
        [DefaultValueAttribute( "" )]
        public string LocalPath { get; set; }
        
        [DefaultValueAttribute( S3ProviderType.AmazonAws )]
        public S3ProviderType S3Provider { get; set; }
        
        /// <summary>
        /// The persisted, encrypted form of SecretAccessKeyID; the plain secret is never written.
        /// </summary>
        [DefaultValueAttribute( "" )]
        public string SafeSecretAccessKeyID { get; set; }
        
        [DefaultValueAttribute( "" )]
        public string ServiceURL { get; set; }
        
        [XmlIgnore]
        public string SecretAccessKeyID
        {
            get
            {
                // Empty or null storage short-circuits to an empty string without calling
                // DecryptBasic.
                return string.IsNullOrEmpty(SafeSecretAccessKeyID) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeSecretAccessKeyID, "S#e3@nejdcdpoppe4a9#Aikxehgu02rwe$EOseRiQ");
            }
            set
            {
                SafeSecretAccessKeyID = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, "S#e3@nejdcdpoppe4a9#Aikxehgu02rwe$EOseRiQ");
            }
        }
        
        [DefaultValueAttribute( false )]
        public bool ShowFilesInTreeView { get; set; }
        
        [DefaultValueAttribute( true )]
        public bool ShowLocalFiles { get; set; }

        public S3Connection()
        {
            // Going through the setter with an empty string stores an empty SafeSecretAccessKeyID,
            // skipping the encryptor.
            SecretAccessKeyID = string.Empty;
            EndpointName = string.Empty;
            ForcedBucket = string.Empty;
            ShowFilesInTreeView = false;
            LargeIconsForRoot = true;
            LocalPath = string.Empty;
            ShowLocalFiles = true;
        }

        public override void ClearCredential()
        {
            base.ClearCredential();
            // AccessKeyId is the field DoSetUserName treats as the user name.
            AccessKeyId = string.Empty;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            SecretAccessKeyID = string.Empty;
        }

        public S3Connection Clone()
        {
            return MemberwiseClone() as S3Connection;
        }

        /// <summary>
        /// Returns false with no change for any other connection type or a null password; an empty
        /// string is accepted and, via the setter, clears the stored secret.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.S3 || (password == null)) return false;
            SecretAccessKeyID = password;
            return true;
        }

        /// <summary>
        /// Same guard as DoSetPassword, writing the value to AccessKeyId.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.S3 || (userName == null)) return false;
            AccessKeyId = userName;
            return true;
        }
    }
}
