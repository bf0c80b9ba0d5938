/*
 * Holds one attachment record: its content and key as byte arrays, size and flag integers, text
 * fields, and optional links to a connection, customer, history, to-do, asset element and security
 * group. It has no logic beyond the constructor, which sets each string to empty and ID to a new
 * Guid.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class AttachmentEntity
    {
        /// <summary>
        /// Byte arrays and nullable links stay null and CreationDate stays DateTime.MinValue. The
        /// DefaultValue attributes below only describe defaults and assign nothing, which is why
        /// the strings are set here.
        /// </summary>
        public AttachmentEntity() 
        {
            this.Data =string.Empty;
            this.Description = string.Empty;
            this.GroupName = string.Empty;
            this.ID = Guid.NewGuid();
            this.PrivateSubType = string.Empty;
            this.Username = string.Empty;
        }

        public long? AssetElementInternalID { get; set; }

        public byte[] AttachmentData { get; set; }

        public Guid? ConnectionID { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime? CreationDateTime { get; set; }

        public Guid? CustomerID { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Data { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Description { get; set; }

        public byte[] EncryptionKey { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int FileSize { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int Flags { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GroupName { get; set; }

        public Guid? HistoryID { get; set; }

        public Guid ID { get; set; }
        [System.ComponentModel.DefaultValue(false)]

        public bool IsPrivate { get; set; }
        [System.ComponentModel.DefaultValue("")]

        public string PrivateSubType { get; set; }

        public Guid? SecurityGroup { get; set; }

        public Guid? TodoID { get; set; }
        [System.ComponentModel.DefaultValue("")]

        public string Username { get; set; }
    }
}
