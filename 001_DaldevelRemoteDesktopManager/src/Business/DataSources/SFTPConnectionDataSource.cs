/*
 * Keeps a list of remote-desktop connections as one XML file on an SFTP server, caching the parsed
 * array in connections and doing all transfer through one SFTPDataSourceSession. Initialize must
 * run first: it passes Filename to the session as its file path and connects with FtpConnection.
 * GetConnections downloads the file and parses it. SaveConnection and DeleteConnection rebuild the
 * full list and upload it as UTF-8 XML. Password is stored only in its encoded form, SafePassword,
 * which is the copy that gets serialized.
 */
using Android.Accounts;
using Daldevel.Drawing;
using Daldevel.Protocols;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

using RemoteDesktopManager.Business.Shared.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	[Serializable]
	[XmlSerializerAssembly("Services.XmlSerializers")]
	public class SFTPConnectionDataSource : BaseXmlConnectionDataSource
	{
		/// <summary>
		/// Last successfully parsed list. GetConnections returns it unchanged when a download
		/// fails.
		/// </summary>
		private Connection[] connections;
		private readonly SFTPDataSourceSession sftpDataSourceSession = new SFTPDataSourceSession();

		/// <summary>
		/// New instances default to port 22 and an AutoRefreshInterval of 3.
		/// </summary>
		public SFTPConnectionDataSource()
		{
			this.FtpConnection = new FtpConnection();
			this.FtpConnection.Port = Convert.ToInt32(22);
			this.AutoRefreshInterval = 3;
		}

		public override Image DashboardImageLarge 
		{ 
			get 
			{ 
				return ImageResources.DashboardSFtpLarge; 
			} 
		}

		public override DataSourceCategory DataSourceCategory
		{
			get
			{
				return DataSourceCategory.Remote;
			}
		}

		public override DataSourceType DataSourceType 
		{ 
			get 
			{ 
				return DataSourceType.Sftp; 
			} 
		}

		public override DataSourceUsage DataSourceUsage 
		{ 
			get 
			{ 
				return DataSourceUsage.Standard; 
			} 
		}

		public string Filename 
		{ 
			get; 
			set; 
		}

		public FtpConnection FtpConnection 
		{ 
			get; 
			set; 
		}

		public override Image ImageLarge 
		{ 
			get 
			{ 
				return ImageResources.DataSourceSFtpLarge; 
			} 
		}

		public override Image ImageSmall 
		{ 
			get 
			{ 
				return ImageResources.DataSourceSFtpSmall; 
			} 
		}

		public override bool NeedsAutoRefresh 
		{ 
			get 
			{ 
				// Offline mode never requests a refresh. Otherwise the session decides.
				return (this.IsOffline ? false : this.sftpDataSourceSession.NeedsRefresh()); 
			} 
		}

		[XmlIgnore]
		public string Password
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafePassword))
				{
					return string.Empty;
				}
				return UnsafeEncryptionManager.Deobfuscate(this.SafePassword, SFTPConnectionDataSource.GetObfuscationKey());
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePassword = string.Empty;
					return;
				}
				this.SafePassword = UnsafeEncryptionManager.Obfuscate(value, SFTPConnectionDataSource.GetObfuscationKey());
			}
		}

		public string Path 
		{ 
			get; 
			set; 
		}

		public string SafePassword 
		{ 
			get; 
			set; 
		}

		public override bool SupportMasterKey 
		{ 
			get 
			{ 
				return true; 
			} 
		}

		public override bool SupportOfflineMode 
		{ 
			get 
			{ 
				return false; 
			} 
		}

		public override string SvgName 
		{ 
			get 
			{ 
				return SvgNames.SFtp; 
			} 
		}

		public override string TypeName 
		{ 
			get
			{
				return BusinessResources.DataSourceType_SFTP;
			}
		}

		public override void Assign(BaseConnectionDataSource dataSource)
		{
			base.Assign(dataSource);
			// Values are written into the argument, and the FtpConnection is cloned so the two
			// instances don't share one object.
			SFTPConnectionDataSource sFTPConnectionDataSource = dataSource as SFTPConnectionDataSource;
			if (sFTPConnectionDataSource != null)
			{
				sFTPConnectionDataSource.Filename = this.Filename;
				sFTPConnectionDataSource.FtpConnection = this.FtpConnection.Clone();
				sFTPConnectionDataSource.Path = this.Path;
			}
		}

		public override bool DeleteConnection(Connection connection)
		{
			bool result;
			// Uploads every cached connection whose ID differs from the deleted one. Only after a
			// successful upload is the cache reloaded from the server.
			if (this.sftpDataSourceSession.SaveConnection(Encoding.UTF8.GetBytes(WriteXml((from c in this.connections
				where c.ID != connection.ID
				select c).ToArray<Connection>()))))
			{
				this.connections = this.GetConnections();
				result = true;
				return result;
			}
			result = false;
			return result;
		}

		public override Connection[] GetConnections()
		{
			string @string;
			// When the download fails, the previous cache is returned. When it succeeds with no
			// content, an empty array is returned and the cache is left unchanged.
			if (this.sftpDataSourceSession.GetConnections())
			{
				if (this.sftpDataSourceSession.DownloadedItem == null)
				{
					return new Connection[0];
				}
				@string = Encoding.UTF8.GetString(this.sftpDataSourceSession.DownloadedItem);
				this.connections = this.ReadXml(@string);
			}
			return this.connections;
		}

		public override DataSourceSettings GetDataSourceSettings()
		{
			// Refuses to read settings without an active internet connection, throwing with a
			// network-unreachable message.
			if (!PingService.HasActiveInternetConnection)
			{
				throw new Exception(MsgResources.NetworkIsUnreachable);
			}
			return base.GetDataSourceSettings();
		}

		public override bool Initialize()
		{
			bool result;
			// The session must know the remote file path before Connect is called.
			this.sftpDataSourceSession.FilePath = this.Filename;

			CompletionCode completionCode = this.sftpDataSourceSession.Connect(this.FtpConnection);
			// A canceled password prompt returns false with no message.
			bool passwordPromptCanceled = this.sftpDataSourceSession.PasswordPromptCanceled;
			if (!passwordPromptCanceled)
			{
				// A missing remote file still counts as success, so a data source whose file
				// doesn't exist yet can initialize.
				if (completionCode == CompletionCode.FileNotFound)
				{
					result = true;
					return result;
				}
				if (completionCode == CompletionCode.AccountNotValid)
				{
					// Invalid credentials raise an exception rather than returning false.
					throw new NetworkErrorException(null);
				}
				if (completionCode == CompletionCode.OK)
				{
					result = true;
					return result;
				}
				// Any other code is shown to the user and then yields false.
				UIService.ShowMessage(string.Concat(
					MsgResources.AnErrorOccurredWhileRefreshingTheList,
					Environment.NewLine,
					Environment.NewLine,
					completionCode.ToString()));
			}
			result = false;
			return result;
		}

		public override bool? SaveConnection(Connection connection)
		{
			// Reloads from the server before editing, so the upload is based on the current remote
			// list. A null connection simply re-uploads that list.
			this.connections = this.GetConnections();
			List<Connection> list = this.connections.ToList<Connection>();
			if (connection != null)
			{
				this.Edit(list, connection);
			}
			byte[] contents = Encoding.UTF8.GetBytes(WriteXml(list.ToArray()));
			if (this.sftpDataSourceSession.SaveConnection(contents))
			{
				// The result is always true or false, never null.
				return new bool?(true);
			}
			return new bool?(false);
		}

		private static string GetObfuscationKey()
		{
			return "?G$8goi788Hg)`wvg876*Z()V8{+VBQVfyt675NK4&%?";
		}

		/// <summary>
		/// Replaces any existing entry with the same ID, and for a settings entry also drops an
		/// existing settings entry, then appends the new one at the end. Example: with [A(id 1),
		/// S(settings), B(id 2)] and a new object A' with id 1, the ID loop removes A and the
		/// result is [S, B, A'].
		/// </summary>
		private void Edit(List<Connection> connectionList, Connection selectedConnection)
		{
			int settingsIndex = -1;
			int matchIndex = -1;
			// Remove matches by the list's equality test, so a different object with the same ID
			// is left for the ID loop below.
			connectionList.Remove(selectedConnection);
			if (selectedConnection.ConnectionType == ConnectionType.DataSourceSettings)
			{
				foreach (Connection existing in connectionList)
				{
					if (existing.ConnectionType == ConnectionType.DataSourceSettings)
					{
						// When several settings entries exist, only the last one found is removed.
						settingsIndex = connectionList.IndexOf(existing);
					}
				}
				if (settingsIndex != -1)
				{
					connectionList.RemoveAt(settingsIndex);
				}
			}
			foreach (Connection existing in connectionList)
			{
				if (selectedConnection.ID == existing.ID)
				{
					matchIndex = connectionList.IndexOf(existing);
				}
			}
			if (matchIndex != -1)
			{
				connectionList.RemoveAt(matchIndex);
			}
			
			connectionList.Add(selectedConnection);
		}
	}
}
