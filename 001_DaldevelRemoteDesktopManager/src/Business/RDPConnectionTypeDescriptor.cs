/*
 * Describes the configured remote desktop connection type: the constructor sets capability flags
 * once, and the accessors map generic host, port, domain, user name and password requests onto the
 * connection's Url and RDP settings. Host and port share the one Url string, so GetHost,
 * GetHostPort, SetHost and SetHostPort parse or rebuild it through the helper service. Three
 * submodes, indexed by the constants, decide whether settings come from the connection itself, a
 * linked file or stored bytes. TransformBeforeConnect loads the two file-based submodes just
 * before connecting, and the export hooks add a console yes/no field to XML and CSV output.
 */
using Daldevel.RemoteDesktopManager.Business.Importers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Android.Content;
using IOPath = System.IO.Path;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class RDPConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string APPLICATION_FILE_NAME = "mstsc.exe";
        public const string APPLICATION_NAME = "Microsoft Remote Desktop Client";
        public const string LIBRARY_FILE_NAME = "mstscax.dll";
        public const string LIBRARY_FILE_NAME_MSRDC = "rdclientax.dll";
        public const string PROCESS_NAME = "mstsc";

        /// <summary>
        /// These indexes are positions in the array from GetSubModes and values of
        /// connection.SubMode, so they must stay in step with that array's order.
        /// </summary>
        public const int SubModeCustomIndex = 0;
        public const int SubModeLinkedFileIndex = 1;
        public const int SubModeEmbeddedFileIndex = 2;

        public RDPConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_RDPConfigured, ConnectionType.RDPConfigured, SvgNames.RDP)
        {
            SupportAfterDisconnectEvent = true;
            SupportBatchEdit = true;
            IsGeneral = true;
            SupportConnectionOverrides = true;
            SupportBuiltIn = true;
            SupportExternal = true;
            SupportNetworkScan = true;
            SupportEmbedded = true;
            SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            SupportNoConsole = true;
            SupportConsole = true;
            SupportNoCredentialLogon = true;
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
            SupportReconnectEmbedded = true;
            SupportPing = true;
            // Read once here, so a later change in HostTypeManager does not reach an already built
            // descriptor.
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            SupportKeepTabOpenedOnDisconnect = true;
            SupportPAMCredential = true;
            SupportFullscreen = true;
            SupportLogoff = true;
            SupportSessionRecording = true;
            InitLocalizedResources();
        }


        public override string DefaultOS
        {
            get { return "win"; }
        }

        public static int DefaultPort
        {
            get { return 3389; }
        }

        public override string[] Keywords
        {
            get
            {
                return
                new[]
                {
                    "computer",
                    "windows",
                    "pc",
                    "remote",
                    "rdp"
                };
            }
        }

        public override void CultureChanged()
        {
            // The list is cleared before the resources are set up again, so no entries from the
            // previous culture are left in it.
            InstallationPathInfoList.Clear();
            InitLocalizedResources();
        }

        public override int GetDefaultPort(Connection connection)
        {
            return DefaultPort;
        }

        public override string GetHost(Connection connection)
        {
            // Url holds host and port together; the port part is cut off here, while
            // GetHostWithPort returns Url unchanged.
            return connection == null ? String.Empty : BusinessManager.HelperService.TrimPort(connection.Url);
        }
        
        public override string GetHostDomain(Connection connection)
        {
            return connection?.RDP == null ? String.Empty : connection.RDP.Domain;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // Both a missing RDP object and a null or empty password give String.Empty, so callers
            // never receive null.
            return connection?.RDP == null ? String.Empty : String.IsNullOrEmpty(connection.RDP.Password) ? String.Empty : connection.RDP.Password;
        }

        public override int GetHostPort(Connection connection)
        {
            // A Url with no port falls back to 3389, while a null connection gives 0.
            return connection == null ? 0 : BusinessManager.HelperService.ExtractPort(connection.Url, DefaultPort);
        }

        public override string GetHostUserName(Connection connection)
        {
            if (connection == null)
            {
                return String.Empty;
            }

            var rdp = connection.RDP;
            return rdp == null ? String.Empty : rdp.UserName;
        }

        public override string GetHostWithPort(Connection connection)
        {
            return connection == null ? String.Empty : connection.Url;
        }

        public override OpenedConnection[] GetOpenedConnections()
        {
            return GetOpenedConnectionsFromProcess("mstsc");
        }

        public override string GetParameter(Connection connection)
        {
            return connection.Url;
        }

        public override string[] GetSubModes()
        {
            // The order must match the SubMode index constants: 0 configured, 1 linked file, 2
            // embedded file.
            return new[]
                {
                    UIResources.lblConfigured,
                    UIResources.lblRDPFileLink,
                    UIResources.lblEmbeddedRDPFile
                };
        }

        public override void SetHost(Connection connection, string host)
        {
            if(connection == null)
            {
                return;
            }

            // When the host comes from another source, the trimmed host replaces the host part of
            // the existing Url, so any port already on Url is kept after the new host.
            if (connection.HostSourceMode != HostSourceMode.Connection)
            {
                // The fallback of 0 means a result above zero comes only from a port written in
                // Url.
                var existingPort = BusinessManager.HelperService.ExtractPort(connection.Url, 0);
                connection.Url = existingPort > 0
                    ? BusinessManager.HelperService.BuildHost(BusinessManager.HelperService.TrimPort(host), existingPort)
                    : BusinessManager.HelperService.TrimPort(host);
            }
            else
            {
                // Here the port is dropped: a Url of "srv:3390" given host "new" ends up holding
                // only TrimPort's result for "new".
                connection.Url = BusinessManager.HelperService.TrimPort(host);
            }
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            if (connection?.RDP == null)
            {
                return;
            }

            connection.RDP.Domain = domain;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection?.RDP == null)
            {
                return false;
            }

            connection.RDP.Password = password;
            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            // Rebuilds Url from its current host part and the new port, then stores it through
            // SetHostWithPort.
            SetHostWithPort(connection, BusinessManager.HelperService.BuildHost(BusinessManager.HelperService.TrimPort(connection.Url), port));
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection?.RDP == null)
            {
                return;
            }

            connection.RDP.UserName = userName;
        }

        public override void SetHostWithPort(Connection connection, string host)
        {
            if (connection == null)
            {
                return;
            }

            // Stored verbatim, with no trimming or port check.
            connection.Url = host;
        }

        public override bool SupportEmbeddedInSubMode(int subMode)
        {
            // Only the configured submode (index 0) can run embedded; the linked-file and
            // embedded-file submodes must open externally.
            return subMode < SubModeLinkedFileIndex;
        }

        public override bool SupportExternalInSubMode(int subMode)
        {
            return true;
        }

        public override Connection TransformBeforeConnect(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            // Other connection types get null here instead of the base result.
            if (connection.ConnectionType != ConnectionType.RDPConfigured)
            {
                return null;
            }
            
            // For the embedded-file submode, the stored RDP bytes are passed to ImportFromRDPBytes
            // along with the connection before the base transform runs.
            if (connection.SubMode == SubModeEmbeddedFileIndex && connection.EmbeddedData != null)
            {
                ImportExportService.ImportFromRDPBytes(connection, connection.EmbeddedData);
            }

            if (connection.SubMode == SubModeLinkedFileIndex && connection.RDPFileName != null)
            {
                // For the linked-file submode, RDPFileName is parsed as an Android content Uri and
                // its bytes are read through scoped storage; a configured submode skips both
                // branches.
                Android.Net.Uri uri = Android.Net.Uri.Parse(connection.RDPFileName);
                if (uri != null)
                {
                    ImportExportService.ImportFromRDPBytes(connection, ScopedStorageHelper.ReadAllBytes(uri));
                }
            }

            return base.TransformBeforeConnect(connection);
        }

        protected override void ExportToXmlCustom(Connection connection, StringBuilder xml)
        {
            Kernel.ImportExportService.AddXmlNode(xml, "consoleselection", BusinessManager.LocalizationService.GetYesNo(connection.Console), true);
        }

        protected override void GetCsvColumnsCustom(Connection connection, List<string> columns)
        {
            // Adds exactly one column, to match the single value added by GetCsvValuesCustom, so
            // the CSV header and rows stay aligned.
            columns.Add("consoleselection");
        }

        protected override void GetCsvValuesCustom(Connection connection, List<string> values)
        {
            values.Add(BusinessManager.LocalizationService.GetYesNo(connection.Console));
        }

        private void InitLocalizedResources()
        {
        }
    }
}
