/*
 * Exposes an RDMS connection's handbook pages through the RDMS client and adds an RDMS details
 * table to the data source information report. Both sub data sources reach the server by casting
 * their Parent to RDMSConnectionDataSource. The handbook class forwards each read, write and
 * delete to that Parent's Client. Null input is mostly ignored, and a null write result becomes an
 * exception. The information class appends a header and one table of rows to the caller's
 * StringBuilder.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Business.Entities;
    using Daldevel.RemoteDesktopManager.Business.RoleEntities;
    using Daldevel.RemoteDesktopManager.Business.Connections;
    using Daldevel.RemoteDesktopManager.Properties;
    using System;
    using System.Xml.Serialization;
    using System.Text;
    using System.Security.Cryptography;
    using System.Runtime.InteropServices;
    using System.Globalization;
    using Daldevel.RemoteDesktopManager.Business.Accounts;
    using Newtonsoft.Json;

	public partial class RDMSConnectionDataSource : BaseConnectionDataSource
	{
	}

	public class RDMSHandbookSubDataSource : HandbookSubDataSource
	{
		public override bool IsSupported
		{
			get
			{
				return true;
			}
		}

		public override bool SearchSupported
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Null when Parent is not an RDMSConnectionDataSource, so every member that reads Client
		/// through it then throws a NullReferenceException.
		/// </summary>
		protected RDMSConnectionDataSource DataSource
		{
			get
			{
				return this.Parent as RDMSConnectionDataSource;
			}
		}

		public override void DeleteHandbookPage(ConnectionHandbookPage handbook)
		{
			if (handbook == null)
			{
				return;
			}
			// The page ID is stored as a string but the client takes a Guid, so a non-GUID ID
			// throws a FormatException here.
			DataSource.Client.DeleteConnectionHandbookPage(Guid.Parse(handbook.ID));
		}

		public override void DeleteHandbookPageHistory(ConnectionHandbookPageHistory handbookPageHistory)
		{
			if (handbookPageHistory == null)
			{
				return;
			}
			DataSource.Client.DeleteConnectionHandbookHistory(handbookPageHistory.ID);
		}


		/// <summary>
		/// Unlike the history method, a null connection is not checked and fails on connection.ID.
		/// </summary>
		public override ConnectionHandbookPage[] GetHandbookPages(Connection connection)
        {
			return DataSource.Client.GetConnectionHandbookPages(connection.ID);
        }

		public override ConnectionHandbookPageHistory[] GetHandbookPagesHistory(Connection connection)
		{
			// A null connection yields null rather than an empty array, so callers must check for
			// null.
			if(connection == null)
            {
				return null;
            }

			return DataSource.Client.GetConnectionHandbookPagesHistory(connection.ID);
		}

		public override ConnectionHandbookPage[] GetHandbookPagesWithDataFilter(string filter)
        {
			return DataSource.Client.GetHandbookPagesWithDataFilter(filter);
        }

		public override void CreateHandbookPage(ConnectionHandbookPage handbook)
		{
			if (handbook == null)
			{
				return;
			}

			// The client returns null when the write is not applied; the page itself is not
			// updated from the result.
			var result = DataSource.Client.CreateConnectionHandbookPage(handbook);

			// A failed write is turned into a generic Exception carrying the localized data source
			// write message.
			if (result == null)
			{
				throw new Exception(Daldevel.RemoteDesktopManager.Properties.BusinessResources.Global_Script_DataSourceWrite);
			}
		}

		public override void UpdateHandbookPage(ConnectionHandbookPage handbookPage)
		{
			if (handbookPage == null)
			{
				return;
			}

			var result = DataSource.Client.UpdateConnectionHandbookPage(handbookPage);

			if (result == null)
			{
				throw new Exception(Daldevel.RemoteDesktopManager.Properties.BusinessResources.Global_Script_DataSourceWrite);
			}
		}

		public override void UpdateHandbookPageSummaries(ConnectionHandbookPageSummary[] summaries)
		{
			// An empty array skips the server round trip; a null array throws on Length.
			if (summaries.Length == 0)
			{
				return;
			}

			var result = DataSource.Client.UpdateConnectionHandbookPageSummaries(summaries);

			if (result == null)
			{
				throw new Exception(Daldevel.RemoteDesktopManager.Properties.BusinessResources.Global_Script_DataSourceWrite);
			}
		}
	}

	public class RDMSInformationSubDataSource : InformationSubDataSource
	{
		/// <summary>
		/// Writes nothing when Parent is not an RDMS data source, leaving sb unchanged. Rows appear
		/// in the order added, between BeginTable and EndTable.
		/// </summary>
		protected override void AddDetails(StringBuilder sb, OfflineMode offlineMode, string offlineFilePath, string department)
		{
			string offline = "";
			RDMSConnectionDataSource rdmsDataSource = this.Parent as RDMSConnectionDataSource;

			if (rdmsDataSource is not null)
			{
				// Server name and description come from a live client call, so building this
				// report needs the server to be reachable.
				var serverInfo = rdmsDataSource.Client.GetDataSourceInfo();

				DataSourceInformationManager.AddHeader(sb, UIResources.mnuMyDataSourceInfo);

				DataSourceInformationManager.BeginTable(sb);

				DataSourceInformationManager.AddRow(sb, UIResources.lblName, serverInfo.Name, null);
				DataSourceInformationManager.AddRow(sb, UIResources.lblDescription, serverInfo.Description, null);
				DataSourceInformationManager.AddRow(sb, UIResources.lblServerUrl, rdmsDataSource.Server, null);
				DataSourceInformationManager.AddRow(sb, UIResources.gbDataSourceType, DataSourceManager.Current.DataSourceType.GetEnumDescription(), null);

				// IDs are upper-cased with the invariant culture so the output does not vary with
				// the user's locale.
				DataSourceInformationManager.AddRow(sb, UIResources.lblDataSourceID, rdmsDataSource.ID.ToString().ToUpperInvariant(), null);
				DataSourceInformationManager.AddRow(sb, UIResources.lblDatabaseID, rdmsDataSource.DBID.ToUpperInvariant(), null);
				DataSourceInformationManager.AddRow(sb, UIResources.lblServiceType, "RDMS", null);

				// Version rows are skipped entirely when no login information is present.
				if (rdmsDataSource.LoginInfo != null)
				{
					DataSourceInformationManager.AddRow(sb, UIResources.lblServer, rdmsDataSource.LoginInfo.ServerVersion, null);
					// Invariant culture keeps the version number formatted the same on every
					// locale.
					DataSourceInformationManager.AddRow(sb, UIResources.lblDatabase, "Version " + rdmsDataSource.LoginInfo.DatabaseVersion.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
				}

				UserEntity user = rdmsDataSource.LoginInfo?.User;
				if (user is not null)
				{
					DataSourceInformationManager.AddRow(sb, UIResources.lblLoginType, rdmsDataSource.LoginInfo.User.UserSecurity.ServerUserTypeString, null);
				}

				// Unlike the other rows, this one also passes the offline file size and the
				// offline file path.
				DataSourceInformationManager.AddRow(sb, UIResources.lblOfflineMode, offlineMode.GetEnumDescription(), FormatManager.FormatFileSize(OfflineManager.OfflineFileSize(Parent)), offlineFilePath);

				// The rows below this point put the same fixed prefix on both their label and
				// their value.
				offline = "◊Ý ";

				DataSourceInformationManager.AddRow(sb, offline + UIResources.lblGroupPolicySettings, offline + PolicyManager.Policy.OfflineMode.GetEnumDescription(), null);

				DataSourceInformationManager.AddRow(sb, offline + UIResources.lblDataSourceSettings, offline + Parent.Engine.DataSourceSettings.OfflineMode.GetEnumDescription(), null);

				DataSourceInformationManager.AddRow(sb, offline + UIResources.lblUserSettings, offline + SecurityManager.CustomSecurity.OfflineMode.GetEnumDescription(), null);

				// For Enable or Disable the session caching type is shown instead of the mode. Any
				// other mode value is shown as is.
				if (Parent.OfflineMode == OfflineMode.Enable || Parent.OfflineMode == OfflineMode.Disable)
				{
					DataSourceInformationManager.AddRow(sb, offline + UIResources.lblDataSourceConfig, offline + Parent.SessionCachingType.GetEnumDescription(), null);
				}
				else
				{
					DataSourceInformationManager.AddRow(sb, offline + UIResources.lblDataSourceConfig, offline +  Parent.OfflineMode.GetEnumDescription(), null);
				}

				DataSourceInformationManager.AddRow(sb,
					offline + UIResources.lblVault,
					offline + (DataSourceManager.Current.Repository == null || DataSourceManager.Current.Repository.IsAllowedOffline
						? UIResources.lblAllowOffline
						: BusinessResources.OfflineMode_Disabled), null);

				DataSourceInformationManager.AddRow(sb, UIResources.lblVault, RepositoryManager.RepositoryName, null);

				// Closes the table opened by BeginTable. Without it, the table markup in sb is
				// left unterminated.
				DataSourceInformationManager.EndTable(sb);
			}
		}
	}
}
