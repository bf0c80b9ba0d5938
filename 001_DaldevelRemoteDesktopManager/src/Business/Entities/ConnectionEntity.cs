/*
 * Holds a connection's list-level data as settable properties with no behaviour: naming and
 * grouping text, type and subtype codes, status, description in plain and RTF form, an image,
 * counts of related items, and creation, modification and repository references. The constructor
 * is the only code that runs; it fills every string property with an empty string and gives ID a
 * new Guid.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// This object is used to transfer only display items information to save memory and bandwich.
    /// </summary>
	public class ConnectionEntity
    {
        /// <summary>
        /// After construction no string is null. ConnectionType, Expiration, ModifiedDate,
        /// RepositoryID, SecurityGroup, CustomerID and Image are null, the counts and SortPriority
        /// are 0, the flags are false, and CreationDate and Version are DateTime.MinValue.
        /// </summary>
        public ConnectionEntity()
        {
            this.Category = string.Empty;
            this.ConnectionMasterSubType = string.Empty;
            this.ConnectionSubType = string.Empty;
            this.Data = string.Empty;
            this.Department =string.Empty;
            this.Description = string.Empty;
            this.DescriptionRTF = string.Empty;
            this.GroupName = string.Empty;
            this.Groups = string.Empty;
            this.ID = Guid.NewGuid();
            this.Keywords =string.Empty;
            this.MetaData =string.Empty;
            this.ModifiedLoggedUserName = string.Empty;
            this.ModifiedUsername = string.Empty;
            this.Name = string.Empty;
            this.Status = string.Empty;
            this.StatusMessage = string.Empty;
            this.UnsafePassword = string.Empty;
            this.UrlLink = string.Empty;
        }

        /// <summary>
        /// The count properties are plain numbers tied to no collection here, and nothing in this
        /// class recomputes them, so whoever fills the entity must set them.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public int AttachmentCount { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int AttachmentPrivateCount { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Category { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ConnectionMasterSubType { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ConnectionSubType { get; set; }

        /// <summary>
        /// Being nullable, ConnectionType tells an unset type apart from 0.
        /// </summary>
        public int? ConnectionType { get; set; }

        public DateTime CreationDate { get; set; }

        public Guid? CustomerID { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Data { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Department { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Description { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string DescriptionRTF { get; set; }

        public DateTime? Expiration { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string GroupName { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Groups { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int HandbookCount { get; set; }

        /// <summary>
        /// ID is settable, so loading stored data replaces the Guid the constructor generated.
        /// </summary>
        public Guid ID { get; set; }

        public byte[] Image { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int InventoryReportCount { get; set; }
        /// <summary>
        /// Attributes apply to the next declaration regardless of blank lines, so this
        /// DefaultValue(false) belongs to IsSubConnection.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]

        public bool IsSubConnection { get; set; }
        [System.ComponentModel.DefaultValue(false)]

        public bool IsTemplate { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Keywords { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string MetaData { get; set; }

        public DateTime? ModifiedDate { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ModifiedLoggedUserName { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ModifiedUsername { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Name { get; set; }

        public Guid? RepositoryID { get; set; }

        public Guid? SecurityGroup { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int SortPriority { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Status { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string StatusMessage { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int TodoOpenCount { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string UnsafePassword { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string UrlLink { get; set; }

        /// <summary>
        /// Version is a DateTime rather than a number, and like CreationDate it stays
        /// DateTime.MinValue until set.
        /// </summary>
        public DateTime Version { get; set; }
    }
}
