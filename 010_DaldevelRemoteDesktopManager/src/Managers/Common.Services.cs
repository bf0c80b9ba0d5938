/*
 * Reads a Remote Desktop (.rdp) settings file line by line and copies the settings it recognises
 * onto an existing Connection and its RDP sub-settings. NormalizeRDFileLine first rewrites each
 * line's key into one form. A single else-if chain then handles the line, and the first branch
 * that matches decides what is written. The small read helpers pull string, int and bool values
 * out of the later keys. Desktop width and height are only gathered during the loop and are turned
 * into a ScreenSize after the whole file has been read, unless an "[rdp11]" line has already
 * forced full screen. An exception while reading ends the import with an error dialog and a false
 * result, and the settings already applied stay on the connection.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using RestSharp;
    using Daldevel.Cloud.ApiWrapper;
    using AndroidX.Core.Content;
    using Business;
    using Daldevel.Crypto;
    using Daldevel.RemoteDesktopManager.Services;
    using Daldevel.RemoteManagement;
    using Daldevel.Utils;
    using Newtonsoft.Json;

    public static partial class ImportExportManager
    {
        /// <summary>
        /// Returns true when the reader reaches its end without an exception, and false otherwise.
        /// Only properties named by recognised lines are overwritten, so unknown keys and unlisted
        /// values such as "audiomode:i:3" leave the caller's existing values. When a key repeats,
        /// the last line wins. Keys that share a property also override each other in file order:
        /// "admin:i:1" followed by "connecttoconsole:i:0" leaves Console false.
        /// </summary>
        public static bool ImportFromRDPFile(Connection connection, StreamReader reader)
        {
            // Width and height stay 0 when the file lacks them, which makes the switch after the
            // loop choose ScreenSize.Default.
            int desktopWidth = 0;
            int desktopHeight = 0;
            // An "[rdp11]" line clears this flag. From then on desktop size lines are ignored and
            // the size mapping after the loop is skipped. Width and height read before that header
            // are still stored but are never used.
            bool readDesktopSize = true;

            try
            {
                // ReadLine returns null at the end of the stream, which ends the loop. An empty
                // stream changes nothing except setting ScreenSize to Default, and still returns
                // true.
                string line = reader.ReadLine();

                while (line is not null)
                {
                    // The key is compared in one form whatever its case, spaces or underscores
                    // ("full address", "full_address" and "Full Address" alike).
                    line = NormalizeRDFileLine(line);

                    // The header has no ':', so normalisation leaves it as written, and it only
                    // matches in exactly this lower-case form.
                    if (line.Equals("[rdp11]"))
                    {
                        // Full screen is applied at once, and the early return after the loop
                        // keeps it from being replaced by the width and height mapping.
                        connection.ScreenSize = ScreenSize.FullScreen;
                        readDesktopSize = false;
                    }
                    else if (line.StartsWith("desktopwidth:i:") && readDesktopSize)
                    {
                        // A value that fails to parse sets desktopWidth to 0, which later falls to
                        // ScreenSize.Default; a later desktopwidth line replaces an earlier one.
                        int.TryParse(line.Substring("desktopwidth:i:".Length), out desktopWidth);
                    }
                    else if (line.StartsWith("desktopheight:i:") && readDesktopSize)
                    {
                        // Same rule as the width: bad text gives 0, and a later line replaces an
                        // earlier one.
                        int.TryParse(line.Substring("desktopheight:i:".Length), out desktopHeight);
                    }
                    else if (line.StartsWith("serverport:i:"))
                    {
                        // A port that does not parse leaves HostPort as it was.
                        if (int.TryParse(line.Substring("serverport:i:".Length), out int newPort))
                            connection.HostPort = newPort;
                    }
                    else if (line.StartsWith("fulladdress:s:"))
                    {
                        // The address is stored with its original case, because normalisation only
                        // changes the key before the first ':'.
                        connection.Url = line.Substring("fulladdress:s:".Length);
                    }
                    else if (line.Equals("redirectdrives:i:1"))
                    {
                        connection.UsesHardDrives = true;
                    }
                    else if (line.Equals("redirectdrives:i:1"))
                    {
                        connection.UsesHardDrives = true;
                    }
                    else if (line.Equals("redirectcomports:i:1"))
                    {
                        connection.UsesSerialPorts = true;
                    }
                    else if (line.Equals("redirectdrives:i:0"))
                    {
                        connection.UsesHardDrives = false;
                    }
                    else if (line.Equals("redirectprinters:i:1"))
                    {
                        connection.UsesPrinters = true;
                    }
                    else if (line.Equals("redirectprinters:i:0"))
                    {
                        connection.UsesPrinters = false;
                    }
                    else if (line.StartsWith("camerastoreredirect:s:"))
                    {
                        // Cameras are switched on only when WmiManager.ContainsCameraID accepts
                        // the listed value. Otherwise RedirectCameras is left as it was; this
                        // branch never sets it false.
                        if (WmiManager.ContainsCameraID(line.Substring("camerastoreredirect:s:".Length)))
                            connection.RDP.RedirectCameras = true;
                    }
                    else if (line.StartsWith("redirectwebauthn:i:"))
                    {
                        connection.RDP.RedirectCameras = true;
                    }
                    else if (line.StartsWith("username:s:"))
                    {
                        // The user name keeps its case. "username:s:" with nothing after it stores
                        // an empty string.
                        connection.RDP.UserName = line.Substring("username:s:".Length);
                    }
                    else if (line.StartsWith("domain:s:"))
                    {
                        // The domain is stored as written, with the same empty-value behaviour as
                        // the user name.
                        connection.RDP.Domain = line.Substring("domain:s:".Length);
                    }
                    else if (line.Equals("admin:i:1"))
                    {
                        connection.Console = true;
                    }
                    else if (line.Equals("admin:i:0"))
                    {
                        connection.Console = false;
                    }
                    else if (line.Equals("connecttoconsole:i:1"))
                    {
                        connection.Console = true;
                    }
                    else if (line.Equals("connecttoconsole:i:0"))
                    {
                        connection.Console = false;
                    }
                    else if (line.Equals("compression:i:0"))
                    {
                        connection.RDP.Compression = false;
                    }
                    else if (line.Equals("compression:i:1"))
                    {
                        connection.RDP.Compression = true;
                    }
                    else if (line.Equals("disablewallpaper:i:1"))
                    {
                        connection.DisableWallpaper = true;
                    }
                    else if (line.Equals("disablewallpaper:i:0"))
                    {
                        connection.DisableWallpaper = false;
                    }
                    else if (line.Equals("disablefullwindowdrag:i:1"))
                    {
                        connection.DisableFullWindowDrag = true;
                    }
                    else if (line.Equals("disablefullwindowdrag:i:0"))
                    {
                        connection.DisableFullWindowDrag = false;
                    }
                    else if (line.Equals("disablemenuanims:i:1"))
                    {
                        connection.DisableMenuAnims = true;
                    }
                    else if (line.Equals("disablemenuanims:i:0"))
                    {
                        connection.DisableMenuAnims = false;
                    }
                    else if (line.Equals("disablethemes:i:1"))
                    {
                        connection.DisableThemes = true;
                    }
                    else if (line.Equals("disablethemes:i:0"))
                    {
                        connection.DisableThemes = false;
                    }
                    else if (line.Equals("disablebitmapcaching:i:0"))
                    {
                        connection.DisableBitmapCache = false;
                    }
                    else if (line.Equals("disablebitmapcaching:i:1"))
                    {
                        connection.DisableBitmapCache = true;
                    }
                    else if (line.Equals("promptforcredentials:i:1"))
                    {
                        connection.PromptCredentials = true;
                    }
                    else if (line.Equals("promptforcredentials:i:0"))
                    {
                        connection.PromptCredentials = false;
                    }
                    else if (line.Equals("networkautodetect:i:1"))
                    {
                        connection.RDP.NetworkAutoDetect = true;
                    }
                    else if (line.Equals("networkautodetect:i:0"))
                    {
                        connection.RDP.NetworkAutoDetect = false;
                    }
                    else if (line.Equals("enablecredsspsupport:i:1"))
                    {
                        connection.RDP.NetworkLevelAuthentication = true;
                    }
                    else if (line.Equals("enablecredsspsupport:i:0"))
                    {
                        connection.RDP.NetworkLevelAuthentication = false;
                    }
                    else if (line.StartsWith("allowdesktopcomposition:i:1"))
                    {
                        connection.DesktopComposition = true;
                    }
                    else if (line.StartsWith("allowdesktopcomposition:i:0"))
                    {
                        connection.DesktopComposition = false;
                    }
                    else if (line.StartsWith("promptforcredentialsonclient:i:1"))
                    {
                        connection.RDP.PromptForCredsOnClient = true;
                    }
                    else if (line.StartsWith("disablecursorsetting:i:1"))
                    {
                        connection.DisableCursorSetting = true;
                    }
                    else if (line.StartsWith("disablecursorsetting:i:0"))
                    {
                        connection.DisableCursorSetting = false;
                    }
                    else if (line.StartsWith("allowfontsmoothing:i:0"))
                    {
                        connection.FontSmoothing = false;
                    }
                    else if (line.StartsWith("allowfontsmoothing:i:1"))
                    {
                        connection.FontSmoothing = true;
                    }
                    else if (line.StartsWith("autoreconnectionenabled:i:0"))
                    {
                        connection.AutoReconnection = false;
                    }
                    else if (line.StartsWith("autoreconnectionenabled:i:1"))
                    {
                        connection.AutoReconnection = true;
                    }
                    else if (line.StartsWith("redirectclipboard:i:0"))
                    {
                        connection.UsesClipboard = false;
                    }
                    else if (line.StartsWith("redirectclipboard:i:1"))
                    {
                        connection.UsesClipboard = true;
                    }
                    else if (line.StartsWith("devicestoredirect:s:"))
                    {
                        // Any devicestoredirect value, even an empty one, switches UsesDevices on;
                        // nothing in this method switches it off.
                        connection.UsesDevices = true;
                    }
                    else if (line.StartsWith("devicestoredirectrdp5:s:"))
                    {
                        // Any devicestoredirectrdp5 value switches smart devices on. Only a later
                        // "redirectsmartcards:i:0" line turns them off again.
                        connection.UsesSmartDevices = true;
                    }
                    else if (line.StartsWith("redirectsmartcards:i:0"))
                    {
                        connection.UsesSmartDevices = false;
                    }
                    else if (line.StartsWith("redirectsmartcards:i:1"))
                    {
                        connection.UsesSmartDevices = true;
                    }
                    else if (line.StartsWith("sessionbpp:i:8"))
                    {
                        connection.ScreenColor = ScreenColor.C256;
                    }
                    else if (line.StartsWith("sessionbpp:i:15"))
                    {
                        connection.ScreenColor = ScreenColor.C15Bits;
                    }
                    else if (line.StartsWith("sessionbpp:i:16"))
                    {
                        connection.ScreenColor = ScreenColor.C16Bits;
                    }
                    else if (line.StartsWith("sessionbpp:i:24"))
                    {
                        connection.ScreenColor = ScreenColor.C24Bits;
                    }
                    else if (line.StartsWith("sessionbpp:i:32"))
                    {
                        connection.ScreenColor = ScreenColor.C32Bits;
                    }
                    else if (line.StartsWith("audiomode:i:0"))
                    {
                        connection.SoundHook = SoundHook.BringToThisComputer;
                    }
                    else if (line.StartsWith("audiomode:i:2"))
                    {
                        connection.SoundHook = SoundHook.DoNotPlay;
                    }
                    else if (line.StartsWith("audiomode:i:1"))
                    {
                        connection.SoundHook = SoundHook.LeaveAtRemoteComputer;
                    }
                    else if (line.StartsWith("audioqualitymode:i:1"))
                    {
                        connection.RDP.AudioQualityMode = RDPAudioQualityMode.Dynamic;
                    }
                    else if (line.StartsWith("audioqualitymode:i:2"))
                    {
                        connection.RDP.AudioQualityMode = RDPAudioQualityMode.Medium;
                    }
                    else if (line.StartsWith("audioqualitymode:i:0"))
                    {
                        connection.RDP.AudioQualityMode = RDPAudioQualityMode.High;
                    }
                    else if (line.StartsWith("keyboardhook:i:0"))
                    {
                        connection.KeyboardHook = KeyboardHook.OnTheLocalComputer;
                    }
                    else if (line.StartsWith("keyboardhook:i:1"))
                    {
                        connection.KeyboardHook = KeyboardHook.OnTheRemoteComputer;
                    }
                    else if (line.StartsWith("keyboardhook:i:2"))
                    {
                        connection.KeyboardHook = KeyboardHook.LocalWithRemoteInput;
                    }
                    else if (line.StartsWith("authenticationlevel:i:0"))
                    {
                        connection.AuthentificationLevel = AuthentificationLevel.ConnectDontWarnMe;
                    }
                    else if (line.StartsWith("authenticationlevel:i:1"))
                    {
                        connection.AuthentificationLevel = AuthentificationLevel.DontConnect;
                    }
                    else if (line.StartsWith("authenticationlevel:i:2"))
                    {
                        connection.AuthentificationLevel = AuthentificationLevel.WarnMe;
                    }
                    else if (line.StartsWith("pinconnectionbar:i:0"))
                    {
                        connection.RDP.BarPinned = false;
                    }
                    else if (line.StartsWith("pinconnectionbar:i:1"))
                    {
                        connection.RDP.BarPinned = true;
                    }
                    else if (line.StartsWith("smartsizing:i:0"))
                    {
                        connection.RDP.ScreenSizingMode = RDPScreenSizingMode.Default;
                    }
                    else if (line.StartsWith("smartsizing:i:1"))
                    {
                        connection.RDP.ScreenSizingMode = RDPScreenSizingMode.Resize;
                    }
                    else if (line.StartsWith("gatewaycredentialssource:i:0"))
                    {
                        connection.RDP.GatewayCredentialsSource = RDPGatewayCredentialsSource.SameAsRDPSession;
                    }
                    else if (line.StartsWith("gatewaycredentialssource:i:1"))
                    {
                        connection.RDP.GatewayCredentialsSource = RDPGatewayCredentialsSource.Smartcard;
                    }
                    else if (line.StartsWith("gatewaycredentialssource:i:10"))
                    {
                        connection.RDP.GatewayCredentialsSource = RDPGatewayCredentialsSource.RDGEmbedOneTimePasswordAuthentication;
                    }
                    else if (line.StartsWith("gatewaycredentialssource:i:5"))
                    {
                        connection.RDP.GatewayCredentialsSource = RDPGatewayCredentialsSource.GatewayAccessToken;
                    }
                    else if (line.StartsWith("gatewayaccesstoken:s:"))
                    {
                        // The token is stored exactly as written, with no trimming, so surrounding
                        // spaces become part of it.
                        connection.RDP.GatewayAccessToken = line.Substring("gatewayaccesstoken:s:".Length);
                    }
                    else if (line.StartsWith("gatewayhostname:s:"))
                    {
                        connection.RDP.GatewayHostname = line.Substring("gatewayhostname:s:".Length);
                    }
                    else if (line.StartsWith("gatewayprofileusagemethod:i:0"))
                    {
                        connection.RDP.GatewayProfileUsageMethod = RDPGatewayProfileUsageMethod.Default;
                    }
                    else if (line.StartsWith("gatewayprofileusagemethod:i:1"))
                    {
                        connection.RDP.GatewayProfileUsageMethod = RDPGatewayProfileUsageMethod.Explicit;
                    }
                    else if (line.StartsWith("gatewayusagemethod:i:0"))
                    {
                        connection.RDP.GatewayUsageMethod = RDPGatewayUsageMethod.DoNotUse;
                    }
                    else if (line.StartsWith("gatewayusagemethod:i:1"))
                    {
                        connection.RDP.GatewayUsageMethod = RDPGatewayUsageMethod.Always;
                    }
                    else if (line.StartsWith("gatewayusagemethod:i:4"))
                    {
                        connection.RDP.GatewayUsageMethod = RDPGatewayUsageMethod.Detect;
                    }
                    else if (line.StartsWith("gatewayusagemethod:i:9"))
                    {
                        connection.RDP.GatewayUsageMethod = RDPGatewayUsageMethod.Default;
                    }
                    else if (line.StartsWith("gatewayusagemethod:i:10"))
                    {
                        connection.RDP.GatewayUsageMethod = RDPGatewayUsageMethod.Use;
                    }
                    else if (line.StartsWith("promptcredentialonce:i:0"))
                    {
                        connection.RDP.PromptCredentialOnce = false;
                    }
                    else if (line.StartsWith("promptcredentialonce:i:1"))
                    {
                        connection.RDP.PromptCredentialOnce = true;
                    }
                    else if (line.StartsWith("usemultimon:i:0"))
                    {
                        connection.RDP.MultiMonitors = false;
                    }
                    else if (line.StartsWith("usemultimon:i:1"))
                    {
                        connection.RDP.MultiMonitors = true;
                    }
                    else if (line.StartsWith("redirectdirectx:i:0"))
                    {
                        connection.RDP.RedirectDirectX = false;
                    }
                    else if (line.StartsWith("redirectdirectx:i:1"))
                    {
                        connection.RDP.RedirectDirectX = true;
                    }
                    else if (line.StartsWith("audiocapturemode:i:0"))
                    {
                        connection.RDP.AudioCaptureRedirectionMode = false;
                    }
                    else if (line.StartsWith("audiocapturemode:i:1"))
                    {
                        connection.RDP.AudioCaptureRedirectionMode = true;
                    }
                    else if (line.StartsWith("videoplaybackmode:i:0"))
                    {
                        connection.RDP.VideoPlaybackMode = RDPVideoPlaybackMode.Disabled;
                    }
                    else if (line.StartsWith("videoplaybackmode:i:1"))
                    {
                        connection.RDP.VideoPlaybackMode = RDPVideoPlaybackMode.Default;
                    }
                    else if (line.StartsWith("connectiontype:i:1"))
                    {
                        connection.RDP.ConnectionType = RDPNetworkConnectionType.Modem;
                    }
                    else if (line.StartsWith("connectiontype:i:2"))
                    {
                        connection.RDP.ConnectionType = RDPNetworkConnectionType.LowSpeedBroadband;
                    }
                    else if (line.StartsWith("connectiontype:i:4"))
                    {
                        connection.RDP.ConnectionType = RDPNetworkConnectionType.Satellite;
                    }
                    else if (line.StartsWith("connectiontype:i:5"))
                    {
                        connection.RDP.ConnectionType = RDPNetworkConnectionType.HighSpeedBroadband;
                    }
                    else if (line.StartsWith("connectiontype:i:6"))
                    {
                        connection.RDP.ConnectionType = RDPNetworkConnectionType.LowSpeedBroadband;
                    }
                    else if (line.StartsWith("connectiontype:i:7"))
                    {
                        connection.RDP.ConnectionType = RDPNetworkConnectionType.HighSpeedBroadband;
                    }
                    else if (line.StartsWith("connectiontype:i:8"))
                    {
                        connection.RDP.ConnectionType = RDPNetworkConnectionType.Satellite;
                    }
                    else if (line.ToLower().StartsWith("biogatewayserver"))
                    {
                        try
                        {
                            // The value has the form "role/instance": "web/2" gives AzureRoleName
                            // "web" and AzureInstanceID 2.
                            string azureInstanceAndRole = line.Substring("biogatewayserver:s:".Length);

                            // With no '/', LastIndexOf returns -1 and Substring(0, -1) throws
                            // ArgumentOutOfRangeException. It is caught below, so nothing is set.
                            int lastIndexOfSlash = azureInstanceAndRole.LastIndexOf('/');
                            string roleString = azureInstanceAndRole.Substring(0, lastIndexOfSlash);
                            int instanceID;

                            // This takes the text after the last '/', so "a/b/3" gives role "a/b"
                            // and instance 3. With "web/x" the role is still stored and the type
                            // set to Azure, but the previous AzureInstanceID is kept.
                            bool hasValideInstanceID = int.TryParse(azureInstanceAndRole.Substring(lastIndexOfSlash + 1, azureInstanceAndRole.Length - lastIndexOfSlash - 1), out instanceID);

                            connection.RDP.AzureRoleName = roleString;

                            if (hasValideInstanceID)
                            {
                                connection.RDP.AzureInstanceID = instanceID;
                            }
                            // The type is set only after the role has been stored, so it is
                            // reached only when no step above threw.
                            connection.RDP.RDPType = RDPType.Azure;
                        }
                        catch
                        {
                            // Azure URI was not valid
                        }
                    }
                    else if (line.ToLower().StartsWith("pcb:s:"))
                    {
                        // The preconnection blob is stored as written, including an empty value.
                        connection.RDP.PreconnectionBlob = line.Substring("pcb:s:".Length);
                    }
                    else if (line.ToLower().StartsWith("remoteapplicationprogram:s:"))
                    {
                        // RemoteApp is switched on only when the program name is not empty.
                        connection.RDP.RemoteApplicationProgram = readRDFileRemoteProgram(line, "remoteapplicationprogram:s:");
                        // An empty program, or a bare "||" that the helper reduces to an empty
                        // string, leaves RemoteApp as it was. This method never turns RemoteApp
                        // off.
                        if (!string.IsNullOrEmpty(connection.RDP.RemoteApplicationProgram))
                            connection.RDP.RemoteApp = true;
                    }
                    else if (line.ToLower().StartsWith("shellworkingdirectory:s:"))
                    {
                        // Values read through readRDFileString are not trimmed:
                        // "shellworkingdirectory:s: C:\work" keeps the leading space.
                        connection.ShellWorkingDirectory = readRDFileString(line, "shellworkingdirectory:s:");
                    }
                    else if (line.ToLower().StartsWith("remoteapplicationcmdline:s:"))
                    {
                        connection.RDP.RemoteApplicationCmdLine = readRDFileString(line, "remoteapplicationcmdline:s:");
                    }
                    else if (line.ToLower().StartsWith("loadbalanceinfo:s:"))
                    {
                        connection.RDP.LoadBalanceInfo = readRDFileString(line, "loadbalanceinfo:s:");
                    }
                    else if (line.ToLower().StartsWith("workspaceid:s:"))
                    {
                        connection.RDP.WorkspaceId = readRDFileString(line, "workspaceid:s:");
                    }
                    else if (line.ToLower().StartsWith("alternatefulladdress:s:"))
                    {
                        connection.RDP.AlternateFullAddress = readRDFileString(line, "alternatefulladdress:s:");
                    }
                    else if (line.ToLower().StartsWith("useredirectionservername:i:"))
                    {
                        // Any non-zero integer counts as true and unparseable text as false:
                        // "useredirectionservername:i:2" gives true, and
                        // "useredirectionservername:i:yes" gives false.
                        connection.RDP.UseRedirectionServerName = readRDFileBool(line, "useredirectionservername:i:");
                    }
                    else if (line.ToLower().StartsWith("bandwidthautodetect:i:"))
                    {
                        connection.RDP.BandWidthAutoDetect = readRDFileBool(line, "bandwidthautodetect:i:");
                    }
                    else if (line.ToLower().StartsWith("alternateshell:s:"))
                    {
                        connection.AlternateShell = readRDFileString(line, "alternateshell:s:");
                    }
                    else if (line.ToLower().StartsWith("autoreconnectmaxretries:i:"))
                    {
                        // A retry count that does not parse is stored as 0 rather than leaving the
                        // previous count.
                        connection.RDP.AutoReconnectionAttempts = readRDFileInt(line, "autoreconnectmaxretries:i:");
                    }
                    else if (line.ToLower().StartsWith("rdgiskdcproxy:i:"))
                    {
                        connection.RDP.RDGIsKDCProxy = readRDFileBool(line, "rdgiskdcproxy:i:");
                    }
                    else if (line.ToLower().StartsWith("kdcproxyname:s:"))
                    {
                        connection.RDP.KDCProxyName = readRDFileString(line, "kdcproxyname:s:");
                    }
                    // The next line is read at the end of the loop body, so the null test in the
                    // while condition is the only normal exit from the loop.
                    line = reader.ReadLine();
                }

                // Full screen set by "[rdp11]" must survive, so the size mapping below is skipped.
                if (readDesktopSize == false)
                {
                    return true;
                }

                // Only exact width and height pairs map to named sizes. A width of 1024 with a
                // height of 700 gives Default, and a width not listed here, such as 1366, goes to
                // the default branch.
                switch (desktopWidth)
                {
                    case 640:
                        connection.ScreenSize = desktopHeight == 480 ? ScreenSize.R640x480 : ScreenSize.Default;
                        break;

                    case 800:
                        connection.ScreenSize = desktopHeight == 600 ? ScreenSize.R800x600 : ScreenSize.Default;
                        break;

                    case 1024:
                        connection.ScreenSize = desktopHeight == 768 ? ScreenSize.R1024x768 : ScreenSize.Default;
                        break;

                    case 1152:
                        connection.ScreenSize = desktopHeight == 864 ? ScreenSize.R1152x864 : ScreenSize.Default;
                        break;

                    case 1280:
                        connection.ScreenSize = desktopHeight == 1024 ? ScreenSize.R1280x1024 : ScreenSize.Default;
                        break;

                    case 1440:
                        connection.ScreenSize = desktopHeight == 900 ? ScreenSize.R1440x900 : ScreenSize.Default;
                        break;

                    case 1600:
                        connection.ScreenSize = desktopHeight == 1200 ? ScreenSize.R1600x1200 : ScreenSize.Default;
                        break;

                    case 1680:
                        connection.ScreenSize = desktopHeight == 1050 ? ScreenSize.R1680x1050 : ScreenSize.Default;
                        break;

                    // A width of 1920 accepts two heights: 1200 gives R1920x1200 and 1080 gives
                    // HD1080ScreenSize; any other height gives Default.
                    case 1920:
                        {
                            if (desktopHeight == 1200)
                            {
                                connection.ScreenSize = ScreenSize.R1920x1200;
                            }
                            else if (desktopHeight == 1080)
                            {
                                connection.ScreenSize = ScreenSize.HD1080ScreenSize;
                            }
                            else
                            {
                                connection.ScreenSize = ScreenSize.Default;
                            }
                            break;
                        }

                    default:
                        {
                            connection.ScreenSize = ScreenSize.Default;
                            break;
                        }
                }

                return true;
            }
            catch
            {
                // Every exception from the reader or from applying a line lands here, except Azure
                // parse failures, which are caught above. Settings applied before the failing line
                // remain on the connection.
                DialogManager.ShowError(Properties.MsgResources.InvalidRemoteDesktopSession, null, null);
                return false;
            }
        }

        /// <summary>
        /// The line with its key (the text before the first ':') in lower case, without spaces
        /// or underscores; the value is kept as it is.
        /// </summary>
        private static string NormalizeRDFileLine(string line)
        {
            // Only the first ':' splits key from rest, so the colons inside a value such as "full
            // address:s:host:3389" are left alone.
            int index = line.IndexOf(':');
            // A line with no ':', such as a section header or a blank line, is returned unchanged,
            // as is a line that starts with ':'.
            if (index <= 0)
                return line;

            // "Full Address:s:MyHost" becomes "fulladdress:s:MyHost". The type letter and value
            // after the first ':' keep their case, so "desktopwidth:I:800" matches no branch.
            return line.Substring(0, index).Replace(" ", string.Empty).Replace("_", string.Empty).ToLowerInvariant() + line.Substring(index);
        }

        /// <summary>
        /// The value of an RDP file line ("name:type:value"): the text after the given key.
        /// </summary>
        private static string readRDFileString(string line, string key)
        {
            // Callers pass a line already known to start with key, so the value is just the rest
            // of the line. A line that is exactly the key, such as "workspaceid:s:", yields an
            // empty string instead of throwing.
            return line.Length > key.Length ? line.Substring(key.Length) : string.Empty;
        }

        private static bool readRDFileBool(string line, string key)
        {
            // The result is true for any non-zero value, including negative ones such as -1, and
            // false for 0 or text that does not parse.
            return readRDFileInt(line, key) != 0;
        }

        private static int readRDFileInt(string line, string key)
        {
            int value;
            // Surrounding spaces are removed before parsing, so "autoreconnectmaxretries:i: 5 "
            // gives 5. TryParse leaves value 0 on failure, so missing or bad text reads as 0.
            int.TryParse(readRDFileString(line, key).Trim(), out value);
            return value;
        }

        /// <summary>
        /// The remote program without the "||" that marks a registered RemoteApp alias.
        /// </summary>
        private static string readRDFileRemoteProgram(string line, string key)
        {
            // The value is trimmed before the check, so " ||calc" gives "calc".
            string program = readRDFileString(line, key).Trim();
            // Only the first two characters are removed: "||" alone gives an empty string, and
            // "|||x" gives "|x".
            return program.StartsWith("||") ? program.Substring(2) : program;
        }
    }
}
