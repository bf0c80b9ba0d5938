using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ImportExportManager
    {
        #region Private


        /// <summary>
        /// Handles one line of a saved connection file: the first rule that matches sets its field
        /// on ritem and returns, so at most one setting is applied per line. Lines that match no
        /// rule are ignored. The width, height and RDP flag are passed by ref because they must
        /// carry over from one line to the next across repeated calls.
        /// </summary>
        private static void HandleRDPOptions(string line, Daldevel.RemoteDesktopManager.Business.Connection ritem, ref bool itsAnRDP, ref int windowSizeHeight, ref int windowSizeWidth)
        {

            int result;
            string azureTenant;
            int instanceid;

            // This line switches the width and height rules below on or off through itsAnRDP.
            // Window size lines that arrive before it, or while the flag is false, are skipped.
            if (line.Equals(Strings.Get(52545)))
            {
                ritem.ScreenSize = (ScreenSize)Numbers.Get(1);
                itsAnRDP = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52562)) && itsAnRDP)
            {
                // When parsing fails, TryParse still writes 0 into windowSizeWidth, which
                // overwrites any earlier value. The caller sees 0, not the previous width.
                int.TryParse(line.Substring(Numbers.Get(1605)), out windowSizeWidth);
                return;
            }

            if (line.StartsWith(Strings.Get(52514)) && itsAnRDP)
            {
                // The same rule applies to height: a value that does not parse resets
                // windowSizeHeight to 0.
                int.TryParse(line.Substring(Numbers.Get(1606)), out windowSizeHeight);
                return;
            }

            if (line.StartsWith(Strings.Get(52541)))
            {
                // A port that does not parse leaves HostPort unchanged. This differs from the
                // width and height rules above, which reset to 0.
                if (!int.TryParse(line.Substring(Numbers.Get(1604)), out result)) return;
                ritem.HostPort = Convert.ToInt32(result);
                return;
            }

            if (line.StartsWith(Strings.Get(52482)))
            {
                // Substring assumes the line is at least as long as the prefix offset. Because the
                // line matched by StartsWith, a longer prefix guarantees that.
                ritem.Url = line.Substring(Numbers.Get(1605));
                return;
            }

            // Some settings have more than one exact-match line that sets the same field. Each
            // rule must stay an exact Equals match, or a line could be captured by the wrong rule.
            if (line.Equals(Strings.Get(52498)))
            {
                ritem.UsesHardDrives = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52719)))
            {
                ritem.UsesHardDrives = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52730)))
            {
                ritem.UsesDevices = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52688)))
            {
                ritem.UsesHardDrives = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52653)))
            {
                ritem.UsesPrinters = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52664)))
            {
                ritem.UsesPrinters = Numbers.Get(0) != 0;
                return;
            }

            // This rule matches on StartsWith only. Any value after the key sets RedirectCameras
            // to the same result, so the value itself is never read.
            if (line.StartsWith(Strings.Get(52631)))
            {
                ritem.RDP.RedirectCameras = Numbers.Get(1) != 0;
                return;
            }

            // The user name is everything after the fixed offset, taken as it stands with no
            // trimming. An empty remainder stores an empty string.
            if (line.StartsWith(Strings.Get(52322)))
            {
                ritem.RDP.UserName = line.Substring(Numbers.Get(1601));
                return;
            }

            if (line.StartsWith(Strings.Get(52342)))
            {
                ritem.RDP.Domain = line.Substring(Numbers.Get(1599));
                return;
            }

            if (line.Equals(Strings.Get(52344)))
            {
                // Four separate exact lines write Console, two setting true and two setting false.
                // The value comes from whichever of them appears last in the file.
                ritem.Console = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52305)))
            {
                ritem.Console = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52270)))
            {
                ritem.Console = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52227)))
            {
                ritem.Console = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52452)))
            {
                ritem.RDP.Compression = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52468)))
            {
                ritem.RDP.Compression = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52420)))
            {
                ritem.DisableWallpaper = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52434)))
            {
                ritem.DisableWallpaper = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52392)))
            {
                ritem.DisableFullWindowDrag = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52367)))
            {
                ritem.DisableFullWindowDrag = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53090)))
            {
                ritem.DisableMenuAnims = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53115)))
            {
                ritem.DisableMenuAnims = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53072)))
            {
                ritem.DisableThemes = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53037)))
            {
                ritem.DisableThemes = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53054)))
            {
                ritem.DisableBitmapCache = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53021)))
            {
                ritem.DisableBitmapCache = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53232)))
            {
                ritem.PromptCredentials = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53205)))
            {
                ritem.PromptCredentials = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53166)))
            {
                ritem.RDP.NetworkAutoDetect = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53124)))
            {

                ritem.RDP.NetworkAutoDetect = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53138)))
            {
                ritem.RDP.NetworkLevelAuthentication = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52853)))
            {
                ritem.RDP.NetworkLevelAuthentication = Numbers.Get(0) != 0;
                return;
            }

            // From here on, most rules use StartsWith on the whole line. A key that is a prefix of
            // another key must come after the longer key, or it will capture the longer key's
            // lines. Keep that in mind when reordering rules or adding new ones.
            if (line.StartsWith(Strings.Get(52812)))
            {
                ritem.DesktopComposition = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52770)))
            {
                ritem.DesktopComposition = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52736)))
            {
                ritem.RDP.PromptForCredsOnClient = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52975)))
            {
                ritem.DisableCursorSetting = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52928)))
            {
                ritem.DisableCursorSetting = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52901)))
            {
                ritem.FontSmoothing = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52924)))
            {
                ritem.FontSmoothing = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52887)))
            {
                ritem.AutoReconnection = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51562)))
            {
                ritem.AutoReconnection = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51529)))
            {
                ritem.UsesClipboard = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51495)))
            {
                ritem.UsesClipboard = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51517)))
            {
                ritem.UsesSmartDevices = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51466)))
            {
                ritem.UsesSmartDevices = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51683)))
            {
                ritem.UsesSerialPorts = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51710)))
            {
                ritem.UsesSerialPorts = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51669)))
            {
                // Each enum rule casts a fixed number to the enum type instead of parsing the
                // value written in the line. Only lines whose key and value together match a
                // prefix are recognised. Unrecognised values leave the current setting in place.
                ritem.ScreenColor = (ScreenColor)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51621)))
            {
                ritem.ScreenColor = (ScreenColor)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51636)))
            {
                ritem.ScreenColor = (ScreenColor)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51591)))
            {
                ritem.ScreenColor = (ScreenColor)Numbers.Get(9);

                return;
            }

            if (line.StartsWith(Strings.Get(51606)))
            {
                ritem.ScreenColor = (ScreenColor)Numbers.Get(10);

                return;
            }

            if (line.StartsWith(Strings.Get(51297)))
            {
                ritem.SoundHook = (SoundHook)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51319)))
            {
                ritem.SoundHook = (SoundHook)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51269)))
            {
                ritem.SoundHook = (SoundHook)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51275)))
            {
                ritem.RDP.AudioQualityMode = (RDPAudioQualityMode)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51238)))
            {
                ritem.RDP.AudioQualityMode = (RDPAudioQualityMode)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51261)))
            {
                ritem.RDP.AudioQualityMode = (RDPAudioQualityMode)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51208)))
            {
                ritem.KeyboardHook = (KeyboardHook)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51227)))
            {
                ritem.KeyboardHook = (KeyboardHook)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51434)))
            {
                ritem.KeyboardHook = (KeyboardHook)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51397)))
            {
                ritem.AuthentificationLevel = (AuthentificationLevel)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51420)))
            {
                ritem.AuthentificationLevel = (AuthentificationLevel)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51383)))
            {
                ritem.AuthentificationLevel = (AuthentificationLevel)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51342)))
            {
                ritem.RDP.BarPinned = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51359)))
            {
                ritem.RDP.BarPinned = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52076)))
            {
                ritem.RDP.ScreenSizingMode = (RDPScreenSizingMode)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(52095)))
            {
                // This cast uses a number outside the small set (0, 1, 4, 8, 9, 10) used by the
                // other enum rules. Check it against RDPScreenSizingMode before changing that
                // enum.
                ritem.RDP.ScreenSizingMode = (RDPScreenSizingMode)Numbers.Get(1596);
                return;
            }

            if (line.StartsWith(Strings.Get(52052)))
            {
                ritem.RDP.GatewayCredentialsSource = (RDPGatewayCredentialsSource)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(52011)))
            {
                ritem.RDP.GatewayCredentialsSource = (RDPGatewayCredentialsSource)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51982)))
            {
                ritem.RDP.GatewayCredentialsSource = (RDPGatewayCredentialsSource)Numbers.Get(10);
                return;
            }

            if (line.StartsWith(Strings.Get(52205)))
            {
                ritem.RDP.GatewayCredentialsSource = (RDPGatewayCredentialsSource)Numbers.Get(8);
                return;
            }

            if (line.StartsWith(Strings.Get(52160)))
            {
                // The gateway token and host name are stored as raw text after the offset. Quoting
                // and whitespace in the file go through unchanged.
                ritem.RDP.GatewayAccessToken = line.Substring(Numbers.Get(1611));
                return;
            }

            if (line.StartsWith(Strings.Get(52190)))
            {
                ritem.RDP.GatewayHostname = line.Substring(Numbers.Get(1608));
                return;
            }

            if (line.StartsWith(Strings.Get(52139)))
            {
                ritem.RDP.GatewayProfileUsageMethod = (RDPGatewayProfileUsageMethod)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(52105)))
            {
                ritem.RDP.GatewayProfileUsageMethod = (RDPGatewayProfileUsageMethod)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51823)))
            {
                ritem.RDP.GatewayUsageMethod = (RDPGatewayUsageMethod)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51780)))
            {
                ritem.RDP.GatewayUsageMethod = (RDPGatewayUsageMethod)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51805)))
            {
                ritem.RDP.GatewayUsageMethod = (RDPGatewayUsageMethod)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51754)))
            {
                ritem.RDP.GatewayUsageMethod = (RDPGatewayUsageMethod)Numbers.Get(9);
                return;
            }

            if (line.StartsWith(Strings.Get(51715)))
            {
                ritem.RDP.GatewayUsageMethod = (RDPGatewayUsageMethod)Numbers.Get(10);
                return;
            }

            if (line.StartsWith(Strings.Get(51736)))
            {
                ritem.RDP.PromptCredentialOnce = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51955)))
            {
                ritem.RDP.PromptCredentialOnce = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51914)))
            {
                ritem.RDP.MultiMonitors = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51877)))
            {
                ritem.RDP.MultiMonitors = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51892)))
            {
                ritem.RDP.RedirectDirectX = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51840)))
            {
                ritem.RDP.RedirectDirectX = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51868)))
            {
                ritem.RDP.AudioCaptureRedirectionMode = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(50539)))
            {
                ritem.RDP.AudioCaptureRedirectionMode = Numbers.Get(1) != 0;

                return;
            }

            if (line.StartsWith(Strings.Get(50502)))
            {
                ritem.RDP.VideoPlaybackMode = (RDPVideoPlaybackMode)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(50524)))
            {
                ritem.RDP.VideoPlaybackMode = (RDPVideoPlaybackMode)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(50474)))
            {
                ritem.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(50438)))
            {
                ritem.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(50450)))
            {
                ritem.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(50670)))
            {
                ritem.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(9);
                return;
            }

            if (line.StartsWith(Strings.Get(50682)))
            {
                ritem.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(10);
                return;
            }

            if (line.StartsWith(Strings.Get(50646)))
            {
                ritem.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(8);
                return;
            }

            if (line.StartsWith(Strings.Get(50594)))
            {
                ritem.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(1596);
                return;
            }

            // From here on, matching runs on ToLower() of the line, so these keys are
            // case-insensitive. This only works if each Strings entry is itself lower case.
            // Substring still reads from the original line, so values keep their case.
            if (line.ToLower().StartsWith(Strings.Get(50622)))
            {
                try
                {
                    // The cloud role name is the text before the first separator character. The
                    // instance id is the text after the last occurrence of a second separator.
                    var sub = line.Substring(Numbers.Get(1632));

                    // If the separator is missing, IndexOf returns -1 and Substring throws. The
                    // catch below swallows that, so AzureRoleName is not set and RDPType stays
                    // unchanged.
                    int first = sub.IndexOf(Convert.ToChar(Numbers.Get(1632)));
                    azureTenant = sub.Substring(Numbers.Get(0), first);
                    ritem.RDP.AzureRoleName = azureTenant;

                    // If the last separator is missing, last is -1 and the slice becomes the whole
                    // of sub. For example, with sub of length 7, that is Substring(0, 7). The id
                    // is then set only if the whole remainder parses as an int.
                    int last = sub.LastIndexOf(Convert.ToChar(Numbers.Get(1692)));
                    if (int.TryParse(sub.Substring(last + Numbers.Get(1), sub.Length - last - Numbers.Get(1)), out instanceid))
                        ritem.RDP.AzureInstanceID = instanceid;

                    // RDPType is set only after both parts have been read without an exception. A
                    // malformed line therefore never marks the entry as a cloud instance.
                    ritem.RDP.RDPType = (RDPType)Numbers.Get(1);
                }
                catch { }

                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50586)))
            {
                ritem.RDP.PreconnectionBlob = line.Substring(Numbers.Get(1596));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50275)))
            {
                // RemoteApp is switched on only when a program name was actually extracted. An
                // empty or missing program still overwrites RemoteApplicationProgram, but leaves
                // the RemoteApp flag as it was.
                ritem.RDP.RemoteApplicationProgram = readRDFileRemoteProgram(line, Strings.Get(50247));
                if (string.IsNullOrEmpty(ritem.RDP.RemoteApplicationProgram))
                    return;


                ritem.RDP.RemoteApp = Numbers.Get(1) != 0;
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50270)))
            {
                // The string, bool and int helpers are each given the key text to strip from the
                // line. The key passed must match the prefix tested in the if above, or the value
                // will be taken from the wrong position.
                ritem.ShellWorkingDirectory = readRDFileString(line, Strings.Get(50227));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50187)))
            {
                ritem.RDP.RemoteApplicationCmdLine = readRDFileString(line, Strings.Get(50415));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50374)))
            {
                ritem.RDP.LoadBalanceInfo = readRDFileString(line, Strings.Get(50387));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50339)))
            {
                ritem.RDP.WorkspaceId = readRDFileString(line, Strings.Get(50355));

                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50310)))
            {
                ritem.RDP.AlternateFullAddress = readRDFileString(line, Strings.Get(50328));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(51057)))
            {
                // GetBoolFromValue decides how the raw value maps to true or false. Unlike the
                // rules above, this rule reads the value from the line.
                ritem.RDP.UseRedirectionServerName = readRDFileBool(line, Strings.Get(51030));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50986)))
            {
                ritem.RDP.BandWidthAutoDetect = readRDFileBool(line, Strings.Get(50947));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50975)))
            {
                ritem.AlternateShell = readRDFileString(line, Strings.Get(51176));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(51192)))
            {
                // The reconnection count comes from the helper's parse, with no range check here.
                // Whatever the helper returns for bad input is stored as the count.
                ritem.RDP.AutoReconnectionAttempts = readRDFileInt(line, Strings.Get(51167));

                return;
            }


        }



        #endregion
    }
}
