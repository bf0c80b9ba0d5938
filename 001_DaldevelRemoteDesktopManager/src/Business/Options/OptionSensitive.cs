/*
 * Holds the XML-serialized connection data sources plus a few sensitive settings. A sorted binding
 * list is the working copy, and each mutator rebuilds the _dataSources array from it; the
 * DataSources property exposes that array to serialization. The XmlArrayItem attributes name the
 * concrete types the array may contain. Database data sources are logged off before they are
 * cleared, removed, or replaced with a dirty offline cache.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
	[XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
	[Serializable]
	public class OptionSensitive
	{
		[XmlIgnore]
		public bool IsLoaded;

		[XmlArrayItem(typeof(DaldevelOnlineDriveConnectionDataSource))]
		[XmlArrayItem(typeof(DropBoxConnectionDataSource))]
		[XmlArrayItem(typeof (FtpConnectionDataSource))]
		[XmlArrayItem(typeof (GoogleDriveConnectionDataSource))]
		[XmlArrayItem(typeof (MariaDBConnectionDataSource))]
		[XmlArrayItem(typeof (MySQLConnectionDataSource))]
        [XmlArrayItem(typeof(RDMOConnectionDataSource))]
        [XmlArrayItem(typeof(RDMSConnectionDataSource))]
        [XmlArrayItem(typeof(S3ConnectionDataSource))]
        [XmlArrayItem(typeof (SFTPConnectionDataSource))]
		[XmlArrayItem(typeof (SQLServerConnectionDataSource))]
		[XmlArrayItem(typeof (SQLiteConnectionDataSource))]
		[XmlArrayItem(typeof (WebDavConnectionDataSource))]
		[XmlArrayItem(typeof (XmlConnectionDataSource))]
        [XmlArrayItem(typeof(HubConnectionDataSource))]
        [XmlArrayItem(typeof(HubPersonalConnectionDataSource))]
        public BaseConnectionDataSource[] DataSources
		{
			get
			{
				// Rebuilds the array only when it is null or its length differs from the list
				// count; the mutators below refresh it themselves after each change.
				if (_dataSources?.Length != _dataSourceList.Count)
				{
					_dataSources = _dataSourceList.ToArray();
				}

				return _dataSources;
			}
            set {
				// Assigning the property replaces everything: database sources are logged off and
				// the list is emptied before the new items are added.
				DataSourceListClear();

				BaseConnectionDataSource[] dataSources = value;

                for (int i = 0; i < dataSources.Length; i++)
                {
					BaseConnectionDataSource dataSource = dataSources[i];
					_dataSourceList.Add(dataSource);
                }

				// Ordinal comparison orders by character code, so "Zeta" sorts before "alpha"
				// because uppercase letters have lower codes.
				_dataSourceList.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));

				this._dataSources = _dataSourceList.ToArray();
			}
		}

		[XmlIgnore]
		private readonly SortableBindingList<BaseConnectionDataSource> _dataSourceList = new SortableBindingList<BaseConnectionDataSource>();

		[XmlIgnore]
		public SortableBindingList<BaseConnectionDataSource> DataSourceList => _dataSourceList;

		public void DataSourceListClear()
		{
			foreach (BaseConnectionDataSource dataSource in _dataSourceList.Where(a => a is DatabaseConnectionDataSource))
			{
				// Logoff failures are swallowed so that one failing source cannot stop the list
				// from being cleared.
				try
				{
					dataSource.Logoff(true, false);
				}
				catch
				{
				}
			}

			_dataSourceList.Clear();
			this._dataSources = null;
			PrivateConnectionManager.ClearDataSources();
		}
		
		public void AddDataSource(BaseConnectionDataSource dataSource)
		{
			if (dataSource == null)
			{
				return;
			}
		
			this._dataSources = null;

			DataSourceList.Add(dataSource);
			DataSourceList.Sort((a, b) => string.CompareOrdinal((a as BaseConnectionDataSource).Name, (b as BaseConnectionDataSource).Name));
			this._dataSources = DataSourceList.ToArray();
		}

		public void RemoveDataSource(BaseConnectionDataSource dataSource)
		{
			if (dataSource == null)
			{
				return;
			}

			if (dataSource is DatabaseConnectionDataSource)
			{
				dataSource.Logoff(true, true);
			}

			this._dataSources = null;

			_dataSourceList.Remove(dataSource);
			this._dataSources = _dataSourceList.ToArray();
		}

		public bool UpdateDataSource(BaseConnectionDataSource newDataSource)
		{
			if (newDataSource == null)
			{
				return false;
			}

			// Matches by ID rather than by reference, and returns false when no source has that
			// ID.
			BaseConnectionDataSource dataSource = _dataSourceList.FirstOrDefault(a => a.ID == newDataSource.ID);
			
			if (dataSource != null)
			{
				// The old and new settings are compared while the old instance is still in the
				// list, so it can be logged off before it is dropped.
				this.LogoffIfOfflineCacheDirty(dataSource, newDataSource);
				this._dataSources = null;

				// The replacement is appended before the old entry is removed, so index still
				// points at the old one. For example, with the old entry at 2 of 5 items, Add
				// places the new one at 5 and RemoveAt(2) drops the old.
				int index = _dataSourceList.IndexOf(dataSource);
				_dataSourceList.Add(newDataSource);
				_dataSourceList.RemoveAt(index);

				_dataSourceList.Sort((a, b) => string.CompareOrdinal((a as BaseConnectionDataSource).Name, (b as BaseConnectionDataSource).Name));
				
				this._dataSources = _dataSourceList.ToArray();
				return true;
			}
			
			return false;
		}

		private void LogoffIfOfflineCacheDirty(BaseConnectionDataSource currentDataSource, BaseConnectionDataSource newDataSource)
		{
			bool isDirty = newDataSource.IsOfflineCacheDirty;

			if (!isDirty)
			{
				// The comparison runs on a clone, so newDataSource's own dirty flag is left
				// unchanged.
				BaseConnectionDataSource baseConnectionDataSource = newDataSource.Clone();
				baseConnectionDataSource.OfflineCacheDirty(currentDataSource);
				isDirty = baseConnectionDataSource.IsOfflineCacheDirty;
			}

			if (isDirty)
			{
				currentDataSource.Logoff(true, true);
			}
		}

		[XmlIgnore]
		private BaseConnectionDataSource[] _dataSources;

		[XmlIgnore]
		private ValueTuple<string, DataSourceUserSettings>[] _localUserSettings;

		[DefaultValue(null)]
		public ValueTuple<string, DataSourceUserSettings>[] LocalUserSettings
		{
			// Substitutes an empty array on first read, so the getter never returns null, even
			// after null has been assigned.
			get => _localUserSettings ?? (_localUserSettings = new ValueTuple<string, DataSourceUserSettings>[0]);
            set => _localUserSettings = value;
        }

        public bool ShouldSerializeLocalUserSettings()
        {
            // XmlSerializer calls this to decide whether to write the property. It is written only
            // when at least one entry has non-empty user settings.
            return !LocalUserSettings.IsNullOrEmpty() && (LocalUserSettings.Any(a => !a.Item2.IsEmpty));
        }

        [DefaultValue(null)]
		public LucidDeviceKey DeviceKey { get; set; }

		[DefaultValue(false)]
		public bool DisableDPAPIOnOfflineCache { get; set; }

		[DefaultValue(true)]
		public bool FirstTimeOpening { get; set; } = true;

		[DefaultValue("")]
		public string OptionMigrationVersion { get; set; } = string.Empty;


		public void InitializeOptionsSensitive()
		{
		}
	}
}
