/*
 * Builds a chain of advanced-settings contracts for a Remote Desktop client. Each numbered
 * interface from 2 to 8 extends the one before it and adds only its own members, so anything typed
 * as IMsRdpClientAdvancedSettings8 carries every property of the chain. Code that needs only older
 * members can take a narrower interface from the chain. Most values are int or uint codes and
 * sizes, the newer switches are bool, and strings hold layouts, paths, document names and a
 * password.
 */
using System;
using Daldevel.RemoteDesktopManager;

namespace Core
{
    public interface IMsRdpClientAdvancedSettings
    {
        int Compress { get; set; }
        /// <summary>
        /// BitmapPeristence and BitmapPersistence, which is declared further down, are two separate
        /// properties, so an implementer must supply both.
        /// </summary>
        int BitmapPeristence { get; set; }
        int allowBackgroundInput { get; set; }
        string KeyBoardLayoutStr { get; set; }
        string PluginDlls { get; set; }
        string IconFile { get; set; }
        int IconIndex { get; set; }
        int ContainerHandledFullScreen { get; set; }
        int DisableRdpdr { get; set; }
        int SmoothScroll { get; set; }
        int AcceleratorPassthrough { get; set; }
        int ShadowBitmap { get; set; }
        int TransportType { get; set; }
        int SasSequence { get; set; }
        int EncryptionEnabled { get; set; }
        int DedicatedTerminal { get; set; }
        int RDPPort { get; set; }
        int EnableMouse { get; set; }
        int DisableCtrlAltDel { get; set; }
        int EnableWindowsKey { get; set; }
        int DoubleClickDetect { get; set; }
        int MaximizeShell { get; set; }
        int HotKeyFullScreen { get; set; }
        int HotKeyCtrlEsc { get; set; }
        int HotKeyAltEsc { get; set; }
        int HotKeyAltTab { get; set; }
        int HotKeyAltShiftTab { get; set; }
        int HotKeyAltSpace { get; set; }
        int HotKeyCtrlAltDel { get; set; }
        int orderDrawThreshold { get; set; }
        int BitmapCacheSize { get; set; }
        int BitmapVirtualCacheSize { get; set; }
        int ScaleBitmapCachesByBPP { get; set; }
        int NumBitmapCaches { get; set; }
        int CachePersistenceActive { get; set; }
        string PersistCacheDirectory { get; set; }
        int brushSupportLevel { get; set; }
        int minInputSendInterval { get; set; }
        int InputEventsAtOnce { get; set; }
        int maxEventCount { get; set; }
        int keepAliveInterval { get; set; }
        int shutdownTimeout { get; set; }
        int overallConnectionTimeout { get; set; }
        int singleConnectionTimeout { get; set; }
        int KeyboardType { get; set; }
        int KeyboardSubType { get; set; }
        int KeyboardFunctionKey { get; set; }
        int WinceFixedPalette { get; set; }
        bool ConnectToServerConsole { get; set; }
        int BitmapPersistence { get; set; }
        int MinutesToIdleTimeout { get; set; }
        bool SmartSizing { get; set; }
        string RdpdrLocalPrintingDocName { get; set; }
        string RdpdrClipCleanTempDirString { get; set; }
        string RdpdrClipPasteInfoString { get; set; }
        /// <summary>
        /// IMsRdpClientNonScriptable also declares ClearTextPassword with the same type, so a class
        /// implementing both can satisfy the two with one public property.
        /// </summary>
        string ClearTextPassword { get; set; }
        bool DisplayConnectionBar { get; set; }
        bool PinConnectionBar { get; set; }
        bool GrabFocusOnConnect { get; set; }
        /// <summary>
        /// This property is set-only, so through this interface the value can be written but never
        /// read back.
        /// </summary>
        string LoadBalanceInfo { set; }
        bool RedirectDrives { get; set; }
        bool RedirectPrinters { get; set; }
        bool RedirectPorts { get; set; }
        bool RedirectSmartCards { get; set; }
        int BitmapVirtualCache16BppSize { get; set; }
        int BitmapVirtualCache24BppSize { get; set; }
        int PerformanceFlags { get; set; }
        /// <summary>
        /// IntPtr holds a native pointer-sized value, which is why System is imported.
        /// </summary>
        IntPtr ConnectWithEndpoint { get; set; }
        bool NotifyTSPublicKey { get; set; }
    }

    /// <summary>
    /// Adds reconnect control on top of every base setting.
    /// </summary>
    public interface IMsRdpClientAdvancedSettings2 : IMsRdpClientAdvancedSettings
    {
        bool CanAutoReconnect { get; set; }
        bool EnableAutoReconnect { get; set; }
        int MaxReconnectAttempts { get; set; }
    }

    public interface IMsRdpClientAdvancedSettings3 : IMsRdpClientAdvancedSettings2
    {
        bool ConnectionBarShowMinimizeButton { get; set; }
        bool ConnectionBarShowRestoreButton { get; set; }
    }

    public interface IMsRdpClientAdvancedSettings4 : IMsRdpClientAdvancedSettings3
    {
        /// <summary>
        /// AuthenticationLevel is a uint here, unlike the int codes of the base interface.
        /// </summary>
        uint AuthenticationLevel { get; set; }
    }

    public interface IMsRdpClientAdvancedSettings5 : IMsRdpClientAdvancedSettings4
    {
        bool RedirectClipboard { get; set; }
        /// <summary>
        /// This AudioRedirectionMode is a uint, while IMsRdpClientSecuredSettings declares an int
        /// member of the same name, and the two stay distinct.
        /// </summary>
        uint AudioRedirectionMode { get; set; }
        bool ConnectionBarShowPinButton { get; set; }
        bool PublicMode { get; set; }
        bool RedirectDevices { get; set; }
        bool RedirectPOSDevices { get; set; }
        int BitmapVirtualCache32BppSize { get; set; }
    }

    public interface IMsRdpClientAdvancedSettings6 : IMsRdpClientAdvancedSettings5
    {
        string AuthenticationServiceClass { get; set; }
        string PCB { get; set; }
        int HotKeyFocusReleaseLeft { get; set; }
        int HotKeyFocusReleaseRight { get; set; }
        /// <summary>
        /// EnableCredSspSupport here and NegotiateSecurityLayer in the seventh interface also
        /// appear on IMsRdpClientNonScriptable3 as bool, so an object implementing both chains can
        /// back each pair with one property.
        /// </summary>
        bool EnableCredSspSupport { get; set; }
        bool EnableTlsSecurity { get; set; }
        uint AuthenticationType { get; set; }
        bool ConnectToAdministerServer { get; set; }
    }

    public interface IMsRdpClientAdvancedSettings7 : IMsRdpClientAdvancedSettings6
    {
        /// <summary>
        /// AudioCaptureRedirectionMode is a bool, whereas the playback, quality and network members
        /// beside it are uint codes.
        /// </summary>
        bool AudioCaptureRedirectionMode { get; set; }
        uint VideoPlaybackMode { get; set; }
        bool EnableSuperPan { get; set; }
        uint SuperPanAccelerationFactor { get; set; }
        bool NegotiateSecurityLayer { get; set; }
        uint AudioQualityMode { get; set; }
        bool RedirectDirectX { get; set; }
        uint NetworkConnectionType { get; set; }
    }

    public interface IMsRdpClientAdvancedSettings8 : IMsRdpClientAdvancedSettings7
    {
        bool BandwidthDetection { get; set; }
        ClientSpec ClientProtocolSpec { get; set; }
    }
}
