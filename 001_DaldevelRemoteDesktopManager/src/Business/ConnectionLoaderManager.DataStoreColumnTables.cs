/*
 * Fills two static lookup tables, each pairing a DataStore connection column identifier with a
 * ConnectionLoaderPropertyType tag (String, Bool, Enum, Int, ByteArray or Complex).
 * fillAllAvailableProperties adds 94 entries to allAvailableProperties, and
 * fillDataAvailableProperties adds 31 entries to terminalSesionAvailableProperties. Neither method
 * reads or returns anything, so their only effect is the contents of those shared static fields,
 * which belong to the partial class and must already exist before either method runs. Four column
 * identifiers appear in both tables, tagged String in each, so a column can belong to both sets at
 * once.
 */
using System;
using System.Web;

using Daldevel.RemoteDesktopManager.Business.ConnectionLoaders;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        #region Private Methods

        /// <summary>
        /// Adds the 94 entries of the general table, one Add call per column with no checks or
        /// branching. Each key appears once in this list, so one call on an empty collection leaves
        /// exactly 94 entries. Calling it again on the same collection adds every key a second
        /// time; how that is handled depends on the collection's Add, so it should run once per
        /// collection.
        /// </summary>
        private static void fillAllAvailableProperties()
        {
            // The tag is chosen per column and does not follow a column's apparent numeric
            // meaning. For example, the port, desktop size and screen area columns are tagged
            // String, while video quality and remote forwarded port are tagged Int.
            allAvailableProperties.Add(DataStore.ConnectionColumnDescription, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnHost, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnPort, ConnectionLoaderPropertyType.String);
            // Columns that act as on/off switches, such as Multi, NLA, compression and cache, are
            // tagged Bool throughout this table.
            allAvailableProperties.Add(DataStore.ConnectionColumnMulti, ConnectionLoaderPropertyType.Bool);
            // Protocol is tagged Enum, which sets it apart from RDPProtocol further down; that
            // column is tagged String.
            allAvailableProperties.Add(DataStore.ConnectionColumnProtocol, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnUser, ConnectionLoaderPropertyType.String);
            // The plain Password column is tagged String. ByteArrayPassword, added later, is the
            // only ByteArray entry in either table, so the two password columns carry different
            // tags.
            allAvailableProperties.Add(DataStore.ConnectionColumnPassword, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnDomain, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnSecurityLayer, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnNLA, ConnectionLoaderPropertyType.Bool);
            // Span is tagged String here even though it sits among Bool and Enum display settings;
            // keep the tag in step with the column's stored form when editing.
            allAvailableProperties.Add(DataStore.ConnectionColumnSpan, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnEnableCompression, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnUseCache, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnColorProfondeur, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnByteArrayPassword, ConnectionLoaderPropertyType.ByteArray);
            allAvailableProperties.Add(DataStore.ConnectionColumnRDPProtocol, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnFileTransfert, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnStartCmd, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnAllowPrinting, ConnectionLoaderPropertyType.Bool);
            // SpecialDirectories is tagged Int, the first Int entry in this table; the other Int
            // entries are RemotePortForwarded, VideoQuality, ErrorDialogDisplayMode, RepeatCount,
            // KeyCodeToSendCount and SmartcardCertificateIndex.
            allAvailableProperties.Add(DataStore.ConnectionColumnSpecialDirectories, ConnectionLoaderPropertyType.Int);
            allAvailableProperties.Add(DataStore.ConnectionColumnSmartCards, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnSCPorts, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnKerberosServerName, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnConnectWithData, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnForwardScript, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnForwardUseRDPPasswordInsteadofSQL, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnForward, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnForwardRemote, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnClipboardShareMode, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnDisableAll, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnKioskMode, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnRemotePortForwarded, ConnectionLoaderPropertyType.Int);
            allAvailableProperties.Add(DataStore.ConnectionColumnShareFolder, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnSoundQuality, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnScreenMode, ConnectionLoaderPropertyType.Enum);
            // ComplexProperties is the only column tagged Complex in either table.
            allAvailableProperties.Add(DataStore.ConnectionColumnComplexProperties, ConnectionLoaderPropertyType.Complex);
            allAvailableProperties.Add(DataStore.ConnectionColumnShareFolderPath, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnVideoQuality, ConnectionLoaderPropertyType.Int);
            allAvailableProperties.Add(DataStore.ConnectionColumnServerSoundRedirection, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnReconnectIfConnectionLost, ConnectionLoaderPropertyType.Bool);
            // ExtraArguments is one of the four columns also added to
            // terminalSesionAvailableProperties; both tables tag it String, so a change here
            // should be mirrored there.
            allAvailableProperties.Add(DataStore.ConnectionColumnExtraArguments, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnGatewayHostname, ConnectionLoaderPropertyType.String);
            // The ConsoleSessionType columns are split into two runs: Unknown, Return, Connect and
            // Disconnect here, and Logon, Logoff, Lock and Unlock further down. All eight are
            // tagged Bool.
            allAvailableProperties.Add(DataStore.ConnectionColumnConsoleSessionTypeUnknown, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnConsoleSessionTypeReturn, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnConsoleSessionTypeConnect, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnConsoleSessionTypeDisconnect, ConnectionLoaderPropertyType.Bool);
            // The gateway columns (hostname, password, username, domain and the RdClient hostname
            // setting) are all tagged String and are not next to each other in this list.
            allAvailableProperties.Add(DataStore.ConnectionColumnGatewayPassword, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnConnectToConsole, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnReverseScale, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnGatewayUsername, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnGatewayDomain, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnShareFolderDriveLetter, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnGatewayHostnameSettingsRdClient, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnRedirectionAuthentication, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnRenamePC, ConnectionLoaderPropertyType.String);
            // DesktopSizeWidth and DesktopSizeHeight are both tagged String, but they are added
            // far apart, with the height entry several lines below the width entry.
            allAvailableProperties.Add(DataStore.ConnectionColumnDesktopSizeWidth, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnNetworkConnectionType, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnAuthenticationLevel, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnPublicMode, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnEnableWindowsKey, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnDesktopSizeHeight, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnSelectedMonitors, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnPrint, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnErrorDialogDisplayMode, ConnectionLoaderPropertyType.Int);
            allAvailableProperties.Add(DataStore.ConnectionColumnFullScreen, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnChangeResolution, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnWallpaper, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnSessionID, ConnectionLoaderPropertyType.String);
            // The four ScreenArea columns (X, Y, Width, Height) are all tagged String, with
            // MacroType inserted between Y and Width.
            allAvailableProperties.Add(DataStore.ConnectionColumnScreenAreaX, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnScreenAreaY, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnMacroType, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnScreenAreaWidth, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnScreenAreaHeight, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnRepeatCount, ConnectionLoaderPropertyType.Int);
            allAvailableProperties.Add(DataStore.ConnectionColumnReconnectionEnabled, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnAutomaticRecordingPath, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnSaveSessionToFilePath, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnVideoMode, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnKeyCodeToSendCount, ConnectionLoaderPropertyType.Int);
            allAvailableProperties.Add(DataStore.ConnectionColumnListeningPort, ConnectionLoaderPropertyType.String);
            // AltFullScreen is tagged String here while FullScreen above is tagged Bool. It is
            // also one of the four columns shared with the terminal session table.
            allAvailableProperties.Add(DataStore.ConnectionColumnAltFullScreen, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnRecordingAudioEncoder, ConnectionLoaderPropertyType.String);
            // This is the second run of ConsoleSessionType columns, with the same Bool tag as the
            // first run.
            allAvailableProperties.Add(DataStore.ConnectionColumnConsoleSessionTypeLogon, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnConsoleSessionTypeLogoff, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnConsoleSessionTypeLock, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnConsoleSessionTypeUnlock, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnMacroTiming, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnEnableAutomaticRecording, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnEnableSaveSessionToFile, ConnectionLoaderPropertyType.Bool);
            allAvailableProperties.Add(DataStore.ConnectionColumnRecordingVideoEncoder, ConnectionLoaderPropertyType.Enum);
            allAvailableProperties.Add(DataStore.ConnectionColumnEnableViewOnly, ConnectionLoaderPropertyType.Bool);
            // RecordingAudioEncoderExtraArgument is another column shared with the terminal
            // session table, tagged String in both. RecordingAudioEncoder is String while
            // RecordingVideoEncoder is Enum.
            allAvailableProperties.Add(DataStore.ConnectionColumnRecordingAudioEncoderExtraArgument, ConnectionLoaderPropertyType.String);
            allAvailableProperties.Add(DataStore.ConnectionColumnJumpHost, ConnectionLoaderPropertyType.Enum);
            // This is the last entry in the general table. New columns are added by appending a
            // line here with the matching tag.
            allAvailableProperties.Add(DataStore.ConnectionColumnSmartcardCertificateIndex, ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Adds 31 entries to terminalSesionAvailableProperties, not to a field named after the
        /// method. Like the general fill, it only adds entries, each key appears once in its own
        /// list, and a second call on the same collection repeats every key.
        /// </summary>
        private static void fillDataAvailableProperties()
        {
            // Most entries here are columns that never appear in allAvailableProperties, so this
            // table cannot be treated as a subset of the general one.
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnANSIFileLocation, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnInitialCommand, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnKeyboardHook, ConnectionLoaderPropertyType.Enum);
            // ExtraArguments is shared with the general table and tagged String in both. StartCmd,
            // AltFullScreen and RecordingAudioEncoderExtraArgument below are the other three
            // shared columns.
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnExtraArguments, ConnectionLoaderPropertyType.String);
            // KeepaliveCount is the only Int entry in this table; every other entry is String,
            // Enum or Bool.
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnKeepaliveCount, ConnectionLoaderPropertyType.Int);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnKeyboardLanguage, ConnectionLoaderPropertyType.Enum);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnStartCmd, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnAutoCloseSession, ConnectionLoaderPropertyType.Enum);
            // The three keyboard string settings, KeyboardPSArg, KeyboardPSO2 and KeyboardPSO1,
            // are added in that order and are separated by Enum entries.
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnKeyboardPSArg, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnNetworkSecurityProtocol, ConnectionLoaderPropertyType.Enum);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnKeyboardPSO2, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnTerminalEmulation, ConnectionLoaderPropertyType.Enum);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnKeyboardPSO1, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnSocketProxyType, ConnectionLoaderPropertyType.Enum);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnCommandLine, ConnectionLoaderPropertyType.String);
            // CertificateToUse is tagged Enum, like KeyboardHook, KeyboardLanguage,
            // AutoCloseSession, NetworkSecurityProtocol, TerminalEmulation and SocketProxyType.
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnCertificateToUse, ConnectionLoaderPropertyType.Enum);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnCaptureDirPath, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnStartingDirectory, ConnectionLoaderPropertyType.String);
            // The Bool entries in this table are SplitUserDomain, UsePredefinedCredentials,
            // RemoteSource, SkipFTPCheckDir, ResetConnectionTime and DoNotConnectAdmin.
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnSplitUserDomain, ConnectionLoaderPropertyType.Bool);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnUsePredefinedCredentials, ConnectionLoaderPropertyType.Bool);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnRemoteSource, ConnectionLoaderPropertyType.Bool);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnSkipFTPCheckDir, ConnectionLoaderPropertyType.Bool);
            // Beep is tagged String, not Bool, so its stored value is handled as text.
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnBeep, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnServicePriority, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnMacAddress, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnKeyCodeToSend, ConnectionLoaderPropertyType.String);
            // RDPPort is a separate column from the Port column in the general table. Both are
            // tagged String.
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnRDPPort, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnAltFullScreen, ConnectionLoaderPropertyType.String);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnResetConnectionTime, ConnectionLoaderPropertyType.Bool);
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnRecordingAudioEncoderExtraArgument, ConnectionLoaderPropertyType.String);
            // This is the last terminal session entry and the only place DoNotConnectAdmin is
            // registered.
            terminalSesionAvailableProperties.Add(DataStore.ConnectionColumnDoNotConnectAdmin, ConnectionLoaderPropertyType.Bool);
        }

        #endregion
    }
}
