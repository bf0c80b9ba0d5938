/*
 * Describes a connection with XML-serializable metadata: type, subtypes, display fields, groups,
 * image, security and data source permissions. Security and the permission list are created only
 * when needed. The ShouldSerialize methods make XmlSerializer skip them, and the browser extension
 * data, when they hold nothing. GroupMain keeps the first non-empty value assigned to it and
 * otherwise falls back to Group. Clone and ToConnectionMetaDataEntity produce copies; both give
 * Security a separate clone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMOConnectionMetaData
	{	
		/// <summary>
		/// Null until assigned. The GroupMain setter writes it only while it is null or empty.
		/// </summary>
		string groupMain = null;
		/// <summary>
		/// Remains null until a non-empty array is assigned, which keeps
		/// ShouldSerializeDataSourcePermissions false.
		/// </summary>
		List<DataSourcePermission> permissions;
		/// <summary>
		/// Created on the first read of Security.
		/// </summary>
		SecurityConnection security;

		public RDMOConnectionMetaData()
		{
		    this.BrowserExtensionMetaData = new BrowserExtensionMetaData();
			this.ConnectionSubType = string.Empty;
			this.ConnectionMasterSubType = string.Empty;
			this.Description = string.Empty;
			this.Name = string.Empty;
			this.Group = string.Empty;
			this.ConnectionType = ConnectionType.Undefined;
			this.ImageName = string.Empty;
			this.Url = string.Empty;
			this.Host = string.Empty;
			this.Status = string.Empty;
			this.StatusMessage = string.Empty;
			this.Keywords = string.Empty;
		}

        public BrowserExtensionMetaData BrowserExtensionMetaData { get; set; }

		[DefaultValue("")]
		public string ConnectionMasterSubType { get; set;}

		[DefaultValue("")]
		public string ConnectionSubType { get; set;}

		[DefaultValue(ConnectionType.Undefined)]
		public ConnectionType ConnectionType { get; set;}

		public DataSourcePermission[] DataSourcePermissions
		{
			// Returns a new array on each read, so changing the returned array does not change the
			// stored list.
			get { return this.permissions == null ? new DataSourcePermission[0] : this.permissions.ToArray(); }
			set
			{
				if(this.permissions == null)
				{
					// Assigning null or an empty array before any list exists leaves the field
					// null.
					if(ArrayUtils.IsNullOrEmpty(value))
					{
						return;
					}

					this.permissions = new List<DataSourcePermission>();
				}

				// Once the list exists, each assignment replaces its contents. A null or empty
				// array empties it.
				this.permissions.Clear();

				if(ArrayUtils.IsNullOrEmpty(value))
				{
					return;
				}
				
				this.permissions.AddRange(value);
			}
		}

		[DefaultValue("")]
		public string Description { get; set;}

		public DateTime? Expiration { get; set; }

		[DefaultValue("")]
		public string Group { get; set;}

		[XmlIgnore()]
		public string GroupMain
		{
			// For example, with no groupMain set and Group "Servers;Web", this returns
			// "Servers;Web".
			get { return this.groupMain ?? this.Group ?? string.Empty; }
			set 
			{ 
				// The first non-empty value wins. Setting "A" and then "B" leaves "A" until
				// ResetGroupMain clears the field.
				if(string.IsNullOrEmpty(this.groupMain))
				{
					this.groupMain = value; 
				}
			}
		}

		public string[] Groups
		{
			get 
			{
				if(string.IsNullOrEmpty(this.Group))
				{
					return ArrayUtils.Empty;
				}

				// For example, "Servers;Web" gives ["Servers", "Web"], and "a;;b" keeps the empty
				// middle entry.
				return this.Group.Split(';'); 
			}
		}
		
		[DefaultValue("")]
		public string Host { get; set;}

		[DefaultValue(null)]
		public byte[] Image { get; set;}

		[DefaultValue("")]
		public string ImageName { get; set;}

		public bool IsEmpty
		{
			get
			{
				if (ConnectionType == ConnectionType.Undefined)
				{
					return true;
				}

				return false;
			}
		}

		[DefaultValue("")]
		public string Keywords { get; set;}

		[DefaultValue("")]
		public string Name { get; set;}		

		public SecurityConnection Security
		{
			get
			{
				if(this.security == null)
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

		[DefaultValue(false)]
		public bool SharedTemplate { get; set;}

		[DefaultValue(0)]
		public int SortPriority { get; set; }

		[DefaultValue("")]
		public string Status { get; set;}
		
		[DefaultValue("")]
		public string StatusMessage { get; set;}

		[DefaultValue("")]
		public string Url { get; set;}

		public RDMOConnectionMetaData Clone()
		{
			// The copy is shallow. Image, BrowserExtensionMetaData and the permission list stay
			// shared with the original, and only Security gets its own copy below.
			var clone = this.MemberwiseClone() as RDMOConnectionMetaData;
			if(clone == null)
			{
				return null;
			}

			// Reading this.Security creates an empty instance first if none exists.
			clone.Security = this.Security.Clone();

			return clone;
		}

		public void ResetGroupMain()
		{
			this.groupMain = null;
		}

		/// <summary>
		/// XmlSerializer calls each ShouldSerializeX method to decide whether to write property X.
		/// </summary>
		public bool ShouldSerializeBrowserExtensionMetaData()
		{
            return this.BrowserExtensionMetaData.Enabled;
		}

		public bool ShouldSerializeDataSourcePermissions()
		{
			if(this.permissions == null)
			{
				return false;
			}

			return this.permissions.Count > 0;
		}

		public bool ShouldSerializeExpiration()
		{
			return this.Expiration.HasValue;
		}

		public bool ShouldSerializeSecurity()
		{
			// Checks the field rather than the getter, so deciding what to serialize never creates
			// a Security instance.
			if(this.security != null)
			{
				return !this.Security.IsEmpty;
			}

			return false;
		}

		/// <summary>
		/// Security is cloned and DataSourcePermissions arrives as a new array, but
		/// BrowserExtensionMetaData is passed by reference.
		/// </summary>
		public ConnectionMetaDataEntity ToConnectionMetaDataEntity()
		{
			return new ConnectionMetaDataEntity
			{
				    Name = Name,
				    ConnectionMasterSubType = ConnectionMasterSubType,
				    ConnectionSubType = ConnectionSubType,
				    ConnectionType = ConnectionType,
				    Description = Description,
				    Group = Group,
				    GroupMain = GroupMain,
				    Image = Image,
				    ImageName = ImageName,
				    Url = Url,
				    SharedTemplate = SharedTemplate,
				    SortPriority = SortPriority,
				    Host = Host,
				    Security = Security.Clone(),
                    BrowserExtensionMetaData = BrowserExtensionMetaData,
				    DataSourcePermissions = DataSourcePermissions,
				    Status = Status,
				    StatusMessage = StatusMessage,
				    Keywords = Keywords,
				    Expiration = Expiration
				};
		}
	}
}
