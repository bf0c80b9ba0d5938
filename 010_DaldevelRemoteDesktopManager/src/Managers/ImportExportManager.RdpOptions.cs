/*
 * Reads one line of an RDP-style text settings file at a time and copies what it finds onto a
 * Connection and its RDP sub-object. Exact-text lines set a flag or enum member to a fixed value.
 * Prefix lines carry a value, which is taken from a fixed offset with Substring or passed to the
 * readRDFile helpers together with a second key string. The caller must feed every line in file
 * order through the same three ref variables, so the screen-size line can enable the width and
 * height lines that follow it.
 */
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
        /// on connection and returns, so at most one setting is applied per line. Lines that match no
        /// rule are ignored. The width, height and RDP flag are passed by ref because they must
        /// carry over from one line to the next across repeated calls.
        /// </summary>
        private static void HandleRDPOptions(string line, Daldevel.RemoteDesktopManager.Business.Connection connection, ref bool itsAnRDP, ref int windowSizeHeight, ref int windowSizeWidth)
        {

            // result is only the TryParse target for the port branch; azureTenant and instanceid
            // are used only inside the Azure branch near the end.
            int result;
            string azureTenant;
            int instanceid;

            // Equals needs the whole line to match, so a copy with extra spaces or different case
            // falls through to later checks. This is the only assignment to itsAnRDP in the
            // method, and it persists in the caller's variable for later lines.
            if (line.Equals(Strings.Get(52545)))
            {
                connection.ScreenSize = (ScreenSize)Numbers.Get(1);
                itsAnRDP = Numbers.Get(0) != 0;
                return;
            }

            // Width and height are honoured only while itsAnRDP is true; before the screen-size
            // line has been seen, these lines are not taken here and continue down the chain.
            if (line.StartsWith(Strings.Get(52562)) && itsAnRDP)
            {
                // The TryParse result is not checked, and int.TryParse writes 0 to its out
                // argument on failure, so a non-numeric value leaves windowSizeWidth at 0 rather
                // than at its earlier value.
                int.TryParse(line.Substring(Numbers.Get(1605)), out windowSizeWidth);
                return;
            }

            if (line.StartsWith(Strings.Get(52514)) && itsAnRDP)
            {
                // Same as width: an unparsable height writes 0 into the caller's windowSizeHeight.
                int.TryParse(line.Substring(Numbers.Get(1606)), out windowSizeHeight);
                return;
            }

            // Unlike width and height, a port that fails to parse returns early and leaves
            // HostPort as it was.
            if (line.StartsWith(Strings.Get(52541)))
            {
                if (!int.TryParse(line.Substring(Numbers.Get(1604)), out result)) return;
                // Convert.ToInt32 on an int gives back the same value, so HostPort receives the
                // parsed number unchanged.
                connection.HostPort = Convert.ToInt32(result);
                return;
            }

            // Substring keeps everything from the offset to the end of the line, trailing spaces
            // included; a line shorter than the offset makes Substring throw
            // ArgumentOutOfRangeException, which is not caught here.
            if (line.StartsWith(Strings.Get(52482)))
            {
                connection.Url = line.Substring(Numbers.Get(1605));
                return;
            }

            // Several distinct exact lines drive UsesHardDrives (this one, the next, and a third
            // further down); because each is an exact match, at most one of them applies to a
            // given line.
            if (line.Equals(Strings.Get(52498)))
            {
                connection.UsesHardDrives = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52719)))
            {
                connection.UsesHardDrives = Numbers.Get(1) != 0;
                return;
            }

            // Only this one exact line sets UsesDevices.
            if (line.Equals(Strings.Get(52730)))
            {
                connection.UsesDevices = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52688)))
            {
                connection.UsesHardDrives = Numbers.Get(0) != 0;
                return;
            }

            // Printers use an on/off pair of exact lines; whichever one appears last in the file
            // wins.
            if (line.Equals(Strings.Get(52653)))
            {
                connection.UsesPrinters = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52664)))
            {
                connection.UsesPrinters = Numbers.Get(0) != 0;
                return;
            }

            // Only the prefix is tested and nothing after it is read, so any line starting with it
            // sets RedirectCameras to the same constant, whatever value the line holds.
            if (line.StartsWith(Strings.Get(52631)))
            {
                connection.RDP.RedirectCameras = Numbers.Get(1) != 0;
                return;
            }

            // User name and domain are copied as raw text from their offsets onward, with no
            // trimming or unquoting.
            if (line.StartsWith(Strings.Get(52322)))
            {
                connection.RDP.UserName = line.Substring(Numbers.Get(1601));
                return;
            }

            if (line.StartsWith(Strings.Get(52342)))
            {
                connection.RDP.Domain = line.Substring(Numbers.Get(1599));
                return;
            }

            // Four separate exact lines map onto Console, two with each constant; a file that
            // contains more than one leaves the value from the last one read.
            if (line.Equals(Strings.Get(52344)))
            {
                connection.Console = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52305)))
            {
                connection.Console = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52270)))
            {
                connection.Console = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52227)))
            {
                connection.Console = Numbers.Get(0) != 0;
                return;
            }

            // From here to DisablePromptCredentials, each setting is an on/off pair of exact
            // lines, so a line in either form sets a fixed value and any other spelling is
            // ignored.
            if (line.Equals(Strings.Get(52452)))
            {
                connection.RDP.Compression = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52468)))
            {
                connection.RDP.Compression = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52420)))
            {
                connection.DisableWallpaper = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52434)))
            {
                connection.DisableWallpaper = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52392)))
            {
                connection.DisableFullWindowDrag = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52367)))
            {
                connection.DisableFullWindowDrag = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53090)))
            {
                connection.DisableMenuAnims = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53115)))
            {
                connection.DisableMenuAnims = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53072)))
            {
                connection.DisableThemes = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53037)))
            {
                connection.DisableThemes = Numbers.Get(0) != 0;
                return;
            }

            // Here the line tested first assigns from Numbers.Get(0) and the second from
            // Numbers.Get(1), the reverse of the order used in most pairs above; each branch is
            // tied to its own text, so order only matters when one line matches both.
            if (line.Equals(Strings.Get(53054)))
            {
                connection.DisableBitmapCache = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53021)))
            {
                connection.DisableBitmapCache = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53232)))
            {
                connection.PromptCredentials = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53205)))
            {
                connection.PromptCredentials = Numbers.Get(0) != 0;
                return;
            }

            // Network auto-detection and network-level authentication follow the same on/off
            // exact-line pattern.
            if (line.Equals(Strings.Get(53166)))
            {
                connection.RDP.NetworkAutoDetect = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53124)))
            {

                connection.RDP.NetworkAutoDetect = Numbers.Get(0) != 0;
                return;
            }

            if (line.Equals(Strings.Get(53138)))
            {
                connection.RDP.NetworkLevelAuthentication = Numbers.Get(1) != 0;
                return;
            }

            if (line.Equals(Strings.Get(52853)))
            {
                connection.RDP.NetworkLevelAuthentication = Numbers.Get(0) != 0;
                return;
            }

            // From here on most checks use StartsWith with constant results; since the first match
            // wins, a prefix that is itself the start of a later prefix would take those lines
            // first, so reordering these branches can change results.
            if (line.StartsWith(Strings.Get(52812)))
            {
                connection.DesktopComposition = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52770)))
            {
                connection.DesktopComposition = Numbers.Get(0) != 0;
                return;
            }

            // Only a single prefix sets PromptForCredsOnClient; nothing in this method clears it.
            if (line.StartsWith(Strings.Get(52736)))
            {
                connection.RDP.PromptForCredsOnClient = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52975)))
            {
                connection.DisableCursorSetting = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52928)))
            {
                connection.DisableCursorSetting = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52901)))
            {
                connection.FontSmoothing = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52924)))
            {
                connection.FontSmoothing = Numbers.Get(1) != 0;
                return;
            }

            // Auto-reconnection, clipboard, smart devices and serial ports are each set by one of
            // two prefixes, the suffix of the line being ignored.
            if (line.StartsWith(Strings.Get(52887)))
            {
                connection.AutoReconnection = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51562)))
            {
                connection.AutoReconnection = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51529)))
            {
                connection.UsesClipboard = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51495)))
            {
                connection.UsesClipboard = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51517)))
            {
                connection.UsesSmartDevices = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51466)))
            {
                connection.UsesSmartDevices = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51683)))
            {
                connection.UsesSerialPorts = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51710)))
            {
                connection.UsesSerialPorts = Numbers.Get(1) != 0;
                return;
            }

            // A C# enum cast accepts any int without checking that it names a defined ScreenColor
            // member, so the five colour branches store whatever Numbers.Get returns for their
            // index.
            if (line.StartsWith(Strings.Get(51669)))
            {
                connection.ScreenColor = (ScreenColor)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51621)))
            {
                connection.ScreenColor = (ScreenColor)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51636)))
            {
                connection.ScreenColor = (ScreenColor)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51591)))
            {
                connection.ScreenColor = (ScreenColor)Numbers.Get(9);

                return;
            }

            if (line.StartsWith(Strings.Get(51606)))
            {
                connection.ScreenColor = (ScreenColor)Numbers.Get(10);

                return;
            }

            // Sound hook, audio quality and keyboard hook each pick one of three constants by
            // prefix, in the same unchecked-cast manner as the screen colour.
            if (line.StartsWith(Strings.Get(51297)))
            {
                connection.SoundHook = (SoundHook)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51319)))
            {
                connection.SoundHook = (SoundHook)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51269)))
            {
                connection.SoundHook = (SoundHook)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51275)))
            {
                connection.RDP.AudioQualityMode = (RDPAudioQualityMode)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51238)))
            {
                connection.RDP.AudioQualityMode = (RDPAudioQualityMode)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51261)))
            {
                connection.RDP.AudioQualityMode = (RDPAudioQualityMode)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51208)))
            {
                connection.KeyboardHook = (KeyboardHook)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51227)))
            {
                connection.KeyboardHook = (KeyboardHook)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51434)))
            {
                connection.KeyboardHook = (KeyboardHook)Numbers.Get(1);
                return;
            }

            // The three authentication prefixes map onto AuthentificationLevel through casts of
            // Numbers.Get values.
            if (line.StartsWith(Strings.Get(51397)))
            {
                connection.AuthentificationLevel = (AuthentificationLevel)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51420)))
            {
                connection.AuthentificationLevel = (AuthentificationLevel)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51383)))
            {
                connection.AuthentificationLevel = (AuthentificationLevel)Numbers.Get(4);
                return;
            }

            // BarPinned and the screen-sizing mode follow the prefix-to-constant pattern.
            if (line.StartsWith(Strings.Get(51342)))
            {
                connection.RDP.BarPinned = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51359)))
            {
                connection.RDP.BarPinned = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(52076)))
            {
                connection.RDP.ScreenSizingMode = (RDPScreenSizingMode)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(52095)))
            {
                connection.RDP.ScreenSizingMode = (RDPScreenSizingMode)Numbers.Get(1596);
                return;
            }

            // Four prefixes choose the gateway credential source; the remainder of the line is not
            // parsed.
            if (line.StartsWith(Strings.Get(52052)))
            {
                connection.RDP.GatewayCredentialsSource = (RDPGatewayCredentialsSource)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(52011)))
            {
                connection.RDP.GatewayCredentialsSource = (RDPGatewayCredentialsSource)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51982)))
            {
                connection.RDP.GatewayCredentialsSource = (RDPGatewayCredentialsSource)Numbers.Get(10);
                return;
            }

            if (line.StartsWith(Strings.Get(52205)))
            {
                connection.RDP.GatewayCredentialsSource = (RDPGatewayCredentialsSource)Numbers.Get(8);
                return;
            }

            // The gateway access token and host name are the only gateway values copied from the
            // line text, each from its own offset to the end of the line.
            if (line.StartsWith(Strings.Get(52160)))
            {
                connection.RDP.GatewayAccessToken = line.Substring(Numbers.Get(1611));
                return;
            }

            if (line.StartsWith(Strings.Get(52190)))
            {
                connection.RDP.GatewayHostname = line.Substring(Numbers.Get(1608));
                return;
            }

            // The gateway profile usage and usage method are picked by prefix like the other
            // enums, five possibilities for the usage method.
            if (line.StartsWith(Strings.Get(52139)))
            {
                connection.RDP.GatewayProfileUsageMethod = (RDPGatewayProfileUsageMethod)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(52105)))
            {
                connection.RDP.GatewayProfileUsageMethod = (RDPGatewayProfileUsageMethod)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51823)))
            {
                connection.RDP.GatewayUsageMethod = (RDPGatewayUsageMethod)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(51780)))
            {
                connection.RDP.GatewayUsageMethod = (RDPGatewayUsageMethod)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(51805)))
            {
                connection.RDP.GatewayUsageMethod = (RDPGatewayUsageMethod)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(51754)))
            {
                connection.RDP.GatewayUsageMethod = (RDPGatewayUsageMethod)Numbers.Get(9);
                return;
            }

            if (line.StartsWith(Strings.Get(51715)))
            {
                connection.RDP.GatewayUsageMethod = (RDPGatewayUsageMethod)Numbers.Get(10);
                return;
            }

            // Prompt-once, multiple monitors, DirectX redirection and audio capture are booleans
            // set by prefix pairs.
            if (line.StartsWith(Strings.Get(51736)))
            {
                connection.RDP.PromptCredentialOnce = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51955)))
            {
                connection.RDP.PromptCredentialOnce = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51914)))
            {
                connection.RDP.MultiMonitors = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51877)))
            {
                connection.RDP.MultiMonitors = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51892)))
            {
                connection.RDP.RedirectDirectX = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51840)))
            {
                connection.RDP.RedirectDirectX = Numbers.Get(1) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(51868)))
            {
                connection.RDP.AudioCaptureRedirectionMode = Numbers.Get(0) != 0;
                return;
            }

            if (line.StartsWith(Strings.Get(50539)))
            {
                connection.RDP.AudioCaptureRedirectionMode = Numbers.Get(1) != 0;

                return;
            }

            // Video playback mode has two prefixes; the connection type below has seven, each tied
            // to its own Numbers.Get index.
            if (line.StartsWith(Strings.Get(50502)))
            {
                connection.RDP.VideoPlaybackMode = (RDPVideoPlaybackMode)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(50524)))
            {
                connection.RDP.VideoPlaybackMode = (RDPVideoPlaybackMode)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(50474)))
            {
                connection.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(0);
                return;
            }

            if (line.StartsWith(Strings.Get(50438)))
            {
                connection.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(1);
                return;
            }

            if (line.StartsWith(Strings.Get(50450)))
            {
                connection.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(4);
                return;
            }

            if (line.StartsWith(Strings.Get(50670)))
            {
                connection.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(9);
                return;
            }

            if (line.StartsWith(Strings.Get(50682)))
            {
                connection.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(10);
                return;
            }

            if (line.StartsWith(Strings.Get(50646)))
            {
                connection.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(8);
                return;
            }

            if (line.StartsWith(Strings.Get(50594)))
            {
                connection.RDP.ConnectionType = (RDPNetworkConnectionType)Numbers.Get(1596);
                return;
            }

            // The lowercased line is used only for the comparison; every value read below comes
            // from the original line, so the case of the values is kept.
            if (line.ToLower().StartsWith(Strings.Get(50622)))
            {
                // Every failure inside (a missing separator, a short line) is swallowed by the
                // empty catch and the method returns; anything assigned before the throw stays
                // set.
                try
                {
                    // sub is the part of the line from the Numbers.Get(1632) offset onward; all
                    // positions below are relative to it.
                    var sub = line.Substring(Numbers.Get(1632));

                    // If the separator character is absent, IndexOf gives -1, the Substring length
                    // of -1 throws, and AzureRoleName is never set.
                    int first = sub.IndexOf(Convert.ToChar(Numbers.Get(1632)));
                    azureTenant = sub.Substring(Numbers.Get(0), first);
                    connection.RDP.AzureRoleName = azureTenant;

                    // The expression below always reads up to the end of sub, whatever
                    // Numbers.Get(1) is: for a 13-character sub with last = 10 and an offset k, it
                    // starts at 10 + k with length 3 - k, ending at index 13.
                    int last = sub.LastIndexOf(Convert.ToChar(Numbers.Get(1692)));
                    // When the tail is not a number, AzureInstanceID keeps its previous value, but
                    // RDPType is still set on the next step.
                    if (int.TryParse(sub.Substring(last + Numbers.Get(1), sub.Length - last - Numbers.Get(1)), out instanceid))
                        connection.RDP.AzureInstanceID = instanceid;

                    // RDPType is reached only when nothing above threw, so a failed split leaves
                    // the earlier type in place.
                    connection.RDP.RDPType = (RDPType)Numbers.Get(1);
                }
                catch { }

                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50586)))
            {
                // The preconnection blob is copied raw from its offset to the end of the line.
                connection.RDP.PreconnectionBlob = line.Substring(Numbers.Get(1596));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50275)))
            {
                // The program name is assigned before it is checked, so an empty or null result
                // still overwrites any earlier RemoteApplicationProgram.
                connection.RDP.RemoteApplicationProgram = readRDFileRemoteProgram(line, Strings.Get(50247));
                if (string.IsNullOrEmpty(connection.RDP.RemoteApplicationProgram))
                    return;


                // RemoteApp is switched only when a program name was found; with an empty name it
                // keeps its previous value.
                connection.RDP.RemoteApp = Numbers.Get(1) != 0;
                return;
            }

            // These helper calls each take the whole line plus a second key string and return the
            // parsed value for one field; the prefix test above is against the lowercased line.
            if (line.ToLower().StartsWith(Strings.Get(50270)))
            {
                connection.ShellWorkingDirectory = readRDFileString(line, Strings.Get(50227));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50187)))
            {
                connection.RDP.RemoteApplicationCmdLine = readRDFileString(line, Strings.Get(50415));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50374)))
            {
                connection.RDP.LoadBalanceInfo = readRDFileString(line, Strings.Get(50387));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50339)))
            {
                connection.RDP.WorkspaceId = readRDFileString(line, Strings.Get(50355));

                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50310)))
            {
                connection.RDP.AlternateFullAddress = readRDFileString(line, Strings.Get(50328));
                return;
            }

            // The redirection server name and bandwidth auto-detect flags are read through
            // readRDFileBool rather than assigned a constant, so their value comes from the line
            // itself.
            if (line.ToLower().StartsWith(Strings.Get(51057)))
            {
                connection.RDP.UseRedirectionServerName = readRDFileBool(line, Strings.Get(51030));
                return;
            }

            if (line.ToLower().StartsWith(Strings.Get(50986)))
            {
                connection.RDP.BandWidthAutoDetect = readRDFileBool(line, Strings.Get(50947));
                return;
            }

            // The alternate shell is read with the same string helper as the shell working
            // directory, each under its own key.
            if (line.ToLower().StartsWith(Strings.Get(50975)))
            {
                connection.AlternateShell = readRDFileString(line, Strings.Get(51176));
                return;
            }

            // The reconnection attempt count comes from readRDFileInt; any validation or default
            // for a bad number happens there, not here.
            if (line.ToLower().StartsWith(Strings.Get(51192)))
            {
                connection.RDP.AutoReconnectionAttempts = readRDFileInt(line, Strings.Get(51167));

                return;
            }


        }



        #endregion
    }
}
