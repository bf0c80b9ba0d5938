using System;
using Android.Content;
using Daldevel.RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Common.Interfaces;
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Business.Connections;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills the shared lookup that tells the loader how to read each stored connection setting
        /// by name. Each call adds to it rather than replacing it, so it should run once per
        /// lookup; a second pass would try to register every name again.
        /// </summary>
        private static void InitializePropertyTypes()
        {
            // Names are matched as written, including case, so a key spelled differently in the
            // saved entry will not pick up the type given here. Each name appears once in this
            // list, and new names should keep it that way.
            c56cac4a5084f9834631b84101d691150.Add("Autofill", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("CaptureType", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("CaptureValue", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("CaptureWaitLast", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("Desktop", ConnectionLoaderPropertyType.Bool);
            // Enum entries are choice lists. The loader must turn the stored value into one of a
            // fixed set of options instead of keeping it as free text.
            c56cac4a5084f9834631b84101d691150.Add("DrawMode", ConnectionLoaderPropertyType.Enum);
            c56cac4a5084f9834631b84101d691150.Add("DrawSettingsCustom", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("DrawSettingsUseDefault", ConnectionLoaderPropertyType.Bool);
            // Int entries are read as whole numbers, not text, so a change of kind here changes
            // how already saved values are read back.
            c56cac4a5084f9834631b84101d691150.Add("DrawThreshold", ConnectionLoaderPropertyType.Int);
            c56cac4a5084f9834631b84101d691150.Add("DrawUseTransparency", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("DynamicDrawMode", ConnectionLoaderPropertyType.Enum);
            c56cac4a5084f9834631b84101d691150.Add("DynamicMouseEmulation", ConnectionLoaderPropertyType.Enum);
            // "Events" is the only name registered as Complex, so it is the only setting here read
            // as structured data rather than as a single plain value.
            c56cac4a5084f9834631b84101d691150.Add("Events", ConnectionLoaderPropertyType.Complex);
            // String entries are kept as the stored text. Most settings in this list use this
            // kind.
            c56cac4a5084f9834631b84101d691150.Add("Extra", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("FileTransferPath", ConnectionLoaderPropertyType.Int);
            c56cac4a5084f9834631b84101d691150.Add("FocusOnNext", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("FocusOnPrevious", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("GroupName", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("InternalId", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("IPVersion", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("IsProxyPreferred", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("IsTunnelPreferred", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("KeepOnTop", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("LocalDriveMap", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("LocalFileMappingPort", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("LocalFileMappingUser", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("MacAddress", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("MacroLineDelay", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("MacroName", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("MacroNotFirstCharDelay", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("MacroType", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("Name", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("NonAttendedPageSize", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("NonAttendedPageSizeType", ConnectionLoaderPropertyType.Enum);
            c56cac4a5084f9834631b84101d691150.Add("NonAttendedPageWaitBeforeType", ConnectionLoaderPropertyType.Enum);
            c56cac4a5084f9834631b84101d691150.Add("NonAttendedResizer", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("OpenOnLocalScreen", ConnectionLoaderPropertyType.Enum);
            c56cac4a5084f9834631b84101d691150.Add("OpenOnScreen", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("OpenRDPWithServerAdmin", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("OpenRDPWithServerMRemoteNG", ConnectionLoaderPropertyType.Enum);
            c56cac4a5084f9834631b84101d691150.Add("OutputSelection", ConnectionLoaderPropertyType.Int);
            // Secrets such as passwords and passphrases are registered as plain String entries, so
            // the loader reads them the same way as any other text value.
            c56cac4a5084f9834631b84101d691150.Add("Password", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("Port", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("Priority", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("PrivateKeyPassphrase", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("ProxyHostname", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("ProxyPassword", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("ProxyPort", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("ProxyType", ConnectionLoaderPropertyType.Enum);
            c56cac4a5084f9834631b84101d691150.Add("ProxyUsername", ConnectionLoaderPropertyType.String);
            // Each setting name is independent of the names around it. Entries can be kept in any
            // order without changing how a setting is read.
            c56cac4a5084f9834631b84101d691150.Add("CachedCredentialsDomain", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("CachedCredentialType", ConnectionLoaderPropertyType.Int);
            c56cac4a5084f9834631b84101d691150.Add("RdGatewaySameLogonPassword", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceCOM1", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceCOM2", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceCOM3", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceCOM4", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceCOM5", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceCOM6", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceCOM7", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceFileSystemDrives", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceFontSmoothing", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceLPT2", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceLPT3", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceLoadBalanceInfo", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceSmartCards", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("RedirectedServiceTaskbar", ConnectionLoaderPropertyType.Enum);
            c56cac4a5084f9834631b84101d691150.Add("ResizeheightChange", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("RestrictedAdminMode", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("StartProgram", ConnectionLoaderPropertyType.Enum);
            c56cac4a5084f9834631b84101d691150.Add("StartProgramOnceConnected", ConnectionLoaderPropertyType.Bool);
            c56cac4a5084f9834631b84101d691150.Add("StartProgramWorkingDir", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("StartProgramWorkingDirFallback", ConnectionLoaderPropertyType.String);
            c56cac4a5084f9834631b84101d691150.Add("Sub", ConnectionLoaderPropertyType.Enum);
            // A setting name that is not listed here has no registered kind, so new stored
            // settings need an entry before the loader can interpret them.
            c56cac4a5084f9834631b84101d691150.Add("TCPKeepAlive", ConnectionLoaderPropertyType.Int);
        }
    }
}
