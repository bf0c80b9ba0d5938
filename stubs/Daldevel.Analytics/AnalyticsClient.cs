// Stand-in for the maker's usage-analytics client library (no registry serves it): the client,
// its configuration and error handler, and the event records that the app builds. The client
// takes the events and sends nothing anywhere; it never fails, so HasError stays false.
using System;
using Daldevel.Analytics.ErrorHandling;
using Daldevel.Analytics.EventInfos;
using Daldevel.Analytics.EventInfos.Connection;
using Daldevel.Analytics.EventInfos.DataSource;
using Daldevel.Analytics.EventInfos.System;

namespace Daldevel.Analytics
{
    public class AnalyticsConfiguration
    {
        public AnalyticsConfiguration(string url, string source, IErrorHandler errorHandler)
        {
            Url = url;
            Source = source;
            ErrorHandler = errorHandler;
        }

        public string Url { get; }

        public string Source { get; }

        public IErrorHandler ErrorHandler { get; }
    }

    public class AnalyticsClient
    {
        public AnalyticsClient(AnalyticsConfiguration configuration)
        {
            Configuration = configuration;
        }

        public AnalyticsConfiguration Configuration { get; }

        public bool HasError { get; set; }

        public void AddGeneralEvent(GeneralEventInfo eventInfo)
        {
        }

        public void AddOpenedConnectionEvents(OpenedConnectionEventInfo[] eventInfos)
        {
        }

        public void AddFeatureEvents(FeatureEventInfo[] eventInfos)
        {
        }

        public void AddDataSourceEvents(DataSourceEventInfo[] eventInfos)
        {
        }

        public void AddCredentialConnectionEvents(CredentialConnectionEventInfo[] eventInfos)
        {
        }
    }
}

namespace Daldevel.Analytics.ErrorHandling
{
    public class AnalyticsException : Exception
    {
        public AnalyticsException(string message) : base(message)
        {
        }
    }

    public interface IErrorHandler
    {
        void HandleError(AnalyticsException ex);
    }
}

namespace Daldevel.Analytics.EventInfos
{
    public enum ApplicationType
    {
        Android
    }

    public enum PlatformType
    {
        Android
    }

    public enum GeneralEventType
    {
        ApplicationStart
    }

    public class ApplicationEventInfo
    {
        public ApplicationEventInfo(ApplicationType type, string version, string edition)
        {
            Type = type;
            Version = version;
            Edition = edition;
        }

        public ApplicationType Type { get; }

        public string Version { get; }

        public string Edition { get; }
    }

    public class PlatformEventInfo
    {
        public PlatformEventInfo(PlatformType type, string version, string details)
        {
            Type = type;
            Version = version;
            Details = details;
        }

        public PlatformType Type { get; }

        public string Version { get; }

        public string Details { get; }
    }

    /// <summary>
    /// What every event carries: the application, the installation, the device and the platform.
    /// </summary>
    public static class EventInfosGlobalSettings
    {
        public static ApplicationEventInfo ApplicationEventInfo { get; set; }

        public static Guid InstallID { get; set; }

        public static DeviceEventInfo DeviceEventInfo { get; set; }

        public static PlatformEventInfo PlatformEventInfo { get; set; }
    }

    public class GeneralEventInfo
    {
        public GeneralEventInfo(DeviceEventInfo device, GeneralEventType type)
        {
            Device = device;
            Type = type;
        }

        public GeneralEventInfo(CrashEventInfo crash)
        {
            Crash = crash;
        }

        public DeviceEventInfo Device { get; }

        public GeneralEventType Type { get; }

        public CrashEventInfo Crash { get; }
    }

    public class FeatureEventInfo
    {
        public FeatureEventInfo(string featureType, string featureSubtype)
        {
            FeatureType = featureType;
            FeatureSubtype = featureSubtype;
        }

        public string FeatureType { get; }

        public string FeatureSubtype { get; }
    }
}

namespace Daldevel.Analytics.EventInfos.Connection
{
    public class OpenedConnectionEventInfo
    {
        public OpenedConnectionEventInfo(string connectionType, string connectionSubType, string openMode)
        {
            ConnectionType = connectionType;
            ConnectionSubType = connectionSubType;
            OpenMode = openMode;
        }

        public string ConnectionType { get; }

        public string ConnectionSubType { get; }

        public string OpenMode { get; }
    }

    public class CredentialConnectionEventInfo
    {
        public CredentialConnectionEventInfo(string credentialType)
        {
            CredentialType = credentialType;
        }

        public string CredentialType { get; }
    }
}

namespace Daldevel.Analytics.EventInfos.System
{
    public class AndroidDeviceEventInfo
    {
        public AndroidDeviceEventInfo(string manufacturer, string model, string product, string[] cpuAbis)
        {
            Manufacturer = manufacturer;
            Model = model;
            Product = product;
            CpuAbis = cpuAbis;
        }

        public string Manufacturer { get; }

        public string Model { get; }

        public string Product { get; }

        public string[] CpuAbis { get; }
    }

    public class DeviceEventInfo
    {
        public DeviceEventInfo(AndroidDeviceEventInfo android)
        {
            Android = android;
        }

        public AndroidDeviceEventInfo Android { get; }
    }

    public class MacCrashEventInfo
    {
        public MacCrashEventInfo(bool native, string info)
        {
            Native = native;
            Info = info;
        }

        public bool Native { get; }

        public string Info { get; }
    }

    public class CrashEventInfo
    {
        public CrashEventInfo(MacCrashEventInfo details)
        {
            Details = details;
        }

        public MacCrashEventInfo Details { get; }
    }
}
