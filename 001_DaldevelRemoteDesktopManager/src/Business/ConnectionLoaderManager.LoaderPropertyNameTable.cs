/*
 * Fills the static table s_terminalConnectionMacProperties with property names, pairing each one
 * with a ConnectionLoaderPropertyType tag. InitializeLoaderPropertyNamesAndTypes is private and
 * static inside the partial ConnectionLoaderManager class, so only code in that class can call it.
 * The method makes 119 Add calls with string literal keys and has no branches, so every run adds
 * the same names with the same tags. Six tags appear: String, Int, Bool, Enum, StringArray and
 * Complex.
 */
using System;
using Android.App;
using Android.Text.Format;
using Android.Widget;
using Android.Support.V4.Widget;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Content.PM;
using Android.Net.Wifi;
using Java.Util.Concurrent;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Each name gets exactly one Add. No Contains or Clear step comes first, so a second call
        /// would try every Add again on the same table. Nothing here creates the table.
        /// s_terminalConnectionMacProperties must already hold an instance, or the first Add throws
        /// a NullReferenceException before any entry is stored.
        /// </summary>
        private static void InitializeLoaderPropertyNamesAndTypes()
        {
            // Keys are exact string literals, such as "Filename" with a capital F. Whether a later
            // lookup ignores case is set by how the table was built, not by this method. A name
            // added here must match the spelling the table is queried with.
            s_terminalConnectionMacProperties.Add("Filename", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("Port", ConnectionLoaderPropertyType.Int);
            // The TestStringArray family does not share one tag. The InsideDataBegin and
            // InsideDataEnd names are Bool, and the ToBeSaved and ToBeLoaded names are
            // StringArray. The ToBeSavedO, ToBeLoadedO and ToBeSaved2O names further down are
            // String. Each name keeps only the tag given in its own Add.
            s_terminalConnectionMacProperties.Add("TestStringArrayInsideDataBegin", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("TestStringArrayToBeSaved", ConnectionLoaderPropertyType.StringArray);
            s_terminalConnectionMacProperties.Add("TestStringArrayToBeLoaded", ConnectionLoaderPropertyType.StringArray);
            s_terminalConnectionMacProperties.Add("TestStringArrayInsideDataEnd", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("AllConnections", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("HyperVConsoleMode", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("ApplyResolutionOnFullScreen", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("TerminalEmulation", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("ColorMode", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("SendKeyCtrlAltDelModifierKey", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("SendRealKeyCtrlAltDelBecauseConnectionIsNotSecured", ConnectionLoaderPropertyType.Bool);
            // With TestStringArrayToBeSaved2 on the next line, this brings the StringArray tag to
            // four entries. These four, here and just above, are the only StringArray entries in
            // the table.
            s_terminalConnectionMacProperties.Add("TestStringArrayInsideData2Begin", ConnectionLoaderPropertyType.StringArray);
            s_terminalConnectionMacProperties.Add("TestStringArrayToBeSaved2", ConnectionLoaderPropertyType.StringArray);
            s_terminalConnectionMacProperties.Add("DerivationFunction", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("AutoFillOnSessionOpen", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("AutoConnectToWebSocket", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("FailOverServers", ConnectionLoaderPropertyType.Enum);
            // Numbered names do not share tags by number. CustomValuesName1 and CustomValuesValue1
            // are Enum, while CustomValuesName2 is String and CustomValuesValue2 is Bool. Anyone
            // adding a further numbered pair must choose its tag on its own rather than copy a
            // neighbour's.
            s_terminalConnectionMacProperties.Add("CustomValuesName1", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("CustomValuesValue1", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("RemoteGatewayMac", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("CaptureMouse", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("CustomValuesName2", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("CustomValuesValue2", ConnectionLoaderPropertyType.Bool);
            // Suffixed variants are separate keys with their own tags. CredSSPSupport is Bool,
            // while CredSSPSupportEx and CredSSPSupportEx2 are both Enum. In the same way,
            // CachedCredentialsSupport is Int, CachedCredentialsSupportEx is Bool and
            // CachedCredentialsSupportEx2 is Enum. Removing or renaming one variant leaves the
            // others in place.
            s_terminalConnectionMacProperties.Add("CredSSPSupport", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("CredSSPSupportEx", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("ModifyConnectionBarFont", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("TestStringArrayToBeSavedO", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("TestStringArrayToBeLoadedO", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("TestStringArrayToBeSaved2O", ConnectionLoaderPropertyType.String);
            // FailOverServersColor is a key in its own right, tagged Bool. FailOverServers is
            // Enum. A name that starts with another name shares nothing with it in this table.
            s_terminalConnectionMacProperties.Add("FailOverServersColor", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("DisconnectMsgButton1", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("DisconnectMsgButton2", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("WebSocketPort", ConnectionLoaderPropertyType.Enum);
            // OverrideInternetExplorerEmulationMode is Int, and
            // OverrideInternetExplorerEmulationModeValue, added later, is String. Both must stay
            // present as separate keys for any lookup of either spelling to succeed.
            s_terminalConnectionMacProperties.Add("OverrideInternetExplorerEmulationMode", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("CachedCredentialsSupport", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("CachedCredentialsSupportEx", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("AutoTryConnectNextAvailableAzureNode", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("ConfirmCloseSupportedGateway", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("ResetMouseCursor", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("ConfirmCloseSupportedSessionType", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("Timeout", ConnectionLoaderPropertyType.Enum);
            // CausePanelToInvokeActionOnMouseMove is String and its Type suffix on the next line
            // is Int. The ResizeIgnoreMouseMove variant, added much later, is Bool. All three are
            // independent entries.
            s_terminalConnectionMacProperties.Add("CausePanelToInvokeActionOnMouseMove", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("CausePanelToInvokeActionOnMouseMoveType", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("ForceUseCredSSP", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("ServicePlayerGetUsernameTimeout", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("FavorIPv6", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("CachedCredentialsSupportEx2", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("UseGlobalProxyDefault", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("CredSSPSupportEx2", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("ResolutionScaleFactor", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("CaptureMode", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("AmtDefaultServerCertificateHash", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("OverrideInternetExplorerEmulationModeValue", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("UserExperience", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("EnforceServerPublicKeyValidation", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("VPNConnectionType", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("VPNNetworkConnectToSpecifiedSSID", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("VPNHandleKeepAliveCISCO", ConnectionLoaderPropertyType.Int);
            // VPNCiscoUseCertificateEnabled is the only entry tagged Complex. Every other name
            // uses String, Int, Bool, StringArray or Enum.
            s_terminalConnectionMacProperties.Add("VPNCiscoUseCertificateEnabled", ConnectionLoaderPropertyType.Complex);
            s_terminalConnectionMacProperties.Add("VPNOn", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("VPNAutoOff", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("ServiceAccountUsernameCachingInterval", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("RemoteSerialPortHost", ConnectionLoaderPropertyType.Enum);
            // SendCredentialsMode is Bool and SendCredentialsModeEx is String. The
            // RemoteSerialPort entries between and after them are tagged Enum for Host and Baud,
            // String for StopBits, Int for Parity and Bool for FlowControl.
            s_terminalConnectionMacProperties.Add("SendCredentialsMode", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("RemoteSerialPortBaud", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("SendCredentialsModeEx", ConnectionLoaderPropertyType.String);
            // VPNHandleKeepAlive is String and is a separate key from VPNHandleKeepAliveCISCO,
            // which is Int. The longer name was added first, and neither entry depends on the
            // other.
            s_terminalConnectionMacProperties.Add("VPNHandleKeepAlive", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("RemoteSerialPortStopBits", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("RemoteSerialPortParity", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("RemoteSerialPortFlowControl", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("UsernameTemplate", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("AllowWindowAutoRaiseLostFocus", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("CachedCredentialAutoStartSupportedGateway", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("EnablePolicyHardening", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("DisableErrorSessionDialogOnSessionLost", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("EnableExtendedErrorSessionDialog", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("EnablePasswordMask", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("ClientCredentialBridging", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("FreeRDPDefaultClass", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("WindowRDPTransportIP", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("TS3391014", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("UseLocalLauncherWhenRequired", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("ClientCredentialType", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("NetBIOSDomainName", ConnectionLoaderPropertyType.String);
            // ServerCredManagementPage is added before ServerCredManagement. Both are String, and
            // the order of these two calls has no effect on either tag.
            s_terminalConnectionMacProperties.Add("ServerCredManagementPage", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("ServerCredManagement", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("SmartCardSignatureAlgorithm", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("VPNCiscoUseUsernameOtpEnabled", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("VPNCiscoUseUsernameOtpMode", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("BypassRemoteAppLivenessCheck", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("NLAOnly", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("NetPersistCredScope", ConnectionLoaderPropertyType.Int);
            // VPNNetworkConnectToSpecifiedSSIDOption is Bool, while
            // VPNNetworkConnectToSpecifiedSSID, added earlier, is String. A lookup must use the
            // full name to get the right tag.
            s_terminalConnectionMacProperties.Add("VPNNetworkConnectToSpecifiedSSIDOption", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("CausePanelToInvokeActionOnMouseMoveResizeIgnoreMouseMove", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("EnableCustomPasswordScrambling", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("EnableCustomUsernameScrambling", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("UseRDP6FeatureDetection", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("FreeRDPAddDynamicChannel", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("MicrosoftFixesRdpAcl", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("WindowTitleBarImageLeft", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("WindowTitleBarStartColorRight", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("EnhancedModeDesktopMaxWidth", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("IgnoreMouseMoveEventNoMovement", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("RDP6BitmapCompression", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("ShowDesktopResizeFlyingCornerArrows", ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionMacProperties.Add("VPNNetworkConnectCompleteNotifyDelay", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("ExternalClientCodePage", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("SynchronizeKeyboardLayout", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("ShowSavePassword", ConnectionLoaderPropertyType.Bool);
            // The opacity names differ in tag. WindowTitleBarImageLeftOpacity is String and
            // WindowTitleBarImageCenterOpacity is Bool. WindowTitleBarImageLeft, without the
            // Opacity suffix, is String.
            s_terminalConnectionMacProperties.Add("WindowTitleBarImageLeftOpacity", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("WindowTitleBarImageCenterOpacity", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("UserAgent", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("RDPDefaultScreenshotCaptureMethod", ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionMacProperties.Add("LogErrorSessionDialogFailToOpen", ConnectionLoaderPropertyType.Int);
            s_terminalConnectionMacProperties.Add("ResetKeyModifierStateOnConnect", ConnectionLoaderPropertyType.String);
            s_terminalConnectionMacProperties.Add("VPNCiscoIPSecUseGroupPasswordEnabled", ConnectionLoaderPropertyType.String);
            // This is the last of the 119 entries. A new property takes its own Add call with a
            // name unlike every name already added; the list as written repeats none.
            s_terminalConnectionMacProperties.Add("VPNCiscoIPSecPhase1DHGroup", ConnectionLoaderPropertyType.Enum);
        }
    }
}
