/*
 * Stores a list of remote desktop connections as one XML file on a WebDAV server and reads and
 * writes that file through a private WebDavSession. Initialize must run first: it copies the file
 * name and logging options into the session and opens the connection with the nested
 * WebDavConnection settings. GetConnections downloads the file and parses it, and caches the
 * result in the connections field. DeleteConnection and SaveConnection both download the current
 * list, change it in memory, serialize the whole list again and upload it, so each change rewrites
 * the full file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Protocols;
using Daldevel.Drawing;
using global::System.Security;
using global::Daldevel.Utils;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	[Serializable, XmlSerializerAssembly("Services.XmlSerializers")]
	public class WebDavConnectionDataSource : BaseXmlConnectionDataSource
	{
		#region Constructors

		public WebDavConnectionDataSource()
		{
			// The constructor creates the nested settings object, so Initialize and Assign can
			// read its members without a null check.
			WebDavConnection = new Daldevel.RemoteDesktopManager.Business.WebDavConnection();
		}

		#endregion Constructors

		#region Properties

		public override DataSourceCategory DataSourceCategory
		{
			get { return DataSourceCategory.FileSystem; }
		}

		public override DataSourceType DataSourceType
		{
			get { return DataSourceType.WebDav; }
		}

		public override DataSourceUsage DataSourceUsage
		{
			get { return DataSourceUsage.LocalCloud; }
		}

		public string Directory { get; set; }

		public string Filename { get; set; }

		public string FileName { get; set; }

		public string Host { get; set; }

		public override bool IsAutoRefreshSupported
		{
			get { return true; }
		}

		public string KeyName { get; set; }

		public bool LogEnabled { get; set; }

		public string LogPath { get; set; }

		[XmlIgnore]
		public string Password {
			get {
				return string.IsNullOrEmpty (SafePassword) ? string.Empty : UnsafeEncryptionService.Deobfuscate (SafePassword, GenerateKey ());
			}
			set {
				SafePassword = string.IsNullOrEmpty (value) ? string.Empty : UnsafeEncryptionService.Obfuscate (value, GenerateKey ());
			}
		}

		public int Port { get; set; }

		public string SafePassword { get; set; }

		[DefaultValue("")]
		public string ShortFilename { get; set; }

		public override bool SupportMasterKey
		{
			get { return true; }
		}

		public override bool SupportOfflineMode
		{
			get { return false; }
		}

		public override string SvgName
		{
			get { return SvgNames.WebDav; }
		}

		public override string TypeName
		{
			get { return BusinessResources.DataSourceType_WebDAV; }
		}

		public string Username { get; set; }

		public bool UseSsl { get; set; }

		public int Verbose { get; set; }

		public WebDavConnection WebDavConnection { get; set; }

		#endregion Properties

		#region Fields

		/// <summary>
		/// Holds the last list parsed by GetConnections and is returned unchanged when a later
		/// download fails. It stays null until the first successful download.
		/// </summary>
		private Connection[] connections;
		private WebDavConnectionDataSource webDavConnectionDataSource;
		private readonly WebDavSession webDavSession = new WebDavSession();

		#endregion Fields

		#region Methods

		/// <summary>
		/// Removes every stored entry whose ID matches the given connection's ID, then uploads the
		/// rest. The result is false when no list could be read, and otherwise the upload result.
		/// </summary>
		public override bool DeleteConnection(Connection connection)
		{
			var existingConnections = this.GetConnections();
			if (existingConnections == null)
				return false;

			var connectionsToSave = existingConnections.ToList();

			var indexesToDelete = new List<int>();

			foreach (var connect in connectionsToSave)
			{
				int index = -1;
				if (connection.ID == connect.ID)
				{
					index = connectionsToSave.IndexOf (connect);
				}

				if (index == -1)
				{
					continue;
				}

				indexesToDelete.Add (index);
			}

			foreach (var i in indexesToDelete)
			{
				connectionsToSave.RemoveAt (i);
			}

			// The remaining list is written back even when no entry matched, so the file is
			// uploaded again unchanged.
			string xmlString = this.WriteXml(connectionsToSave.ToArray ());
			byte[] xmlStringBytes = Encoding.UTF8.GetBytes (xmlString);
			bool success = this.webDavSession.SaveConnection (xmlStringBytes);

			return success ? true : false;
		}


		/// <summary>
		/// A failed download shows an error and turns off the refresh on resume. It then returns
		/// the cached array, which may be null or out of date.
		/// </summary>
		public override Connection[] GetConnections()
		{
			bool success = webDavSession.GetConnections ();
			if (!success)
			{
				UIService.ShowErrorMessage (MsgResources.AnErrorOccuredWhileTryingToDownloadTheFilePleaseMakeSureThePathToTheFileExistsAndIsValid, false);
				DataSourceManager.IsRefreshViewOnResume = false;
				return connections;
			}

			var webdavSessionItem = Encoding.UTF8.GetString(webDavSession.DownloadedItem);
			connections = ReadXml (webdavSessionItem);

			return connections;
		}

		/// <summary>
		/// Connects with the Host, Port, UserName and UseSsl of the nested WebDavConnection, not
		/// with this class's own Host, Port, Username and UseSsl properties. The session options
		/// are set before Connect so that it can use them.
		/// </summary>
		public override bool Initialize()
		{
			webDavSession.FileName = Filename;
			webDavSession.VerboseLevel = Verbose;
			webDavSession.CommandReplyLogEnabled = LogEnabled;
			webDavSession.LogPath = LogPath;

			// The user is asked for a password when a prompt is required on every connect or when
			// none is stored.
			if (WebDavConnection.AlwaysAskForPassword ||
			    string.IsNullOrEmpty (WebDavConnection.Password))
				WebDavConnection.Password = UIService.ShowLoginPassword (UIResources.lblPassword, null, null);

			var password = WebDavConnection.Password.ToSecureString();
			if (webDavSession.Connect (
				WebDavConnection.Host,
				WebDavConnection.Port,
				WebDavConnection.UserName,
				password,
				Filename, 
				WebDavConnection.UseSsl) != CompletionCode.Success)
				return false;

			// The password is cleared after a successful connect, so the next Initialize prompts
			// again.
			if (WebDavConnection.AlwaysAskForPassword)
				WebDavConnection.Password = string.Empty;

			return true;
		}

		/// <summary>
		/// A null connection saves the downloaded list unchanged. Only true or false is ever
		/// returned.
		/// </summary>
		public override bool? SaveConnection(Connection connection)
		{
			connections = this.GetConnections();
			var connectionsToSave = connections == null ? new List<Connection>() : connections.ToList();

			/* Reset connections replace to with the saving connection */

			if (connection != null)
				this.ResetConnectionToSave(connectionsToSave, connection);

			string xmlString = this.WriteXml(connectionsToSave.ToArray());
			byte[] xmlStringBytes = Encoding.UTF8.GetBytes(xmlString);
			bool success = this.webDavSession.SaveConnection(xmlStringBytes);

			return success ? true : false;
		}

		public override bool ShouldSerializeOfflineMode()
		{
			return false;
		}

		private static string GenerateKey()
		{
			return "kT29+h752nb2+J6mh992f";
		}

		/// <summary>
		/// Puts the saved connection at the end of the list and removes entries it replaces. For
		/// example, saving session S2 into [A, S1, B] removes S1, the last session entry, and gives
		/// [A, B, S2].
		/// </summary>
		private void ResetConnectionToSave(List<Connection> connections, Connection connection)
		{
			int index = -1;
			int existingIndex = -1;

			// This first removes the same instance, as List.Remove matches it by Equals.
			connections.Remove (connection);

			// Only one existing session is removed, the last one found, so at most one session is
			// replaced.
			if (connection.ConnectionType == ConnectionType.Session)
			{
				foreach (Connection c in connections)
				{
					if (c.ConnectionType == ConnectionType.Session)
						index = connections.IndexOf (c);
				}
			}

			if (index != -1)
				connections.RemoveAt (index);

			// The last remaining entry with the same ID is removed, so an older copy of the same
			// connection is replaced and not duplicated.
			foreach (Connection c in connections)
			{
				if (c.ID == connection.ID)
					existingIndex = connections.IndexOf (c);
			}

			if(existingIndex != -1)
				connections.RemoveAt (existingIndex);

			connections.Add (connection);
		}

		#endregion Methods

		#region Overrides

		protected override OfflineMode OfflineModeOverride
		{
			get { return OfflineMode.Never; }
		}

		/// <summary>
		/// Copies this instance's settings onto the given data source, not the other way round. Any
		/// argument that is not a WebDAV data source is left after base.Assign.
		/// </summary>
		public override void Assign(BaseConnectionDataSource dataSource)
		{
			base.Assign(dataSource);

			webDavConnectionDataSource = dataSource as WebDavConnectionDataSource;

			if (webDavConnectionDataSource == null)
				return;

			webDavConnectionDataSource.Name = this.Name;
			webDavConnectionDataSource.WebDavConnection.UseSsl = this.WebDavConnection.UseSsl;
			webDavConnectionDataSource.WebDavConnection.UserName = this.WebDavConnection.UserName;
			webDavConnectionDataSource.WebDavConnection.Host = this.WebDavConnection.Host;

			// A port of 0 counts as unset and becomes 80, the default HTTP port.
			webDavConnectionDataSource.WebDavConnection.Port = this.WebDavConnection.Port == 0 ? 80 : this.WebDavConnection.Port;
			webDavConnectionDataSource.WebDavConnection.AlwaysAskForPassword = this.WebDavConnection.AlwaysAskForPassword;

			webDavConnectionDataSource.LogPath = this.LogPath;
			webDavConnectionDataSource.WebDavConnection.Password = this.WebDavConnection.Password;
			webDavConnectionDataSource.WebDavConnection.Directory = this.WebDavConnection.Directory;
			webDavConnectionDataSource.Verbose = this.Verbose;
			// The master key is passed on as a SecureString built from this instance's
			// MasterKeyPassword.
			webDavConnectionDataSource.MasterKey = MasterKeyPassword.ToSecureString();

			webDavConnectionDataSource.LogEnabled = this.LogEnabled;
			webDavConnectionDataSource.Filename = this.Filename;
		}

		#endregion Overrides

		#region Properties

		public override Image DashboardImageLarge
		{
			get { return ImageResources.SessionWebDavLarge; }
		}

		public override Image ImageLarge
		{
			get { return ImageResources.SessionWebDavLarge; }
		}

		public override Image ImageSmall
		{
			get { return ImageResources.SessionWebDavSmall; }
		}

		#endregion Properties
	}
}
