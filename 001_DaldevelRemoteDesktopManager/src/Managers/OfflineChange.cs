/*
 * Holds one offline change to a connection, kept as a live copy, an offline version and the
 * originally stored XML, with repository, data source and command-step details. Each of the three
 * XML properties is built on its first read and then cached. All three go through
 * SerializeEnhanced, so they are written in the same Enhanced mode and can be compared as text.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class OfflineChange
	{
		private string repositoryId;

		private string repositoryName;

		private Connection live;

		private string liveXml;

		private string offlineXml;

		private bool originalXmlNormalized;

		private string originalXml;

		private Connection offline;

		public Connection Live
		{
			get
			{
				return this.live;
			}
			set
			{
				if (value == null)
				{
					this.live = null;
					return;
				}
				// Stores a clone made by Clone(true, true) rather than the caller's instance. The
				// LiveXml cache is not cleared here, so text already built keeps showing the
				// earlier Live.
				this.live = value.Clone(true, true);
			}
		}

		public string LiveXml
		{
			get
			{
				// An empty string counts as not cached. So while Live is null, each read checks
				// again and returns empty text.
				if (string.IsNullOrEmpty(this.liveXml))
				{
					if (this.Live == null)
					{
						this.liveXml = string.Empty;
					}
					else
					{
						this.liveXml = OfflineChange.SerializeEnhanced(this.Live);
					}
				}
				return this.liveXml;
			}
		}

		public string OriginalXml
		{
			get
			{
				// The original XML is normalized only once, on the first read that finds it
				// non-empty. It is loaded as a Connection and written again in Enhanced mode. The
				// setter does not reset the flag, so a value set after that point is returned as
				// given.
				if (!this.originalXmlNormalized)
				{
					if (!string.IsNullOrEmpty(this.originalXml))
					{
						this.originalXmlNormalized = true;
						this.originalXml = OfflineChange.SerializeEnhanced(SerializationManager.LoadObjectFromString<Connection>(this.originalXml, true));
					}
				}
				return this.originalXml;
			}
			set
			{
				this.originalXml = value;
			}
		}

		public ConnectionEngine Engine
		{
			get;
			set;
		}

		public bool? Accept
		{
			get;
			set;
		}

		public Connection Offline
		{
			get
			{
				return this.offline;
			}
			set
			{
				this.offline = value;
			}
		}

		public string OfflineXml
		{
			get
			{
				// Built and cached the same way as LiveXml, with the same empty-string rule.
				if (string.IsNullOrEmpty(this.offlineXml))
				{
					if (this.Offline == null)
					{
						this.offlineXml = string.Empty;
					}
					else
					{
						this.offlineXml = OfflineChange.SerializeEnhanced(this.Offline);
					}
				}
				return this.offlineXml;
			}
		}

		public BaseOfflineEngine OfflineEngine
		{
			get;
			set;
		}

		public string RepositoryID
		{
			get
			{
				return this.repositoryId;
			}
			set
			{
				this.repositoryId = value;
			}
		}

		/// <summary>
		/// The name of the data source the change was made in, and whether it is its private vault.
		/// </summary>
		public string DataSource
		{
			get;
			set;
		}

		public bool PrivateVaultMode
		{
			get;
			set;
		}

		/// <summary>
		/// A change sent as a command split in steps: the row that begins a command, the step, the
		/// node it applies to, and whether it starts the command or the creation of a profile.
		/// </summary>
		public const int BeginNewCommandSplitted = 0;

		public int Row { get; set; }

		public int CommandStep { get; set; }

		public string DataSourceNodeId { get; set; }

		public bool IsStartChange { get; set; }

		public bool StartbyProfileCreationCommand { get; set; }


		public string RepositoryName

		{
			get
			{
				return this.repositoryName;
			}
			set
			{
				this.repositoryName = value;
			}
		}

		public OfflineChange()
		{
		}

		private static string SerializeEnhanced(Connection entry)
		{
			if (entry == null)
			{
				return string.Empty;
			}
			// The mode is changed on a clone, so the caller's connection keeps its own
			// SerializationMode.
			entry = entry.Clone(true, true);
			entry.SerializationMode = SerializationMode.Enhanced;
			return OfflineChange.SerializeConnection(entry);
		}

		private static string SerializeConnection(Connection connection)
		{
			SerializationMode serializationMode = connection.SerializationMode;
			string str;
			try
			{
				// Saving with Undefined is avoided by falling back to Standard. The finally block
				// puts the earlier mode back even if SaveObjectToString throws.
				if (connection.SerializationMode == SerializationMode.Undefined)
				{
					connection.SerializationMode = SerializationMode.Standard;
				}
				str = SerializationManager.SaveObjectToString(connection);
			}
			finally
			{
				connection.SerializationMode = serializationMode;
			}
			return str;
		}
	}
}
