/*
 * Stores remote desktop connection entries as one XML file on an FTP server. Loading and saving
 * both go through a shared FtpDataSourceSession: Initialize points the session at Filename and
 * connects with FtpConnection. GetConnections downloads and parses the file into a cached array.
 * DeleteConnection and SaveConnection re-read that list, change it in memory, and upload the whole
 * list back as UTF-8 XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.Business.Properties;
using Daldevel.CrossPlatform;
using Daldevel.RemoteDesktopManager;
using Daldevel.Drawing;
using Android.Accounts;

using RemoteDesktopManager.Business.Shared.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    [Serializable()]
    [XmlSerializerAssemblyAttribute("Services.XmlSerializers")]
    public class FtpConnectionDataSource : BaseXmlConnectionDataSource
    {
        /// <summary>
        /// Cache of the last parsed list; GetConnections returns it unchanged when the session
        /// reports no new data.
        /// </summary>
        private Connection[] connections;
        private readonly FtpDataSourceSession ftpDataSourceSession = new FtpDataSourceSession();

        public override Image DashboardImageLarge => ImageResources.DashboardFtpLarge;
        public override DataSourceCategory DataSourceCategory => DataSourceCategory.Network;
        public override DataSourceType DataSourceType => DataSourceType.Ftp;
        public override DataSourceUsage DataSourceUsage => DataSourceUsage.StoreConnection;
        public string Filename { get; set; }
        public FtpConnection FtpConnection { get; set; }
        public override Image ImageLarge => ImageResources.DataSourceFtpLarge;
        public override Image ImageSmall => ImageResources.DataSourceFtpSmall;

        /// <summary>
        /// Offline mode short-circuits to false so the session is not asked; otherwise the session
        /// decides whether the remote file warrants a refresh.
        /// </summary>
        public override bool NeedsAutoRefresh
        {
            get
            {
                if (!IsOffline)
                {
                    return (ftpDataSourceSession.NeedsRefresh());
                }

                return false;
            }
        }

        [XmlIgnore]
        public string Password
        {
            get
            {
                return string.IsNullOrEmpty(SafePassword) ? string.Empty : UnsafeEncryptionManager.Deobfuscate(SafePassword, GetObfuscationKey());
            }
            set
            {
                SafePassword = string.IsNullOrEmpty(value) ? string.Empty : UnsafeEncryptionManager.Obfuscate(value, GetObfuscationKey());
            }
        }
        public string Path { get; set; }
        public string SafePassword { get; set; }
        public override bool SupportMasterKey => true;
        public override bool SupportOfflineMode => false;
        public override string SvgName => SvgNames.Ftp;
        public override string TypeName => BusinessResources.DataSourceType_Ftp;
        public FtpConnectionDataSource()
            :
            base()
        {
            FtpConnection = new FtpConnection();
            this.AutoRefreshInterval = 300;
        }
        public override void Assign(BaseConnectionDataSource dataSource)
        {
            base.Assign(dataSource);

            FtpConnectionDataSource ftpDataSource = dataSource as FtpConnectionDataSource;

            if (ftpDataSource != null)
            {
                ftpDataSource.Filename = this.Filename;
                ftpDataSource.Path = this.Path;
                ftpDataSource.FtpConnection = this.FtpConnection.Clone();
            }
        }

        /// <summary>
        /// Every entry sharing the ID is removed, not just one, and the full remaining list
        /// replaces the remote file; the result is the session's upload outcome.
        /// </summary>
        public override bool DeleteConnection(Connection connection)
        {
            connections = GetConnections();

            List<Connection> conlist = connections.ToList();

            conlist.RemoveAll(x => x.ID == connection.ID);

            string xml = this.WriteXml(conlist.ToArray());
            byte[] item = Encoding.UTF8.GetBytes(xml);
            return ftpDataSourceSession.SaveConnection(item);
        }

        /// <summary>
        /// Reading first asks the session to fetch; when it reports no change, the cached array
        /// from the previous read is returned without reparsing.
        /// </summary>
        public override Connection[] GetConnections()
        {
            bool needRefresh = ftpDataSourceSession.GetConnections();

            // If the previous code block didn't get any new data then just return the current connections
            if (!needRefresh)
            {
                return connections;
            }

            // A successful fetch with no downloaded bytes yields an empty array, and the cache is
            // left as it was.
            if (ftpDataSourceSession.DownloadedItem == null)
            {
                return new Connection[0];
            }

            string itemString = Encoding.UTF8.GetString(ftpDataSourceSession.DownloadedItem);
            connections = ReadXml(itemString);

            return connections;
        }

        /// <summary>
        /// Network reachability is checked before the base settings are built, so an unreachable
        /// network surfaces as an exception rather than a later failure.
        /// </summary>
        public override DataSourceSettings GetDataSourceSettings()
        {
            if (!PingService.HasActiveInternetConnection)
                throw new Exception(MsgResources.NetworkIsUnreachable);
            
            return base.GetDataSourceSettings();
        }

        /// <summary>
        /// FilePath must be set before Connect because the session uses it for the remote file.
        /// </summary>
        public override bool Initialize()
        {
            ftpDataSourceSession.FilePath = this.Filename;

            var result = ftpDataSourceSession.Connect(FtpConnection);

            // A canceled password prompt is checked before the completion code, so cancellation
            // returns false even though the PasswordPromptCanceled case below would otherwise
            // count as success.
            if (ftpDataSourceSession.PasswordPromptCanceled)
                return false;

            switch (result)
            {
                case Daldevel.Protocols.CompletionCode.Success:
                    break;
                // A wrong password is raised to the caller instead of being shown as a message.
                case Daldevel.Protocols.CompletionCode.InvalidPassword:
                    throw new NetworkErrorException("Invalid password");
                case Daldevel.Protocols.CompletionCode.PasswordPromptCanceled:
                    break;
                // Every other code is shown to the user together with its name and reported as a
                // failed initialization.
                default:
                    UIService.ShowMessage(MsgResources.AnErrorOccurredWhileRefreshingTheList + Environment.NewLine + Environment.NewLine + result.ToString());
                    return false;
            }

            return true;
        }

        /// <summary>
        /// A null connection still rewrites the file with the current list, which simply re-saves
        /// what was downloaded.
        /// </summary>
        public override bool? SaveConnection(Connection connection)
        {
            connections = GetConnections();

            List<Connection> conlist = connections.ToList();

            if (connection != null)
            {
                this.AddOrUpdate(conlist, connection);
            }

            string xml = this.WriteXml(conlist.ToArray());
            byte[] item = Encoding.UTF8.GetBytes(xml);

            bool ret = ftpDataSourceSession.SaveConnection(item);

            if (ret)
                return true;
            else
                return false;
        }

        private static string GetObfuscationKey()
        {
            return "<obfuscation-key>";
        }

        /// <summary>
        /// Keeps at most one credential entry and one entry per ID, always placing the item last.
        /// Example: list [A(cred), B, C(cred, id 7)] with new credential item of id 7 removes C as
        /// the last credential entry, then finds no other id 7, giving [A, B, item]; A survives
        /// because only the last credential entry is removed.
        /// </summary>
        private void AddOrUpdate(List<Connection> list, Connection item)
        {
            int index = -1;

            // Removal relies on Connection equality, so an equal instance already in the list is
            // dropped before the index searches.
            list.Remove(item);

            if (item.ConnectionType == Daldevel.RemoteDesktopManager.ConnectionType.CredentialEntry)
            {
                // Remove the last existing credential entry
                foreach (Connection con in list.ToList())
                {
                    if (con.ConnectionType == Daldevel.RemoteDesktopManager.ConnectionType.CredentialEntry)
                    {
                        index = list.IndexOf(con);
                    }
                }
            }

            if (index != -1)
            {
                list.RemoveAt(index);
            }

            // Update original item
            index = -1;

            // When several entries share the ID, the loop keeps the index of the last one, so only
            // that one is removed.
            foreach (Connection con in list)
            {
                if (con.ID == item.ID)
                {
                    index = list.IndexOf(con);
                }
            }

            if (index != -1)
            {
                list.RemoveAt(index);
            }

            list.Add(item);
        }
    }
}
