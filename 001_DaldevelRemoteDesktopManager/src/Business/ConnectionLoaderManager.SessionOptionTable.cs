/*
 * Fills the shared static table s_storedSettingProperties with the names of stored connection
 * settings. Each name is paired with the ConnectionLoaderPropertyType that describes what kind of
 * value it holds. The one private method, InitializePropertyTypes, makes one Add call per name, 75
 * in all, using the Bool, String, Int, Enum and Complex kinds. Because the table is static state
 * shared across the partial ConnectionLoaderManager class, code that reads it sees these entries
 * only after this method has run.
 */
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
        /// Takes no input and has no branches, so the table it builds depends only on the Add calls
        /// listed below, run top to bottom.
        /// </summary>
        private static void InitializePropertyTypes()
        {
            // Each line pairs one setting name with one kind. Bool, String, Int and Enum cover
            // single values, and the names are written here exactly as they are registered.
            s_storedSettingProperties.Add("Autofill", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("CaptureType", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("CaptureValue", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("CaptureWaitLast", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("Desktop", ConnectionLoaderPropertyType.Bool);
            // DrawMode, and later DynamicDrawMode and DynamicMouseEmulation, are tagged Enum, not
            // Int, so their kind marks a named choice rather than a plain number.
            s_storedSettingProperties.Add("DrawMode", ConnectionLoaderPropertyType.Enum);
            s_storedSettingProperties.Add("DrawSettingsCustom", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("DrawSettingsUseDefault", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("DrawThreshold", ConnectionLoaderPropertyType.Int);
            s_storedSettingProperties.Add("DrawUseTransparency", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("DynamicDrawMode", ConnectionLoaderPropertyType.Enum);
            s_storedSettingProperties.Add("DynamicMouseEmulation", ConnectionLoaderPropertyType.Enum);
            // Events is the only entry tagged Complex, so it is the one setting in this table not
            // described by a single-value kind.
            s_storedSettingProperties.Add("Events", ConnectionLoaderPropertyType.Complex);
            s_storedSettingProperties.Add("Extra", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("FileTransferPath", ConnectionLoaderPropertyType.Int);
            s_storedSettingProperties.Add("FocusOnNext", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("FocusOnPrevious", ConnectionLoaderPropertyType.Bool);
            // GroupName, InternalId and Name are all registered as String, like the other
            // free-text settings nearby.
            s_storedSettingProperties.Add("GroupName", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("InternalId", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("IPVersion", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("IsProxyPreferred", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("IsTunnelPreferred", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("KeepOnTop", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("LocalDriveMap", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("LocalFileMappingPort", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("LocalFileMappingUser", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("MacAddress", ConnectionLoaderPropertyType.String);
            // The four Macro entries, MacroLineDelay, MacroName, MacroNotFirstCharDelay and
            // MacroType, are all String, delays included.
            s_storedSettingProperties.Add("MacroLineDelay", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("MacroName", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("MacroNotFirstCharDelay", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("MacroType", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("Name", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("NonAttendedPageSize", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("NonAttendedPageSizeType", ConnectionLoaderPropertyType.Enum);
            s_storedSettingProperties.Add("NonAttendedPageWaitBeforeType", ConnectionLoaderPropertyType.Enum);
            s_storedSettingProperties.Add("NonAttendedResizer", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("OpenOnLocalScreen", ConnectionLoaderPropertyType.Enum);
            s_storedSettingProperties.Add("OpenOnScreen", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("OpenRDPWithServerAdmin", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("OpenRDPWithServerMRemoteNG", ConnectionLoaderPropertyType.Enum);
            s_storedSettingProperties.Add("OutputSelection", ConnectionLoaderPropertyType.Int);
            // Password, PrivateKeyPassphrase and ProxyPassword are all registered as String, so
            // the table has no separate kind for secret values.
            s_storedSettingProperties.Add("Password", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("Port", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("Priority", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("PrivateKeyPassphrase", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("ProxyHostname", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("ProxyPassword", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("ProxyPort", ConnectionLoaderPropertyType.String);
            // Among the Proxy entries, ProxyType is the only Enum. ProxyHostname, ProxyPassword,
            // ProxyPort and ProxyUsername are String.
            s_storedSettingProperties.Add("ProxyType", ConnectionLoaderPropertyType.Enum);
            s_storedSettingProperties.Add("ProxyUsername", ConnectionLoaderPropertyType.String);
            // CachedCredentialsDomain and CachedCredentialType come after the Proxy entries, not
            // in alphabetical place, and use String and Int respectively.
            s_storedSettingProperties.Add("CachedCredentialsDomain", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("CachedCredentialType", ConnectionLoaderPropertyType.Int);
            s_storedSettingProperties.Add("RdGatewaySameLogonPassword", ConnectionLoaderPropertyType.Bool);
            // The seven entries RedirectedServiceCOM1 through RedirectedServiceCOM7 are all
            // String, while the LPT2 and LPT3 entries further down are Bool.
            s_storedSettingProperties.Add("RedirectedServiceCOM1", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("RedirectedServiceCOM2", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("RedirectedServiceCOM3", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("RedirectedServiceCOM4", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("RedirectedServiceCOM5", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("RedirectedServiceCOM6", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("RedirectedServiceCOM7", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("RedirectedServiceFileSystemDrives", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("RedirectedServiceFontSmoothing", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("RedirectedServiceLPT2", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("RedirectedServiceLPT3", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("RedirectedServiceLoadBalanceInfo", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("RedirectedServiceSmartCards", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("RedirectedServiceTaskbar", ConnectionLoaderPropertyType.Enum);
            s_storedSettingProperties.Add("ResizeheightChange", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("RestrictedAdminMode", ConnectionLoaderPropertyType.Bool);
            // StartProgram is tagged Enum, while its working-directory entries and the fallback
            // are String, and StartProgramOnceConnected is Bool.
            s_storedSettingProperties.Add("StartProgram", ConnectionLoaderPropertyType.Enum);
            s_storedSettingProperties.Add("StartProgramOnceConnected", ConnectionLoaderPropertyType.Bool);
            s_storedSettingProperties.Add("StartProgramWorkingDir", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("StartProgramWorkingDirFallback", ConnectionLoaderPropertyType.String);
            s_storedSettingProperties.Add("Sub", ConnectionLoaderPropertyType.Enum);
            // TCPKeepAlive is the last entry. A new setting is added with one more Add call of the
            // same form, giving its name and its kind.
            s_storedSettingProperties.Add("TCPKeepAlive", ConnectionLoaderPropertyType.Int);
        }
    }
}
