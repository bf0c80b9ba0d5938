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
        /// Fills the shared key table with one entry per stored setting name, pairing the name with
        /// the kind the loader uses to read and write its value. Nothing is checked before each
        /// Add, so a second call repeats every Add against the same collection. Call it once,
        /// before any load or save looks up a kind. A stored key absent from this list has no kind
        /// registered here.
        /// </summary>
        private static void InitializeLoaderPropertyNamesAndTypes()
        {
            // Keys are the exact setting names as written, so spelling and letter case must match
            // the stored property names.
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("Filename", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("Port", ConnectionLoaderPropertyType.Int);
            // This Bool key and the matching End key further down bracket the two StringArray keys
            // in registration order. Code that walks the entries in order needs these four to stay
            // together and in this sequence.
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TestStringArrayInsideDataBegin", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TestStringArrayToBeSaved", ConnectionLoaderPropertyType.StringArray);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TestStringArrayToBeLoaded", ConnectionLoaderPropertyType.StringArray);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TestStringArrayInsideDataEnd", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("AllConnections", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("HyperVConsoleMode", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ApplyResolutionOnFullScreen", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TerminalEmulation", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ColorMode", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("SendKeyCtrlAltDelModifierKey", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("SendRealKeyCtrlAltDelBecauseConnectionIsNotSecured", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TestStringArrayInsideData2Begin", ConnectionLoaderPropertyType.StringArray);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TestStringArrayToBeSaved2", ConnectionLoaderPropertyType.StringArray);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("DerivationFunction", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("AutoFillOnSessionOpen", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("AutoConnectToWebSocket", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("FailOverServers", ConnectionLoaderPropertyType.Enum);
            // Numbered name and value keys do not share a kind. Name1 and Value1 are Enum, while
            // Name2 is String and Value2 is Bool. Set a new numbered pair's kinds key by key
            // rather than copying a sibling's.
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CustomValuesName1", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CustomValuesValue1", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("RemoteGatewayMac", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CaptureMouse", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CustomValuesName2", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CustomValuesValue2", ConnectionLoaderPropertyType.Bool);
            // CredSSPSupport, CredSSPSupportEx and CredSSPSupportEx2 are three distinct keys with
            // different kinds: Bool, Enum and Enum. Each suffixed name is looked up on its own, so
            // changing one entry's kind leaves the others untouched.
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CredSSPSupport", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CredSSPSupportEx", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ModifyConnectionBarFont", ConnectionLoaderPropertyType.Enum);
            // The trailing O makes these names distinct from the StringArray keys above. They are
            // registered as String, so a value stored under the O name is read as a single text
            // and not as a list.
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TestStringArrayToBeSavedO", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TestStringArrayToBeLoadedO", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TestStringArrayToBeSaved2O", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("FailOverServersColor", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("DisconnectMsgButton1", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("DisconnectMsgButton2", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("WebSocketPort", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("OverrideInternetExplorerEmulationMode", ConnectionLoaderPropertyType.Int);
            // CachedCredentialsSupport, CachedCredentialsSupportEx and CachedCredentialsSupportEx2
            // map to Int, Bool and Enum respectively. Look up the exact suffixed key rather than
            // assuming the base key's kind.
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CachedCredentialsSupport", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CachedCredentialsSupportEx", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("AutoTryConnectNextAvailableAzureNode", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ConfirmCloseSupportedGateway", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ResetMouseCursor", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ConfirmCloseSupportedSessionType", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("Timeout", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CausePanelToInvokeActionOnMouseMove", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CausePanelToInvokeActionOnMouseMoveType", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ForceUseCredSSP", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ServicePlayerGetUsernameTimeout", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("FavorIPv6", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CachedCredentialsSupportEx2", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("UseGlobalProxyDefault", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CredSSPSupportEx2", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ResolutionScaleFactor", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CaptureMode", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("AmtDefaultServerCertificateHash", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("OverrideInternetExplorerEmulationModeValue", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("UserExperience", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("EnforceServerPublicKeyValidation", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNConnectionType", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNNetworkConnectToSpecifiedSSID", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNHandleKeepAliveCISCO", ConnectionLoaderPropertyType.Int);
            // This is the only entry in the method registered as Complex. Any reader or writer for
            // that kind is exercised by this key alone among those listed here.
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNCiscoUseCertificateEnabled", ConnectionLoaderPropertyType.Complex);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNOn", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNAutoOff", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ServiceAccountUsernameCachingInterval", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("RemoteSerialPortHost", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("SendCredentialsMode", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("RemoteSerialPortBaud", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("SendCredentialsModeEx", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNHandleKeepAlive", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("RemoteSerialPortStopBits", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("RemoteSerialPortParity", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("RemoteSerialPortFlowControl", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("UsernameTemplate", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("AllowWindowAutoRaiseLostFocus", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CachedCredentialAutoStartSupportedGateway", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("EnablePolicyHardening", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("DisableErrorSessionDialogOnSessionLost", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("EnableExtendedErrorSessionDialog", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("EnablePasswordMask", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ClientCredentialBridging", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("FreeRDPDefaultClass", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("WindowRDPTransportIP", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("TS3391014", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("UseLocalLauncherWhenRequired", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ClientCredentialType", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("NetBIOSDomainName", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ServerCredManagementPage", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ServerCredManagement", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("SmartCardSignatureAlgorithm", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNCiscoUseUsernameOtpEnabled", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNCiscoUseUsernameOtpMode", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("BypassRemoteAppLivenessCheck", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("NLAOnly", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("NetPersistCredScope", ConnectionLoaderPropertyType.Int);
            // The Option key is separate from VPNNetworkConnectToSpecifiedSSID, which is String.
            // This one is Bool, so the two are stored and parsed independently.
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNNetworkConnectToSpecifiedSSIDOption", ConnectionLoaderPropertyType.Bool);
            // The longer name is a separate key from CausePanelToInvokeActionOnMouseMove (String)
            // and its Type key (Int). Here it is registered as Bool, since prefix-sharing names
            // never inherit a kind.
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("CausePanelToInvokeActionOnMouseMoveResizeIgnoreMouseMove", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("EnableCustomPasswordScrambling", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("EnableCustomUsernameScrambling", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("UseRDP6FeatureDetection", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("FreeRDPAddDynamicChannel", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("MicrosoftFixesRdpAcl", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("WindowTitleBarImageLeft", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("WindowTitleBarStartColorRight", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("EnhancedModeDesktopMaxWidth", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("IgnoreMouseMoveEventNoMovement", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("RDP6BitmapCompression", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ShowDesktopResizeFlyingCornerArrows", ConnectionLoaderPropertyType.Enum);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNNetworkConnectCompleteNotifyDelay", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ExternalClientCodePage", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("SynchronizeKeyboardLayout", ConnectionLoaderPropertyType.Int);
            // The settings loader uses the kind set on each line to read and write that key's
            // value. Changing a key's kind therefore changes how it is read and written from then
            // on, which matters for values already saved under the previous kind.
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ShowSavePassword", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("WindowTitleBarImageLeftOpacity", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("WindowTitleBarImageCenterOpacity", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("UserAgent", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("RDPDefaultScreenshotCaptureMethod", ConnectionLoaderPropertyType.Bool);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("LogErrorSessionDialogFailToOpen", ConnectionLoaderPropertyType.Int);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("ResetKeyModifierStateOnConnect", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNCiscoIPSecUseGroupPasswordEnabled", ConnectionLoaderPropertyType.String);
            c5abfcd6168cf0d059bf8007fb3cfe63b.Add("VPNCiscoIPSecPhase1DHGroup", ConnectionLoaderPropertyType.Enum);
        }
    }
}
