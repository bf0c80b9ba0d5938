/*
 * Copies, clones and disposes a connection data source, builds a diagnostic text report, and
 * supplies default behaviour that subclasses can override. Assign pushes this instance's settings
 * onto another instance, and Clone pairs it with Create to produce a filled new instance.
 * CreateDataSourceAnalysis reads the current data source and engine statistics through the static
 * managers, and adds sizes and row counts from this instance. DeleteLicense and
 * DeletePasswordTemplate edit the stored settings, save them, then refresh the connection
 * manager's copy. Dispose drops nested settings objects and disposes the private vault.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Controls;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public abstract partial class BaseConnectionDataSource : IConnectionDataSource, IImageItem, IDisposable
	{
		public virtual void Assign(BaseConnectionDataSource dataSource)
		{
			// A null target is ignored silently, so callers get no signal that nothing was copied.
			if (dataSource == null)
			{
				return;
			}

			// Values flow from this instance into the argument, so the caller passes the
			// destination, not the source.
			dataSource.ID = this.ID;
			dataSource.Name = this.Name;
			dataSource.ScriptingSafeApplicationPassword = this.ScriptingSafeApplicationPassword;
			dataSource.ScriptingTenantID = this.ScriptingTenantID;

			dataSource.AllowCustomImage = this.AllowCustomImage;
			dataSource.IsDefault = this.IsDefault;
			dataSource.IsReadOnly = this.IsReadOnly;
			dataSource.AutoRefreshInterval = this.AutoRefreshInterval;
			dataSource.AutoDetectServerReachability = this.AutoDetectServerReachability;
			dataSource.AutoGoOffline = this.AutoGoOffline;
			dataSource.AllowOfflineMode = this.AllowOfflineMode;
			dataSource.AllowOfflineEdit = this.AllowOfflineEdit;
			dataSource.AlwaysAskForPassword = this.AlwaysAskForPassword;

			dataSource.PrivateVaultFileName = this.PrivateVaultFileName;
			dataSource.PrivateVaultMasterKeyPassword = this.PrivateVaultMasterKeyPassword;
			dataSource.PrivateVaultPromptForMasterKeyPassword = this.PrivateVaultPromptForMasterKeyPassword;

			dataSource.PromptForOfflineMode = this.PromptForOfflineMode;
			dataSource.VersionStamp = this.VersionStamp;
			dataSource.LockUICode = this.LockUICode;
			dataSource.PrivateVaultConnectionType = this.PrivateVaultConnectionType;
			dataSource.HasPromptedForMasterKey = this.HasPromptedForMasterKey;
			dataSource.AllowOfflineCaching = this.AllowOfflineCaching;
			dataSource.DuoApiHostname = this.DuoApiHostname;
			dataSource.DuoIntegrationKey = this.DuoIntegrationKey;
			dataSource.DuoSecretKey = this.DuoSecretKey;
			dataSource.DuoUsername = this.DuoUsername;

			dataSource.ProtectWithFingerprint = this.ProtectWithFingerprint;

			dataSource.BeforeConnectDataSourceVPNType = this.BeforeConnectDataSourceVPNType;
			dataSource.BeforeConnectVPNFileName = this.BeforeConnectVPNFileName;
			dataSource.BeforeConnectVPNOverrideCredentials = this.BeforeConnectVPNOverrideCredentials;
			dataSource.BeforeConnectVPNDomain = this.BeforeConnectVPNDomain;
			dataSource.BeforeConnectVPNUsername = this.BeforeConnectVPNUsername;
			dataSource.BeforeConnectVPNPassword = this.BeforeConnectVPNPassword;

			dataSource.IsOfflineCacheDirty = this.IsOfflineCacheDirty;

			dataSource.RepositoryID = this.RepositoryID;

			// Nested objects are passed through their own Clone, and a null value on this instance
			// leaves the target's property null.
			dataSource.PrivateVaultDataSource = this.PrivateVaultDataSource?.Clone();

			dataSource.PingOnlineMethod = this.PingOnlineMethod;


			dataSource.UserSettings = this.UserSettings?.Clone();

			dataSource.DBID = this.DBID;
			dataSource.SessionCachingType = this.SessionCachingType;
			dataSource.BackupDirectory = this.BackupDirectory;
			dataSource.BackupConfirmed = this.BackupConfirmed;
			dataSource.BackupMasterkey = this.BackupMasterkey;
			dataSource.BackupConnectionType = this.BackupConnectionType;

			dataSource.DisableLock = this.DisableLock;

			dataSource.BackupFileName = this.BackupFileName;
			dataSource.DisableRevealPassword = this.DisableRevealPassword;
			dataSource.BackupFileVersion = this.BackupFileVersion;
			dataSource.OnlineBackupDataSourceName = this.OnlineBackupDataSourceName;

			dataSource.VPN = this.VPN?.Clone();
			dataSource.Filters = this.Filters?.Clone();
			dataSource.TwoFactorInfo = this.TwoFactorInfo?.Clone();
		}

		public virtual bool Authenticate()
		{
			// The base class reports success without any check; subclasses that need a login
			// override this.
			return true;
		}

		/// <summary>
		/// Allow to modify the connections before they are pasted.
		/// </summary>
		/// <param name="connections">The connections to modify</param>
		/// <returns>The modified connections array</returns>
		public virtual Connection[] BeforeImportFromFile(Connection[] connections)
		{
			// The same array reference is returned unchanged, so by default imported connections
			// are pasted as read.
			return connections;
		}

		public virtual void BeforeUnselect()
		{

		}

		public virtual void BeginBatch()
		{
			// The counter is raised on every call, and BackupManager.BeginBatch is called each
			// time as well.
			this.isInBatchCount++;
			BackupManager.BeginBatch();
		}

		public virtual bool CanMigrateDataSource()
		{
			return true;
		}
		
		public virtual void Clean()
		{
			
		}

		/// <summary>
		/// Clear any credential before being stored on disk
		/// </summary>
		public virtual void ClearCredentials()
		{
			// The base version blanks only DuoUsername, using an empty string rather than null.
			this.DuoUsername = string.Empty;
		}

		public virtual void ClearOldStyleUserVault(Guid? userID)
		{

		}

		public virtual void ClearSecurityProvider()
		{

		}

		public BaseConnectionDataSource Clone()
		{
			// Create supplies an empty instance of the concrete type; if it yields null, Clone
			// returns null without calling Assign.
			var dataSource = this.Create();

			if (dataSource == null)
			{
				return null;
			}

			this.Assign(dataSource);

			return dataSource;
		}

		public virtual object ConvertVersionFromBytes(byte[] bytes)
		{
			// The byte array itself is returned as the version object, matching
			// ConvertVersionToBytes below.
			return bytes;
		}

		public virtual byte[] ConvertVersionToBytes(object value)
		{
			// Anything that is not a byte array, including null, falls back to MinVersion; passing
			// a string, for example, yields MinVersion.
			return (value as byte[]) ?? MinVersion;
		}

		public virtual void CreateAccessRequest(AccessRequestEntity accessRequest)
		{

		}

		/// <summary>
		/// Get the current Connection Engine stats
		/// </summary>
		/// <returns>The Analysis string</returns>
		public virtual string CreateDataSourceAnalysis()
		{
			StringBuilder builder = new StringBuilder();

			// The identity and type lines describe DataSourceManager.Current, while the file sizes
			// and row counts below come from this instance's own methods.
			builder.AppendLine("Analysis for datasource: " + DataSourceManager.Current.ID);
			builder.AppendLine("Repository: " + RepositoryManager.RepositoryID);
			builder.AppendLine("Type: " + DataSourceManager.Current.TypeName);

			builder.AppendLine($"{Properties.UIResources.N__SupportFileSize_colon} {FormatManager.FormatByteToString(this.GetTotalFileSizeSupportTable(), false, false)}");
			builder.AppendLine($"{Properties.UIResources.N__OfflineFileSize_colon} {FormatManager.FormatByteToString(this.GetTotalFileSizeOfflineTable(), false, false)}");
			builder.AppendLine($"{Properties.UIResources.N__FileSize_colon} {FormatManager.FormatByteToString(this.GetTotalFileSizeMainTable(), false, false)}");
			// When the connection is secured, the protocol is followed by the secured label;
			// otherwise only the protocol is shown.
			builder.AppendLine($"{Properties.UIResources.N__Security_colon} {(DataSourceManager.Current.Security.IsConnectionSecured ? string.Format("{0} {1}", DataSourceManager.Current.Security.ConnectionProtocol, Properties.UIResources.lblSecured) : DataSourceManager.Current.Security.ConnectionProtocol)}");

			bool allowBrowserOffline = OfflineManager.AllowOffline(OfflineMode.Browser);
			bool allowDatabaseOffline = OfflineManager.AllowOffline(OfflineMode.Database);

			// The text starts with the browser-offline flag; when either browser or database
			// offline is allowed, the offline mode and engine type are appended in parentheses,
			// and when neither is allowed it stays plain, for example "False".
			var strCandidate = allowBrowserOffline.ToString();
			if (allowBrowserOffline)
			{
				strCandidate = string.Concat(new[]
				{
					strCandidate, " (",
					ConnectionManager.DataSource?.OfflineMode.ToString(), " , OfflineType: ",
					OfflineManager.OfflineEngineType.ToString(), ")"
				});
			}
			else if (allowDatabaseOffline)
			{
				strCandidate = string.Concat(new[]
				{
					strCandidate, " (",
					ConnectionManager.DataSource?.OfflineMode.ToString(), " , OfflineType: ",
					OfflineManager.OfflineEngineType.ToString(), ")"
				});
			}

			var engine = EngineCurrencyManager.DataSourceEngine;
            
			var stats = engine.Stats;
            
			// Extended stats are generated before any count below is read.
			stats.GenerateExtendedStats();

			builder.AppendLine($"{Properties.UIResources.N__Offline_colon} {strCandidate}");
			builder.AppendLine("Allow connection states: " + engine.DataSourceSettings.AllowConnectionStates.ToString());
			builder.AppendLine();
			builder.AppendLine(string.Format("Repository count: {0}", engine.DataSource.Security.GetRepositoryCount()));
            
			// Only the six item categories are summed; groups and script tools are left out. For
			// example, 10 sessions, 5 data entries, 2 credentials, 3 sub connections, 0 documents
			// and 1 contact give 21.
			long totalItems = stats.SessionCount + stats.DataEntryCount + stats.CredentialCount + stats.SubConnectionCount + stats.DocumentCount + stats.ContactCount;
            
			builder.AppendLine(string.Format("{0} root item(s) ({1} item(s))", engine.Connections.Length, stats.ItemCount));
			builder.AppendLine($"{Properties.UIResources.N__Session_SessionCount_}: {stats.SessionCount}");
			builder.AppendLine($"{Properties.UIResources.N__DataEntry_DataEntryCount_}: {stats.DataEntryCount}");
			builder.AppendLine($"{Properties.UIResources.N__Credential_CredentialCount_}: {stats.CredentialCount}");
			builder.AppendLine($"Sub connections: {stats.SubConnectionCount}");
			builder.AppendLine($"{Properties.UIResources.N__Document_DocumentCount_}: {stats.DocumentCount}");
			builder.AppendLine($"{Properties.UIResources.N__Contact_ContactCount_}: {stats.ContactCount}");
			builder.AppendLine($"Expanded total: {totalItems}");
			builder.AppendLine();
			builder.AppendLine($"{Properties.UIResources.N__ScriptTool_SessionScriptToolCount_}: {stats.SessionScriptToolCount}");
			builder.AppendLine($"{Properties.UIResources.N__Folder_GroupCount_}: {stats.GroupCount}");
			// Script tools and groups are added and sub connections subtracted; with the numbers
			// above, 4 script tools and 6 groups give 21 + 4 + 6 - 3 = 28.
			long countOfLeaf = totalItems + stats.SessionScriptToolCount + stats.GroupCount - stats.SubConnectionCount;
			builder.AppendLine($"Leaf total: {countOfLeaf}");
			builder.AppendLine();
			// The invalid item count printed here is the stats' VirtualGroupCount.
			builder.AppendLine(string.Format("{0} invalid item(s)", stats.VirtualGroupCount));
			builder.AppendLine(string.Format("Main table rows: {0}", this.GetTotalRowCountMainTable()));
			builder.AppendLine(string.Format("Support table rows: {0}", this.GetTotalRowCountSupportTable()));
			builder.AppendLine();

			// The variable section is written only when the list exists and has entries, each as
			// Name[Count], followed by a blank line.
			if (stats.Variables != null && stats.Variables.Any())
			{
				builder.AppendLine(string.Format("{0}", Properties.UIResources.N__LinkedVariableSummary_colon_));
				stats.Variables.ForEach(x => builder.AppendLine(string.Format("{0}[{1}]", x.Name, x.Count)));
				builder.AppendLine(string.Empty);
			}
			
			// Cache Version
			builder.AppendLine($"{Properties.UIResources.N__CacheVersion__colon_} {engine.DataSource.ConnectionCacheVersion.ToHex(false)}");
            // Server versions are queried only for data sources that are not advanced, and are
            // printed only when exactly two values come back: the first as the server version, the
            // second as the client minimum version. Any other length prints nothing.
            if (!engine.DataSource.IsAdvancedDataSource)
            {
				var versions = engine.DataSource.GetServerVersions();

				// Server Version
				if (!ArrayUtils.IsNullOrEmpty(versions))
                {
					if (versions.Length == 2)
                    {
						builder.AppendLine($"{Properties.UIResources.N__ServerVersion__colon_} {versions[0].ToHex(false)}");
						builder.AppendLine($"{Properties.UIResources.N__ClientMinVersion__colon_} {versions[1].ToHex(false)}");
					}
				}                
            }            

			return builder.ToString();
		}
		
		public virtual bool DeleteDataSourceSettingHistory(int historyId)
		{
			// The base class deletes nothing and reports false.
			return false;
		}

		public virtual bool DeleteLicense(DataSourceLicense license)
		{
			var licenses = GetDataSourceSettings();
			var list = licenses.Licenses.ToList();
			// Only the first entry that compares equal with == is removed; when none matches, the
			// list keeps its length.
			list.Remove(list.FirstOrDefault(x => x == license));
			licenses.Licenses = list.ToArray();

			// The save result is awaited here. When saving does not succeed, the method returns
			// false before users or the reload are touched, but the in-memory settings already
			// hold the shortened list.
			if (SaveLicense(list.ToArray()).Result != SaveResult.Success)
			{
				return false;
			}

			// Users lose the license only after the save succeeded, and the refresh then reloads
			// the settings held by the connection manager.
			Security.DeleteLicenseFromUsers(license);

			ConnectionManager.RefreshDataSourceSettings();
			return true;
		}

		public virtual void DeletePasswordTemplate(PasswordConfiguration template)
		{
			var settings = GetEditDataSourceSettings();
			// A template that is not found leaves the list as it is, but the settings are still
			// saved and refreshed.
			var index = settings.PasswordConfigurationTemplates.FindIndex(x => x == template);
			if (index >= 0)
			{
				settings.PasswordConfigurationTemplates.RemoveAt(index);
			}

			SaveDataSourceSettings(settings);
			ConnectionManager.RefreshDataSourceSettings();
		}

		public virtual void DenyAccessRequest(Guid id, string message, string authorizedUserName)
		{
		}

		/// <summary>
		/// Disable the DataSource password encryption, if it is enabled.
		/// </summary>
		public virtual void DisableDataSourcePassword()
		{
			
		}
		
		public virtual void Dispose()
		{
			// The disposed flag is set before anything is released.
			this.IsDisposed = true;

			this.VPN = null;
			this.Filters = null;
			this.TwoFactorInfo = null;

			this.UserSettings = null;

			// The private vault is disposed before its reference is cleared; on a second Dispose
			// call the property is already null, so the null-conditional call does nothing.
			PrivateVaultDataSource?.Dispose();
			PrivateVaultDataSource = null;
		}
		
	}

    
}
