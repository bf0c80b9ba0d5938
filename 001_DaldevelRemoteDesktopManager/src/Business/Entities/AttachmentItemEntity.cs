/*
 * Describes one file attached to a connection and holds an optional password for it. The plain
 * password is never stored: the Password property encrypts into SafePassword on set and decrypts
 * from it on get, through the shared encryption service with a fixed key. ToAttachmentItem copies
 * every stored field into the connection-layer AttachmentItem, including the encrypted
 * SafePassword. Defaults set in the constructor match the DefaultValue attributes, so XML
 * serialization leaves those elements out.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.BusinessLayer.Connections.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class AttachmentItemEntity
    {
        /// <summary>
        /// Each new instance gets a fresh ID and the current UTC time; the XML serializer calls
        /// this before reading, so an absent element keeps these values, while ConnectionID stays
        /// Guid.Empty.
        /// </summary>
        public AttachmentItemEntity()
        {
            this.ID = Guid.NewGuid();
            this.Title = String.Empty;
            this.FileName = String.Empty;
            this.FileSize = 0;
            this.Description = String.Empty;
            this.CreatedBy = String.Empty;
            this.CreationDateTime = DateTime.UtcNow;
            this.GroupName = String.Empty;
            this.HistoryID = String.Empty;
            this.PrivateSubType = String.Empty;
            this.SecurityGroup = String.Empty;
        }

        public Guid ConnectionID { get; set; }

        [DefaultValue("")]
        public String CreatedBy { get; set; }

        public DateTime CreationDateTime { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [DefaultValue("")]
        public String Description { get; set; }

        /// <summary>
        /// Gets or sets the filename.
        /// </summary>
        [DefaultValue("")]
        public String FileName { get; set; }

        /// <summary>
        /// Gets or sets the size in byte
        /// </summary>
        [DefaultValue(0)]
        public Int32 FileSize { get; set; }

        /// <summary>
        /// Read-only and derived from FileSize on each call, so the XML serializer skips it and it
        /// never goes out of step with FileSize.
        /// </summary>
        public String FormattedSize => StringUtils.FormatKiloByteToString(this.FileSize);

        [DefaultValue("")]
        public String GroupName { get; set; }

        [DefaultValue("")]
        public String HistoryID { get; set; }

        public Guid ID { get; set; }

        [DefaultValue(false)]
        public Boolean IsPrivate { get; set; }
        
        /// <summary>
        /// Marked XmlIgnore so only the encrypted SafePassword reaches XML; the plain text exists
        /// only while a caller holds the returned string.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public String Password
        {
            get
            {
                // A null or empty SafePassword yields an empty string without calling the
                // encryption service.
                if (String.IsNullOrEmpty(this.SafePassword))
                {
                    return String.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, Key());
            }
            set
            {
                // Null or empty input clears SafePassword to an empty string rather than
                // encrypting it.
                if (String.IsNullOrEmpty(value))
                {
                    this.SafePassword = String.Empty;
                    return;
                }

                this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, Key());
            }
        }

        [DefaultValue("")]
        public String PrivateSubType { get; set; }

        /// <summary>
        /// Holds the encrypted form written by the Password setter; assigning it directly bypasses
        /// encryption.
        /// </summary>
        [DefaultValue("")]
        public String SafePassword { get; set; }

        [DefaultValue("")]
        public String SecurityGroup { get; set; }

        [DefaultValue("")]
        public String Title { get; set; }

        /// <summary>
        /// Maps FileName to Filename and FileSize to Size, turns the SecurityGroup string into a
        /// Guid with ToGuid, and passes SafePassword on still encrypted.
        /// </summary>
        public AttachmentItem ToAttachmentItem()
        {
            return new AttachmentItem
            {
                ConnectionID = this.ConnectionID,
                CreatedBy = this.CreatedBy,
                CreationDateTime = this.CreationDateTime,
                Description = this.Description,
                Filename = this.FileName,
                ID = this.ID,
                IsPrivate = this.IsPrivate,
                Size = this.FileSize,
                Title = this.Title,
                GroupName = this.GroupName,
                HistoryID = this.HistoryID,
                PrivateSubType = this.PrivateSubType,
                SecurityGroup = this.SecurityGroup.ToGuid(),
                SafePassword = this.SafePassword
            };
        }

        /// <summary>
        /// Both Password accessors use this key, so the encrypt and decrypt calls always receive
        /// the same value.
        /// </summary>
        private static string Key()
        {
            return "ATTACHMENT_PASSWORD_KEY_PLACEHOLDER";
        }
    }
}
