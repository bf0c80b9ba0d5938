using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Daldevel.Analytics;
using Daldevel.Analytics.ErrorHandling;
using Daldevel.Analytics.EventInfos;
using Daldevel.Analytics.EventInfos.Connection;
using Daldevel.Analytics.EventInfos.DataSource;
using Daldevel.Analytics.EventInfos.System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;
using Android.OS;
using Daldevel.RemoteDesktopManager.Business.Options;
using Connection = Daldevel.RemoteDesktopManager.Business.Connection;
using ApplicationType = Daldevel.Analytics.EventInfos.ApplicationType;
using AnalyticsConfiguration = Daldevel.Analytics.AnalyticsConfiguration;
using Daldevel.Utils.Android;
namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class AnalyticsManager
    {
        #region Property

        /// <summary>
        /// Only the RemoteDesktopManager application honours the user's ShareUsageData option;
        /// every other application type may always add events.
        /// </summary>
        public static bool CanAddEvent
        {
            get
            {
                if (ApplicationManager.IsRemoteDesktopManager)
                {
                    return OptionManager.Options.ShareUsageData;
                }

                return true;
            }
        }

        #endregion

        /// <summary>
        /// A single client is shared by every call. Its ErrorHandler only logs, so callers learn of
        /// failures through HasError and never through an exception.
        /// </summary>
        private static readonly AnalyticsClient AnalyticsClient = new AnalyticsClient(new AnalyticsConfiguration("https://analytics.example/analytics.svc/collect", "android", new ErrorHandler()));        

        private class ErrorHandler : IErrorHandler
        {
            public void HandleError(AnalyticsException ex)
            {
                LogManager.LogError(ex.Message);
            }
        }

        public static bool CanSendAnalytics
        {
            get { return true; }
        }

        public static void AddFeatureEvent(string featureType, string featureSubtype)
        {
            if (!CanAddEvent)
            {
                return;
            }

            SaveFeatureEvent(new FeatureEventInfo(featureType, featureSubtype));

            SendEvents();
        }

        /// <summary>
        /// Fills the global settings that every event carries. It must run before any event is
        /// added, because AddApplicationStartEvent reads DeviceEventInfo from these settings.
        /// </summary>
        public static void Initialize()
        {
            EventInfosGlobalSettings.ApplicationEventInfo = new ApplicationEventInfo(ApplicationType.Android, ApplicationUtils.VersionName, string.Empty);
            // The Guid constructor throws FormatException if the stored install ID is not in a
            // Guid format.
            EventInfosGlobalSettings.InstallID = new Guid(ApplicationUtils.ApplicationInstallUniqueID);
            EventInfosGlobalSettings.DeviceEventInfo = GetDeviceEventInfo();
            EventInfosGlobalSettings.PlatformEventInfo = new PlatformEventInfo(PlatformType.Android, Build.VERSION.SdkInt.ToString(), string.Empty);
        }

        public static void AddApplicationStartEvent()
        {
            if (!CanAddEvent)
            {
                return;
            }

            // Start and crash events go straight to the client. They are not stored or
            // deduplicated like the other kinds.
            AnalyticsClient.AddGeneralEvent(new GeneralEventInfo(EventInfosGlobalSettings.DeviceEventInfo, GeneralEventType.ApplicationStart));
        }

        public static void AddDataSourceEvent(DataSourceEventInfo eventInfo)
        {
            if (!CanAddEvent)
            {
                return;
            }

            SaveDataSourceEvent(eventInfo);

            SendEvents();
        }

        public static void AddCredentialConnectionEvent(Connection connection)
        {
            if (!CanAddEvent)
            {
                return;
            }

            // Returns early for a null connection and for any connection whose type is not None.
            // Only connections of type None record their credential type.
            if (connection == null || connection.ConnectionType != RemoteDesktopManager.ConnectionType.Undefined)
            {
                return;
            }

            var credentialType = connection.Credentials.CredentialType;

            SaveCredentialConnectionEvent(new CredentialConnectionEventInfo(credentialType.ToString()));
            SendEvents();
        }

        public static void AddCredentialConnectionEvent(string credentialType)
        {
            if (!CanAddEvent)
            {
                return;
            }

            // A null or empty credential type records nothing.
            if (string.IsNullOrEmpty(credentialType))
            {
                return;
            }

            SaveCredentialConnectionEvent(new CredentialConnectionEventInfo(credentialType));

            SendEvents();
        }
        
        public static void AddCrashEvent(bool native, string info)
        {
            if (!CanAddEvent)
            {
                return;
            }

            // The crash details are wrapped in MacCrashEventInfo even on Android.
            var crashEventInfo = new MacCrashEventInfo(native, info);
            AnalyticsClient.AddGeneralEvent(new GeneralEventInfo(new CrashEventInfo(crashEventInfo)));
        }

        public static void AddOpenedConnectionEvent(Connection connection)
        {
            if (!CanAddEvent)
            {
                return;
            }

            if (connection == null)
            {
                return;
            }

            var connectionType = connection.ConnectionType.ToString();
            string connectionSubType = null;

            // OpenEmbedded set to false always gives "Windows", whether or not the connection is
            // undocked. An embedded connection gives "Tab" when undocked and "Embedded" otherwise.
            string openMode;
            if (!connection.OpenEmbedded)
            {
                openMode = "Windows";
            }
            else if (connection.Undocked)
            {
                openMode = "Tab";
            }
            else
            {
                openMode = "Embedded";
            }

            switch (connection.ConnectionType)
            {
                case RemoteDesktopManager.ConnectionType.VPN:
                {
                    // A VPN connection with no VPN application is recorded as an add-on under its
                    // type name, for example "AddOn_<ConnectionTypeName>". Otherwise the
                    // application name is appended to the type and its subtype is kept.
                    if (connection.VPN.Application == VPNApplication.None)
                    {
                        connectionType = ConnectionType.AddOn + "_" + connection.ConnectionTypeName;
                    }
                    else
                    {
                        connectionType = connectionType + "_" + connection.VPN.Application;
                        connectionSubType = connection.VPN.ApplicationSubType;
                    }

                    break;
                }
                case RemoteDesktopManager.ConnectionType.AddOn:
                {
                    connectionType = connectionType + "_" + connection.ConnectionTypeName;
                    break;
                }
                case RemoteDesktopManager.ConnectionType.MacRemoteSsh:
                {
                    // SubMode values outside 0 to 3 leave the subtype null. The pair is then
                    // stored and deduplicated with a null subtype.
                    switch (connection.SubMode)
                    {
                        case 0:
                            connectionSubType = "SFTP";
                            break;
                        case 1:
                            connectionSubType = "Terminal";
                            break;
                        case 2:
                            connectionSubType = "X11";
                            break;
                        case 3:
                            connectionSubType = "VNC";
                            break;
                    }

                    break;
                }
                case RemoteDesktopManager.ConnectionType.SSHShell:
                {
                    switch (connection.SubMode)
                    {
                        case 0:
                            connectionSubType = "SFTP";
                            break;
                        case 1:
                            connectionSubType = "Terminal";
                            break;
                        case 2:
                            connectionSubType = "X11";
                            break;
                        case 3:
                            connectionSubType = "VNC";
                            break;
                    }

                    break;
                }
                // DataEntry connections record the connection's own subtype string unchanged.
                case RemoteDesktopManager.ConnectionType.DataEntry:
                {
                    connectionSubType = connection.ConnectionSubType;
                    break;
                }
            }

            // This calls the private overload, which stores the event once per type and subtype
            // pair.
            AddOpenedConnectionEvent(new OpenedConnectionEventInfo(connectionType, connectionSubType, openMode));

            SendEvents();
        }

        /// <summary>
        /// The result is always true, whether or not a send failed. Failures show up only through
        /// the events that stay stored.
        /// </summary>
        public static bool SendEvents()
        {
            if (!CanAddEvent)
            {
                return true;
            }

            if (!CanSendAnalytics)
            {
                return true;
            }

            // The four kinds are sent in a fixed order: data sources, opened connections,
            // credentials, then features. The first failure stops the rest, so later kinds wait
            // for a call in which the earlier ones go through.
            if (!SendDataSourceEvents())
            {
                return true;
            }

            if (!SendOpenedConnectionEvents())
            {
                return true;
            }

            if (!SendCredentialConnectionEvents())
            {
                return true;
            }

            if (!SendFeatureEvents())
            {
                return true;
            }

            return true;
        }

        public static bool SendOpenedConnectionEvents()
        {
            if (!CanAddEvent)
            {
                return true;
            }

            if (!CanSendAnalytics)
            {
                return true;
            }

            if (OptionManager.OptionExtension.AnalyticsOpenedConnectionEvents.Count <= 0)
            {
                return true;
            }

            var openedConnectionEvents = new List<OpenedConnectionEventInfo>();

            foreach (var openedConnectionEvent in OptionManager.OptionExtension.AnalyticsOpenedConnectionEvents)
            {
                openedConnectionEvents.Add(new OpenedConnectionEventInfo(openedConnectionEvent.ConnectionType, openedConnectionEvent.ConnectionSubType, openedConnectionEvent.OpenMode));
            }
                
            // Duplicates can still reach this list from stored data, so it is collapsed by type
            // and subtype; the first entry's OpenMode is the one sent. For example, stored
            // SSHShell/Terminal as Tab and SSHShell/Terminal as Embedded send only the Tab entry.
            var uniqueOpenedConnectionEvents = openedConnectionEvents.GroupBy(p => new { p.ConnectionType, p.ConnectionSubType })
                    .Select(g => g.FirstOrDefault()).ToList();

            AnalyticsClient.AddOpenedConnectionEvents(uniqueOpenedConnectionEvents.ToArray());

            // HasError is read and then reset here, so each batch reports only its own failure. On
            // failure the stored events stay in place and are sent again on the next call.
            if (AnalyticsClient.HasError)
            {
                AnalyticsClient.HasError = false;
                return false;
            }

            // The stored list is cleared only after a send without error, so events are not lost
            // when the service cannot be reached.
            OptionManager.OptionExtension.AnalyticsOpenedConnectionEvents.Clear();
            // The last send date is written with the invariant culture, so it reads the same
            // whatever the device locale.
            OptionManager.OptionExtension.AnalyticsLastSendDate = DateTime.UtcNow.ToString(CultureInfo.InvariantCulture);
            OptionManager.SaveOptionExtension();

            return true;
        }

        static bool SendFeatureEvents()
        {
            if (OptionManager.OptionExtension.AnalyticsFeatureEvents.Count <= 0)
            {
                return true;
            }

            var featureEvents = new List<FeatureEventInfo>();

            foreach (var featureEvent in OptionManager.OptionExtension.AnalyticsFeatureEvents)
            {
                featureEvents.Add(new FeatureEventInfo(featureEvent.FeatureType, featureEvent.FeatureSubtype));
            }

            // Feature events are unique by the FeatureType and FeatureSubtype pair.
            var uniqueFeatureEvents = featureEvents.GroupBy(p => new { p.FeatureType, p.FeatureSubtype })
                    .Select(g => g.FirstOrDefault()).ToList();
            
            AnalyticsClient.AddFeatureEvents(uniqueFeatureEvents.ToArray());

            if (AnalyticsClient.HasError)
            {
                AnalyticsClient.HasError = false;
                return false;
            }

            OptionManager.OptionExtension.AnalyticsFeatureEvents.Clear();
            OptionManager.OptionExtension.AnalyticsLastSendDate = DateTime.UtcNow.ToString(CultureInfo.InvariantCulture);
            OptionManager.SaveOptionExtension();

            return true;
        }

        static bool SendDataSourceEvents()
        {
            if (OptionManager.OptionExtension.AnalyticsDataSourceEvents.Count <= 0)
            {
                return true;
            }

            var dataSourceEvents = new List<DataSourceEventInfo>();

            foreach (var dataSourceEventInfo in OptionManager.OptionExtension.AnalyticsDataSourceEvents)
            {
                DataSourceEventInfo dataSourceEvent;

                // The stored item keeps Type as a string, so it is compared to the enum name. SQL
                // Server and DPS entries get their extra details rebuilt, and any other type sends
                // only the connection count.
                if (dataSourceEventInfo.Type == DataSourceType.SQLServer.ToString())
                {
                    var sqlServerEvent = new SQLServerEventInfo(dataSourceEventInfo.LoginMode, dataSourceEventInfo.IsAzure, dataSourceEventInfo.NumberOfRepositories);
                    dataSourceEvent = new DataSourceEventInfo(dataSourceEventInfo.Type, dataSourceEventInfo.NumberOfConnections, sqlServerEvent);
                }
                else if (dataSourceEventInfo.Type == DataSourceType.DPS.ToString())
                {
                    var dpsEvent = new DPSEventInfo(dataSourceEventInfo.NumberOfRepositories);
                    dataSourceEvent = new DataSourceEventInfo(dataSourceEventInfo.Type, dataSourceEventInfo.NumberOfConnections, dpsEvent);
                }
                else
                {
                    dataSourceEvent = new DataSourceEventInfo(dataSourceEventInfo.Type, dataSourceEventInfo.NumberOfConnections);
                }

                dataSourceEvents.Add(dataSourceEvent);
            }

            // Data sources are unique by Type alone. The connection and repository counts come
            // from the first stored entry of each type.
            var uniqueDataSourceEvents = dataSourceEvents.GroupBy(p => new {p.Type})
                .Select(g => g.FirstOrDefault()).ToList();
            
            AnalyticsClient.AddDataSourceEvents(uniqueDataSourceEvents.ToArray());

            if (AnalyticsClient.HasError)
            {
                AnalyticsClient.HasError = false;
                return false;
            }

            OptionManager.OptionExtension.AnalyticsDataSourceEvents.Clear();
            OptionManager.OptionExtension.AnalyticsLastSendDate = DateTime.UtcNow.ToString(CultureInfo.InvariantCulture);
            OptionManager.SaveOptionExtension();

            return true;
        }

        static bool SendCredentialConnectionEvents()
        {
            if (OptionManager.OptionExtension.AnalyticsCredentialConnectionEvents.Count <= 0)
            {
                return true;
            }

            var credentialEvents = new List<CredentialConnectionEventInfo>();

            foreach (var credentialConnectionEvent in OptionManager.OptionExtension.AnalyticsCredentialConnectionEvents)
            {
                credentialEvents.Add(new CredentialConnectionEventInfo(credentialConnectionEvent.CredentialType));
            }

            // Credential events are unique by CredentialType.
            var uniqueDataSourceEvents = credentialEvents.GroupBy(p => p.CredentialType)
                .Select(g => g.FirstOrDefault()).ToList();
            
            AnalyticsClient.AddCredentialConnectionEvents(uniqueDataSourceEvents.ToArray());

            if (AnalyticsClient.HasError)
            {
                AnalyticsClient.HasError = false;
                return false;
            }

            OptionManager.OptionExtension.AnalyticsCredentialConnectionEvents.Clear();
            OptionManager.OptionExtension.AnalyticsLastSendDate = DateTime.UtcNow.ToString(CultureInfo.InvariantCulture);
            OptionManager.SaveOptionExtension();

            return true;
        }

        static DeviceEventInfo GetDeviceEventInfo()
        {
            var cpuAbis = new List<string>();

            // Before Lollipop a device reports at most two ABIs, through CpuAbi and CpuAbi2. From
            // Lollipop on SupportedAbis lists them all, so CpuAbi may appear twice in the array.
            cpuAbis.Add(Build.CpuAbi);

            if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
            {
                cpuAbis.Add(Build.CpuAbi2);
            }
            else
            {
                foreach (var abi in Build.SupportedAbis)
                {
                    cpuAbis.Add(abi);
                }
            }

            return new DeviceEventInfo(new AndroidDeviceEventInfo(Build.Manufacturer, Build.Model, Build.Product, cpuAbis.ToArray()));
        }

        static void AddOpenedConnectionEvent(Analytics.EventInfos.Connection.OpenedConnectionEventInfo openedConnectionEvent)
        {
            if (!CanAddEvent)
            {
                return;
            }

            // Only one entry per ConnectionType and ConnectionSubType pair is stored. A later open
            // in a different mode adds nothing, so the stored OpenMode is always from the first
            // open of that pair.
            if (OptionManager.OptionExtension.AnalyticsOpenedConnectionEvents.Any(item => item.ConnectionType == openedConnectionEvent.ConnectionType && item.ConnectionSubType == openedConnectionEvent.ConnectionSubType))
            {
                return;
            }

            OptionManager.OptionExtension.AnalyticsOpenedConnectionEvents.Add(new AnalyticsOpenedConnectionEventItem(openedConnectionEvent.ConnectionType, openedConnectionEvent.ConnectionSubType, openedConnectionEvent.OpenMode));

            OptionManager.SaveOptionExtension();
        }

        static void SaveFeatureEvent(FeatureEventInfo featureEvent)
        {
            if (!CanAddEvent)
            {
                return;
            }

            // One stored entry per feature type and subtype pair. A repeat returns before the
            // options are saved again.
            if (OptionManager.OptionExtension.AnalyticsFeatureEvents.Any(item => item.FeatureType == featureEvent.FeatureType && item.FeatureSubtype == featureEvent.FeatureSubtype))
            {
                return;
            }

            OptionManager.OptionExtension.AnalyticsFeatureEvents.Add(new AnalyticsFeatureEventItem(featureEvent.FeatureType, featureEvent.FeatureSubtype));

            OptionManager.SaveOptionExtension();
        }

        static void SaveCredentialConnectionEvent(CredentialConnectionEventInfo credentialConnectionEvent)
        {
            if (!CanAddEvent)
            {
                return;
            }

            // One stored entry per credential type. A repeat returns before the options are saved
            // again.
            if (OptionManager.OptionExtension.AnalyticsCredentialConnectionEvents.Any(item => item.CredentialType == credentialConnectionEvent.CredentialType))
            {
                return;
            }

            OptionManager.OptionExtension.AnalyticsCredentialConnectionEvents.Add(new AnalyticsCredentialConnectionEventItem(credentialConnectionEvent.CredentialType));

            OptionManager.SaveOptionExtension();
        }

        static void SaveDataSourceEvent(DataSourceEventInfo dataSourceEvent)
        {
            if (!CanAddEvent)
            {
                return;
            }

            // Only the first event of each data source Type is kept until the list is sent and
            // cleared. Later events of the same type are dropped, along with their counts.
            if (OptionManager.OptionExtension.AnalyticsDataSourceEvents.Any(item => item.Type == dataSourceEvent.Type))
            {
                return;
            }

            OptionManager.OptionExtension.AnalyticsDataSourceEvents.Add(new AnalyticsDataSourceEventItem(dataSourceEvent));

            OptionManager.SaveOptionExtension();
        }
    }
}
