/*
 * Holds the metadata of a file attached to an entry, shaped for XmlSerializer and Json.NET, while
 * the file's bytes travel separately in AttachmentData and are never serialized. The constructor
 * gives every string an empty value, a fresh ID and the current UTC time, so most unchanged
 * members equal their DefaultValue and are left out of XML. The password is persisted only as
 * SafePassword; Password encrypts on set and decrypts on get with the key from GetCrypto. The
 * Specified properties forward to the ShouldSerialize methods, which drop an empty ID or
 * ConnectionID, a null AssetElementID and a default CreationDateTime.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class AttachmentItem
    {
        /// <summary>
        /// Backing store for Description; it holds the value as returned by ReplaceXmlLine, not the
        /// raw input.
        /// </summary>
        private string description;

        /// <summary>
        /// Strings start empty rather than null so they match their DefaultValue("") and
        /// XmlSerializer omits them until they change.
        /// </summary>
        public AttachmentItem()
        {
            // A new Guid for each instance, so ShouldSerializeID is true for every constructed
            // item; only an ID set back to Guid.Empty is left out.
            this.ID = Guid.NewGuid();
            this.HistoryID = string.Empty;
            this.GroupName = string.Empty;
            this.PrivateSubType = string.Empty;
            this.Title = string.Empty;
            this.Filename = string.Empty;
            this.Size = 0;
            this.Description = string.Empty;
            this.CreatedBy = string.Empty;
            // Stored in UTC; LocalCreationDate converts it to local time on each read.
            this.CreationDateTime = DateTime.UtcNow;
            this.Password = string.Empty;
            this.Document = new DocumentConnection();
            // Null and Guid.Empty make AssetElementIDSpecified and ConnectionIDSpecified false, so
            // neither link is written until one is assigned.
            this.AssetElementID = null;
            this.ConnectionID = Guid.Empty;
        }

        /// <summary>
        /// The file's bytes while they are handed to the store; never written with the item.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public byte[] AttachmentData { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreatedBy { get; set; }

        public DateTime CreationDateTime { get; set; }

        /// <summary>
        /// XmlSerializer reads this flag to decide whether to write CreationDateTime; the empty
        /// setter discards any value set during deserialization, so the answer always comes from
        /// ShouldSerializeCreationDateTime.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateTimeSpecified
        {
            get
            {
                return this.ShouldSerializeCreationDateTime();
            }
            set
            {
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string Description
        {
            get
            {
                return this.description;
            }
            // Every assigned value, the constructor's empty string included, passes through
            // StringUtils.ReplaceXmlLine before storage, so the getter returns that call's result.
            set
            {
                this.description = Daldevel.Utils.StringUtils.ReplaceXmlLine(value);
            }
        }

        [System.ComponentModel.DefaultValueAttribute(ConnectionDisplayMode.External)]
        public ConnectionDisplayMode DisplayMode { get; set; }

        public DocumentConnection Document { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string Filename { get; set; }

        public string FormattedSize
        {
            get
            {
                return Managers.BusinessManager.FormatService.FormatByteToString(this.Size);
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string GroupName { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string HistoryID { get; set; }

        public Guid ID { get; set; }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsPrivate { get; set; }

        public DateTime LocalCreationDate
        {
            get
            {
                return this.CreationDateTime.ToLocalTime();
            }
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [XmlIgnore]
        [JsonIgnore]
        public string Password
        {
            get
            {
                // A null or empty SafePassword returns an empty string, so DecryptBasic is only
                // called on a stored value.
                if (String.IsNullOrEmpty(this.SafePassword))
                {
                    return String.Empty;
                }
                return Managers.BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, GetCrypto());
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    this.SafePassword = String.Empty;
                    return;
                }
                // Password itself is ignored by both serializers, so this encrypted text is what
                // carries the secret through a save and load.
                this.SafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(value, GetCrypto());
            }
        }

        /// <summary>
        /// Who changed the attachment last: the machine's user name and the logged user name.
        /// </summary>
        public string ModifiedUsername { get; set; }

        public string ModifiedLoggedUsername { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string PrivateSubType { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string SafePassword { get; set; }

        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Size { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string Title { get; set; }

        /// <summary>
        /// Excluded from XML only; with no JsonIgnore it is still part of Json.NET output.
        /// </summary>
        [XmlIgnore]
        public Guid SecurityGroup { get; set; }

        public Nullable<Guid> AssetElementID { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AssetElementIDSpecified
        {
            get
            {
                return this.ShouldSerializeAssetElementID();
            }
            set
            {
            }
        }

        public Guid ConnectionID { get; set; }

        public DateTime ModifiedDate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionIDSpecified
        {
            get
            {
                return this.ShouldSerializeConnectionID();
            }
            set
            {
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified
        {
            get
            {
                return this.ShouldSerializeID();
            }
            set
            {
            }
        }

        public bool ShouldSerializeAssetElementID()
        {
            return AssetElementID.HasValue;
        }

        public bool ShouldSerializeConnectionID()
        {
            return this.ConnectionID != Guid.Empty;
        }

        /// <summary>
        /// Compares with default(DateTime), the zero-tick value; a constructed item starts with
        /// UtcNow and so writes its creation time.
        /// </summary>
        public bool ShouldSerializeCreationDateTime()
        {
            if (this.CreationDateTime != new DateTime())
            {
                return true;
            }

            return false;
        }

        public bool ShouldSerializeID()
        {
            return this.ID != Guid.Empty;
        }

        /// <summary>
        /// The same string is passed to EncryptBasic in the Password setter and DecryptBasic in its
        /// getter, so a SafePassword written here is read back with the key that produced it.
        /// </summary>
        private static string GetCrypto()
        {
            return "ATTACHMENT_ITEM_CRYPTO_KEY_PLACEHOLDER";
        }
    }
}
