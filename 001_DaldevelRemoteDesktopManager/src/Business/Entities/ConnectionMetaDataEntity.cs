/*
 * Holds the descriptive metadata of a connection entry, such as its name, group, host, type, image
 * and security. Permissions sit in a private list that is copied in and out as arrays, Security is
 * created on first read, and GroupMain keeps the first value assigned to it until ResetGroupMain
 * clears it. Clone makes a shallow copy in which only Security is cloned separately. The
 * ShouldSerialize methods make the XML serializer leave out empty permissions, an unset
 * expiration, empty security and browser-extension data that is not enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
    public class ConnectionMetaDataEntity
    {
        /// <summary>
        /// Stays null until a non-empty array is assigned, which keeps
        /// ShouldSerializeDataSourcePermissions false for entries that never had permissions.
        /// </summary>
        private List<DataSourcePermission> permissions;
        private SecurityConnection security;

        /// <summary>
        /// ConnectionType starts as Undefined, so a new instance reports IsEmpty as true until a
        /// type is set.
        /// </summary>
        public ConnectionMetaDataEntity()
        {
            this.ConnectionSubType = String.Empty;
            this.ConnectionMasterSubType = String.Empty;
            this.Description = String.Empty;
            this.Name = String.Empty;
            this.Group = String.Empty;
            this.ConnectionType = ConnectionType.Undefined;
            this.ImageName = String.Empty;
            this.Url = String.Empty;
            this.Host = String.Empty;
            this.Status = String.Empty;
            this.StatusMessage = String.Empty;
            this.Keywords = String.Empty;
            this.BrowserExtensionMetaData = new BrowserExtensionMetaData();
        }
        
        public BrowserExtensionMetaData BrowserExtensionMetaData { get; set; }
        
        [System.ComponentModel.DefaultValue("")]
        public String ConnectionMasterSubType { get; set; }
        
        [System.ComponentModel.DefaultValue("")]
        public String ConnectionSubType { get; set; }
        
        [System.ComponentModel.DefaultValue(ConnectionType.Undefined)]
        public ConnectionType ConnectionType { get; set; }
        
        public DataSourcePermission[] DataSourcePermissions
        {
            // Each read returns a new array, so changing its items does not change the stored
            // list; with no list it returns an empty array, not null.
            get
            {
                if(this.permissions == null)
                {
                    return new DataSourcePermission[] { };
                }
                return this.permissions.ToArray();
            }
            set
            {
                // Assigning an empty or null value before any list exists leaves the field null
                // and creates nothing.
                if (this.permissions == null)
                {
                    if (value.IsNullOrEmpty())
                    {
                        return;
                    }
                    this.permissions = new List<DataSourcePermission>();
                }

                // Once a list exists it is cleared first, so setting [a, b] and then null leaves
                // an empty list whose Count of 0 stops serialization.
                this.permissions.Clear();
                if (value.IsNullOrEmpty())
                {
                    return;
                }
                this.permissions.AddRange(value);
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        public String Description { get; set; }
        
        public DateTime? Expiration { get; set; }
        
        [System.ComponentModel.DefaultValue("")]
        public String Group { get; set; }
        
        /// <summary>
        /// Backing field for GroupMain; null means GroupMain falls back to Group.
        /// </summary>
        private string groupMain;
        [System.Xml.Serialization.XmlIgnore]
        public String GroupMain
        {
            // With groupMain null and Group "A;B" this returns "A;B"; a null result becomes an
            // empty string.
            get => (this.groupMain ?? this.Group).NullToEmpty();
            set
            {
                // Only the first non-empty assignment sticks: after setting "X", setting "Y" still
                // leaves "X" until ResetGroupMain runs.
                if (String.IsNullOrEmpty(this.groupMain))
                {
                    this.groupMain = value;
                }
            }
        }

        /// <summary>
        /// Splits Group on ';', so "A;B" gives ["A", "B"]; an empty or null Group gives the shared
        /// empty array from ArrayUtils.
        /// </summary>
        public String[] Groups
        {
            get
            {
                if (String.IsNullOrEmpty(this.Group))
                {
                    return ArrayUtils.Empty;
                }
                return this.Group.Split(';');
            }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Host { get; set; }

        [System.ComponentModel.DefaultValueAttribute(null)]
        public byte[] Image { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ImageName { get; set; }

        public bool IsEmpty
        {
            get
            {
                if (this.ConnectionType == ConnectionType.Undefined)
                {
                    return true;
                }
                return false;
            }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Keywords { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Name { get; set; }

        public SecurityConnection Security
        {
            get
            {
                // Lazily creating the object means a read never returns null, even after null has
                // been assigned; the next read replaces it with a new instance.
                if (this.security == null)
                {
                    this.security = new SecurityConnection();
                }

                return this.security;
            }

            set
            {
                this.security = value;
            }
        }
        
        [System.ComponentModel.DefaultValue(false)]
        public Boolean SharedTemplate { get; set; }
        
        [System.ComponentModel.DefaultValue(0)]
        public int SortPriority { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Status { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String StatusMessage { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Url { get; set; }

        public ConnectionMetaDataEntity Clone()
        {
            // MemberwiseClone is shallow, so the permissions list, Image bytes and
            // BrowserExtensionMetaData are shared between original and copy.
            var meta = MemberwiseClone() as ConnectionMetaDataEntity;
            if (meta == null)
            {
                return null;
            }

            // The field is tested instead of the property so that cloning an entry without
            // security does not create a SecurityConnection on the original.
            if (this.security != null)
            {
                meta.Security = this.Security.Clone();
            }

            return meta;
        }

        /// <summary>
        /// Clears the stored value so that GroupMain falls back to Group again and its setter
        /// accepts a new value.
        /// </summary>
        public void ResetGroupMain()
        {
            this.groupMain = null;
        }

        public bool ShouldSerializeBrowserExtensionMetaData() => this.BrowserExtensionMetaData.Enabled;
        public bool ShouldSerializeDataSourcePermissions() => this.permissions != null && this.permissions.Count > 0;
        public bool ShouldSerializeExpiration() => this.Expiration.HasValue;
        /// <summary>
        /// Testing the field first keeps the lazy getter from creating a SecurityConnection just to
        /// decide whether to serialize it.
        /// </summary>
        public bool ShouldSerializeSecurity() => this.security != null && !this.Security.IsEmpty;
    }
}
