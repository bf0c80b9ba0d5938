/*
 * Holds one connection as an XML-serializable record: the Data payload, identifiers, counters and
 * a metadata object that is created on first read. Group, GroupMain and Groups are read straight
 * from that metadata. MetaDataString turns the metadata into a string through
 * SerializationManager, and turns such a string back into metadata. Setting IntelligentCacheAction
 * to Delete blanks the payload and the descriptive metadata. Clone gives the copy its own
 * metadata, and ToConnectionInfoEntity maps the record into the entity form.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMOConnectionInfo
	{
		/// <summary>
		/// Backing field for IntelligentCacheAction, because its setter has a side effect.
		/// </summary>
		IntelligentCacheAction intelligentCacheAction;
		/// <summary>
		/// Stays null until MetaData is first read, and that read creates an empty instance.
		/// </summary>
		RDMOConnectionMetaData metaData = null;
	
		public RDMOConnectionInfo()
		{
			this.ID = Guid.Empty;
			this.SecurityGroup = Guid.Empty;
			this.Data = string.Empty;
		}

        [DefaultValue(0)]
        public Int32 AttachmentCount { get; set; }

        [DefaultValue(0)]
        public Int32 AttachmentPrivateCount { get; set; }

        [XmlIgnore]
        public ConnectionType ConnectionType { get; set;}

        [DefaultValue("")]
		public string Data { get; set;}

		public string Group
		{
			// Reading any of the group properties goes through MetaData, so it creates empty
			// metadata if none was set.
			get { return MetaData.Group; }	
		}

		public string GroupMain
		{
			get { return MetaData.GroupMain; }	
		}

		public string[] Groups
		{
			get { return MetaData.Groups; }	
		}

        [DefaultValue(0)]
		public int HandbookCount { get; set; }

		public Guid ID { get; set;}

		[DefaultValue(IntelligentCacheAction.AddUpdate)]
		public IntelligentCacheAction IntelligentCacheAction
		{
			get { return this.intelligentCacheAction; }
			set 
			{ 
				this.intelligentCacheAction = value;
				
				// Delete clears Data, the image, Url, Name and Description through TrimData.
				// Setting AddUpdate afterwards does not bring them back.
				if(this.intelligentCacheAction == IntelligentCacheAction.Delete)
				{
					this.TrimData(); 
				}
			}
		}

		public RDMOConnectionMetaData MetaData
		{
			get 
			{ 
				if(this.metaData == null)
				{
					this.metaData = new RDMOConnectionMetaData();
				}

				return this.metaData; 
			}
			set { this.metaData = value; }
		}

		[XmlIgnore()]
		public string MetaDataString
		{
			get 
			{
				// IsEmpty depends only on the metadata's ConnectionType being Undefined, so such
				// metadata serializes to null.
				if(this.MetaData.IsEmpty)
				{
					return null;
				}
				
				return SerializationManager.SaveObjectToString(this.MetaData);
			}
			set 
			{
				// A null or empty string gives fresh, empty metadata rather than a null reference.
				if(string.IsNullOrEmpty(value))
				{
				    this.MetaData = new RDMOConnectionMetaData();
				}
				else
				{
				    this.MetaData = SerializationManager.LoadObjectFromString<RDMOConnectionMetaData>(value, false);
				}
			}
		}

        [DefaultValue("")]
		public string RepositoryID { get; set;}

		public Guid SecurityGroup { get; set;}

		[DefaultValue(0)]
		public int TodoOpenCount { get; set; }
		
		[XmlIgnore]
		public byte[] Version { get; set;}

		public RDMOConnectionInfo Clone()
		{
			// MemberwiseClone copies the fields shallowly, so the Version byte array is shared
			// with the original.
			RDMOConnectionInfo ci = this.MemberwiseClone() as RDMOConnectionInfo;

			if(ci == null)
			{
				return null;
			}
			
			ci.ConnectionType = ConnectionType;
			ci.Version = this.Version;
			// The copy gets its own metadata object, so changing the copy's metadata leaves the
			// original's untouched.
			ci.MetaData = this.MetaData.Clone();

			return ci;
		}

		public RDMOConnectionInfo Copy(bool resetGroupName)
		{	
			RDMOConnectionInfo ci = this.Clone();
			if(resetGroupName)
			{
				// With groupMain cleared, the copy's GroupMain falls back to its Group until a new
				// value is assigned.
				ci.MetaData.ResetGroupMain();
			}

			return ci;
		}

		public bool IsValid()
		{
			// A record needs both a non-empty ID and non-empty Data. A record trimmed by Delete
			// fails this check because TrimData empties Data.
			if(this.ID == Guid.Empty)
			{
				return false;
			}
			
			if (string.IsNullOrEmpty(this.Data))
			{
				return false;
			}

			return true;
		}

		public ConnectionInfoEntity ToConnectionInfoEntity()
		{
			var ci = new ConnectionInfoEntity
			{
				    ID = ID,
				    AttachmentCount = AttachmentCount,
				    AttachmentPrivateCount = AttachmentPrivateCount,
				    ConnectionType = ConnectionType,
				    Data = Data,
				    SecurityGroup = SecurityGroup,
				    IntelligentCacheAction = this.IntelligentCacheAction
				};
			ci.MetaData = MetaData.ToConnectionMetaDataEntity();
			ci.TodoOpenCount = TodoOpenCount;
			ci.HandbookCount = HandbookCount;
			// An empty RepositoryID maps to null. Any other value must parse as a GUID, or new
			// Guid throws a FormatException.
			ci.RepositoryID = string.IsNullOrEmpty(RepositoryID) ? (Guid?) null : new Guid(RepositoryID);
			ci.Version = Version;
			return ci;
		}

		void TrimData()
		{
			// ID, SecurityGroup, the counters and the group fields are kept. Only the payload and
			// the display fields are blanked.
			Data = string.Empty;
			MetaData.Image = null;
			MetaData.ImageName = string.Empty;

			MetaData.Url = string.Empty;
			MetaData.Name = string.Empty;
			MetaData.Description = string.Empty;
		}
	}
}
