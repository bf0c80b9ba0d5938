/*
 * Represents one saved version of a connection's history: the operation code, who changed it and
 * when, and the connection's fields as they stood. FromDataRow fills it from a DataRow, and the
 * derived properties turn codes into localized text. MetaData holds serialized XML, which
 * GetMetaDataFromString normalizes and deserializes. MetaDataObject caches that result per
 * instance. NameFull and SharedTemplate both read the cached object, so they share one parse.
 */
using System;
using System.Data;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class ConnectionHistoryEntity
	{
		/// <summary>The HistoryType code of a deleted entry (see HistoryTypeDescription).</summary>
		public const string HistoryDeletedOperation = "D";

		/// <summary>
		/// Every string property starts empty instead of null, so HistoryTypeDescription's ToLower
		/// call and the IsNullOrEmpty checks work on a new instance before any row is loaded.
		/// </summary>
		public ConnectionHistoryEntity()
		{
			this.Category = string.Empty;
			this.ConnectionMasterSubType = string.Empty;
			this.ConnectionSubType = string.Empty;
			this.Data = string.Empty;
			this.Department = string.Empty;
			this.Description = string.Empty;
			this.DescriptionRTF = string.Empty;
			this.GroupName = string.Empty;
			this.Groups = string.Empty;
			this.HistoryType = string.Empty;
			this.Keywords = string.Empty;
			this.MetaData = string.Empty;
			this.ModifiedLoggedUserName = string.Empty;
			this.ModifiedUsername = string.Empty;
			this.Name = string.Empty;
			this.Status = string.Empty;
			this.StatusMessage = string.Empty;
			this.UnsafePassword = string.Empty;
			this.UrlLink = string.Empty;
		}

		/// <summary>
		/// Namespace attribute text that GetMetaDataFromString removes, along with the self-closing
		/// slash, from empty elements.
		/// </summary>
		const string DALDEVEL_NAMESPACE = "xmlns=\"http://daldevel.net/\"";
		/// <summary>
		/// Guards the one-time fill of the property-name list below, which all instances and
		/// threads share.
		/// </summary>
		static readonly object rdmoConnectionMetaDataPropertiesLock = new object();
		static string[] rdmoConnectionMetaDataProperties = null;

		public string ConnectionTypeDescription
		{
			get
			{
				// ConnectionType is stored as an int and cast to the enum. A subtype string takes
				// precedence and names the add-on instead; the result is empty text when no add-on
				// service is set.
				var currentConnectionType = (ConnectionType)ConnectionType;

				if (string.IsNullOrEmpty(ConnectionSubType))
				{
					return BusinessManager.LocalizationService.GetEnumText(currentConnectionType);
				}
				else
				{
					if (BusinessManager.AddOnService != null)
					{
						return BusinessManager.AddOnService.AddOnName(ConnectionSubType);
					}
					else
					{
						return string.Empty;
					}
				}
			}
		}

		public string HistoryTypeDescription
		{
			get
			{
				// Matching ignores case, so both "D" and "d" give the delete label. An empty or
				// unrecognized code returns null rather than text.
				switch (HistoryType.ToLower())
				{
					case "u":
						return Daldevel.RemoteDesktopManager.Properties.UIResources.lblUpdate;
					case "i":
						return Daldevel.RemoteDesktopManager.Properties.UIResources.lblInsert;
					case "d":
						return Daldevel.RemoteDesktopManager.Properties.UIResources.lblDelete;
					case "r":
						return Daldevel.RemoteDesktopManager.Properties.UIResources.lblResurrect;
					case "m":
						return Daldevel.RemoteDesktopManager.Properties.UIResources.lblMoveRepository;
				}

				return null;
			}
		}

		/// <summary>
		/// Cache for MetaDataObject. It stays null while MetaData is empty or parses to null, so
		/// those cases are parsed again on each read.
		/// </summary>
		private RDMOConnectionMetaData metaData;
		public RDMOConnectionMetaData MetaDataObject
		{
			get
			{
				if (this.metaData != null) { return this.metaData; }
				if (string.IsNullOrEmpty(this.MetaData)) { return null; }

				this.metaData = GetMetaDataFromString(this.MetaData);
				return this.metaData;
			}
		}

		public string NameFull
		{
			get
			{
				// Name wins when it is set. Because SharedTemplate is true whenever Name is empty,
				// an unnamed entry goes to the template branch. For example, metadata named "Web"
				// gives "Web", and no metadata gives the template label wrapped in asterisks.
				var result = Name;
				if (!string.IsNullOrEmpty(result))
				{
					return result;
				}

				if (SharedTemplate)
				{
					// MetaData can be empty here, in which case MetaDataObject is null and only
					// the template label is shown.
					if (MetaDataObject != null)
					{
						if (!string.IsNullOrEmpty(MetaDataObject.Name))
						{
							return MetaDataObject.Name;
						}
					}
					return "*" + Daldevel.RemoteDesktopManager.Properties.UIResources.gbDatabaseTemplate + "*";
				}

				return string.Empty;
			}
		}

		public bool SharedTemplate
		{
			get
			{
				// True when the metadata says so, or whenever Name is empty, whatever the metadata
				// says.
				return ((this.MetaDataObject != null && this.MetaDataObject.SharedTemplate) || string.IsNullOrEmpty(this.Name));
			}
		}

		public static RDMOConnectionMetaData GetMetaDataFromString(string value)
		{
			if (value == null) { return null; }

			// Double-checked locking: the outer test skips the lock once the names are loaded, and
			// the inner test stops a second thread from loading them again.
			if (rdmoConnectionMetaDataProperties == null)
			{
				lock (rdmoConnectionMetaDataPropertiesLock)
				{
					if (rdmoConnectionMetaDataProperties == null)
					{
						rdmoConnectionMetaDataProperties = ReflectionUtils.GetProperties<RDMOConnectionMetaData>();
					}
				}
			}

			// For each property name, the self-closing forms are rewritten into an explicit empty
			// element before deserializing; for example, "<Name />" becomes "<Name></Name>". The
			// namespaced form matches only when there is no space before the slash.
			rdmoConnectionMetaDataProperties.ForEach(p =>
			{
				value = value.Replace(string.Format("<{0} />", p), string.Format("<{0}></{0}>", p)).Replace(string.Format("<{0} {1}/>", p, DALDEVEL_NAMESPACE), string.Format("<{0}></{0}>", p));
			});

			return SerializationManager.LoadObjectFromString<RDMOConnectionMetaData>(value, false);
		}

		public void FromDataRow(DataRow row)
		{
			// A null row leaves the entity unchanged. Only these columns are read; Category,
			// Keywords, Image, Expiration and the other unlisted properties keep whatever values
			// they had.
			if (row == null) { return; }

			this.ID = row.GetIntField("ID", 0);
			this.HistoryType = row.GetStringField("HistoryType");
			this.ConnectionID = row.GetGuidField("ConnectionID");
			this.SecurityGroup = row.GetNullableGuidField("SecurityGroup");
			this.ConnectionType = row.GetIntField("ConnectionType", 0);
			this.ConnectionSubType = row.GetStringField("ConnectionSubType");
			this.GroupName = row.GetStringField("GroupName");
			this.Name = row.GetStringField("Name");
			this.CreationDate = row.GetDateTimeField("CreationDate");
			this.Description = row.GetStringField("Description");
			this.ModifiedDate = row.GetDateTimeField("ModifiedDate");
			this.ModifiedUsername = row.GetStringField("ModifiedUsername");
			this.ModifiedLoggedUserName = row.GetStringField("ModifiedLoggedUserName");
			this.MetaData = row.GetStringField("MetaData");
			this.Data = row.GetStringField("Data");
		}

		[DefaultValue("")]
		public string Category { get; set; }
		public Guid ConnectionID { get; set; }
		[DefaultValue("")]
		public string ConnectionMasterSubType { get; set; }
		[DefaultValue("")]
		public string ConnectionSubType { get; set; }
		public int ConnectionType { get; set; }
		public DateTime CreationDate { get; set; }
		public Guid? CustomerID { get; set; }
		[DefaultValue("")]
		public string Data { get; set; }
		[DefaultValue("")]
		public string Department { get; set; }
		[DefaultValue("")]
		public string Description { get; set; }
		[DefaultValue("")]
		public string DescriptionRTF { get; set; }
		[DefaultValue(false)]
		public bool EventProcessed { get; set; }
		public DateTime? Expiration { get; set; }
		[DefaultValue("")]
		public string GroupName { get; set; }
		[DefaultValue("")]
		public string Groups { get; set; }
		[DefaultValue("")]
		public string HistoryType { get; set; }

		/// <summary>The id of the version on a server that names versions by Guid.</summary>
		public Guid? Uuid { get; set; }
		[DefaultValue(0)]
		public int ID { get; set; }
		public byte[] Image { get; set; }
		public bool? IsSubConnection { get; set; }
		public bool? IsTemplate { get; set; }
		[DefaultValue("")]
		public string Keywords { get; set; }
		[DefaultValue("")]
		public string MetaData { get; set; }
		public DateTime ModifiedDate { get; set; }
		[DefaultValue("")]
		public string ModifiedLoggedUserName { get; set; }
		[DefaultValue("")]
		public string ModifiedUsername { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
		public Guid? RepositoryID { get; set; }
		public Guid? SecurityGroup { get; set; }
		public int? SortPriority { get; set; }
		[DefaultValue("")]
		public string Status { get; set; }
		[DefaultValue("")]
		public string StatusMessage { get; set; }
		[DefaultValue("")]
		public string UnsafePassword { get; set; }
		[DefaultValue("")]
		public string UrlLink { get; set; }
		public byte[] Version { get; set; }
	}
}
