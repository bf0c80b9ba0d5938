/*
 * Describes one stored connection entry: the serialized connection text in Data, counters,
 * security and repository ids, and a ConnectionMetaDataEntity that supplies Name, Group, GroupMain
 * and Groups. Two derived values are cached, and setters clear them: the split GroupMain array,
 * and the DeserializedConnection, which is dropped whenever Data changes. Setting the cache action
 * to Delete strips the entry's payload. Clone and Copy duplicate an entry, with deep copies of its
 * metadata and its deserialized connection.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Managers;

using Newtonsoft.Json;

using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[AngularModelGenerator]
	public class ConnectionInfoEntity
	{
		private IntelligentCacheAction intelligentCacheAction;

		private string[] splittedGroupMain;

		public ConnectionInfoEntity()
		{
			ID = Guid.Empty;
			SecurityGroup = Guid.Empty;

			Data = string.Empty;
			RepositoryID = null;

			DeserializedConnection = null;
		}

		[XmlIgnore]
		public string[] CachedSecurityGroups { get; set; }

		/// <summary>
		/// Computed once from GroupMain and kept until the GroupMain setter clears it.
		/// </summary>
		public string[] SplittedGroupMain
		{
			get =>
				this.splittedGroupMain ?? (this.splittedGroupMain = Connection.SplitGroup(this.GroupMain));
		}

		[DefaultValue(0)]
		public int AttachmentCount { get; set; }

		[DefaultValue(0)]
		public int AttachmentPrivateCount { get; set; }

		[XmlIgnore]
		public ConnectionType ConnectionType { get; set; }

		public string ConnexionTypeIcon { get; set; }

		public string ConnexionTypeString { get; set; }

		string data = string.Empty;

		[DefaultValue("")]
		public string Data
		{
			get { return data; }

			// Clearing the parsed connection stops it from describing the old text.
			set { data = value; DeserializedConnection = null; }
		}

		[XmlIgnore]
		[JsonIgnore]
		public Connection DeserializedConnection { get; set; }

		public string Group
		{
			get { return this.MetaData.Group; }
		}

		public string GroupMain
		{
			get { return this.MetaData.GroupMain; }

			set
			{
				this.MetaData.GroupMain = value;
				this.splittedGroupMain = null;
			}
		}

		public string[] Groups
		{
			get { return this.MetaData.Groups; }
		}

		[DefaultValue(0)]
		public int HandbookCount { get; set; }

		public Guid ID { get; set; }

		[DefaultValue(IntelligentCacheAction.AddUpdate)]
		public IntelligentCacheAction IntelligentCacheAction
		{
			get => this.intelligentCacheAction;

			set
			{
				this.intelligentCacheAction = value;
				// Choosing Delete also empties Data, the image, the name and the description,
				// leaving only the identifiers for the removal.
				if (this.intelligentCacheAction == IntelligentCacheAction.Delete)
				{
					this.TrimData();
				}
			}
		}

		[DefaultValue(0)]
		public int InventoryReportCount { get; set; }

		ConnectionMetaDataEntity metaData;

		public ConnectionMetaDataEntity MetaData
		{
			// Created on first access, so the forwarding properties never meet a null MetaData.
			get => this.metaData ?? (this.metaData = new ConnectionMetaDataEntity());
			set => this.metaData = value;
		}

		[XmlIgnore]
		public string MetaDataString
		{
			// Empty metadata serializes as null; when setting, null or empty text yields a fresh
			// empty instance instead of being parsed.
			get => this.MetaData.IsEmpty ? null : SerializationManager.SaveObjectToString(this.MetaData);
			set => this.MetaData = string.IsNullOrEmpty(value) ? new ConnectionMetaDataEntity() : SerializationManager.LoadObjectFromString<ConnectionMetaDataEntity>(value, false);
		}

		public string Name
		{
			get { return this.MetaData.Name; }
		}

		[DefaultValue(null)]
		public Guid? RepositoryID { get; set; }

		public Guid SecurityGroup { get; set; }

		public bool IsPrivate { get; set; }

		[DefaultValue(0)]
		public int TodoOpenCount { get; set; }

		[XmlIgnore]
		public byte[] Version { get; set; }

		public ConnectionInfoEntity Clone()
		{
			// This is a shallow copy, so arrays such as Version and CachedSecurityGroups stay
			// shared with the original.
			ConnectionInfoEntity clone = this.MemberwiseClone() as ConnectionInfoEntity;
			if (clone == null) return null;

			// Data is assigned before DeserializedConnection because the Data setter nulls the
			// parsed connection; in the reverse order the copied connection would be lost.
			clone.Data = this.Data;
			clone.ConnectionType = this.ConnectionType;
			clone.Version = this.Version;
			clone.MetaData = this.MetaData.Clone();
			clone.DeserializedConnection = this.DeserializedConnection != null ? this.DeserializedConnection.Clone(true, true) : null;
			return clone;
		}

		public ConnectionInfoEntity Copy(bool resetGroupName)
		{
			var clone = this.Clone();
			// The group is reset on the cloned metadata, so the source entry is left untouched.
			if (resetGroupName)
			{
				clone.MetaData.ResetGroupMain();
			}
			return clone;
		}

		public bool IsValid()
		{
			return this.ID != Guid.Empty && !string.IsNullOrEmpty(this.Data);
		}

		public override string ToString()
		{
			// Group rows show their Group. Other rows show GroupMain alone when the name is empty,
			// or the name alone when GroupMain is empty; otherwise they show GroupMain passed
			// through EnsureTraillingSlash, followed by the name.
			if (this.ConnectionType == ConnectionType.Group)
			{
				return this.Group;
			}

			var grp = this.GroupMain.NullToEmpty();
			var name = this.Name.NullToEmpty();

			return string.IsNullOrEmpty(this.GroupMain)? name: string.IsNullOrEmpty(name)? this.GroupMain : grp.EnsureTraillingSlash() + name;
		}

		private void TrimData()
		{
			this.Data = string.Empty;
			this.MetaData.Image = null;
			this.MetaData.Name = string.Empty;
			this.MetaData.Description = string.Empty;
		}
	}
}
