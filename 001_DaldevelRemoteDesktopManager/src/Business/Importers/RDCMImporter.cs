/*
 * Converts a Remote Desktop Connection Manager session file into Connection objects. Import loads
 * the XML into the RDCMan object tree, then walks each file and its nested groups depth-first,
 * carrying a list of ancestors from the file down to the current group. When the root's program
 * version is 2.7 or higher, each server goes to RDCMV27Importer. Otherwise it is built here by
 * resolving each settings section through the Get*Settings methods and mapping RDCMan strings to
 * the program's enums. A section marked "Inherit" is resolved against the nearest ancestor whose
 * own properties set that section. Every connection goes into one shared list, which Import
 * returns as an array.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Business.Importers.RemoteDesktopConnectionManager;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Integrations;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.Importers
{
    

    public static class RDCMImporter
    {
        /// <summary>
        /// Selects which settings array HasValue inspects while GetProperties walks the ancestors;
        /// each Get*Settings method passes the member matching its own section.
        /// </summary>
        public enum PropertiesSection
        {
            LogonCredentials = 0,
            ConnectionSettings = 1,
            GatewaySettings = 2,
            RemoteDesktop = 3,
            LocalResources = 4,
            SecuritySettings = 5,
            DisplaySettings = 6
        }

        #region CryptProtectPromptStruct

        /// <summary>
        /// Sequential layout with Pack 1 keeps the four fields in declared order with no padding
        /// between them, and CharSet.Unicode marshals Message as a UTF-16 string.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0x1, CharSet = CharSet.Unicode)]
        public struct CryptProtectPromptStruct
        {
            public Int32 Size;
            public Int32 Flags;
            public IntPtr Window;
            public String Message;
        }

        #endregion

        // ReSharper disable InconsistentNaming
        public struct DataBlob
        {
            public Int32 Size;
            public IntPtr Data;
        }
        // ReSharper restore InconsistentNaming

        public static connectionSettings GetConnectionSettings(groupServer groupServer, List<object> parents)
        {
            // Resolution order: first the server's own first entry, if present and not marked
            // Inherit. Next the nearest ancestor whose first entry is not Inherit. Last, the
            // server's own first entry even if it says Inherit, or a new empty instance when it
            // has none. Example: a server with inherit="Inherit" sits in group B, which sets port
            // 3390, inside file F. With parents [F, B], B's settings are returned.
            if (!ArrayUtils.IsNullOrEmpty(groupServer.connectionSettings))
            {
                if (!IsInherit(groupServer.connectionSettings[0].inherit))
                {
                    return groupServer.connectionSettings[0];
                }
            }

            // Only ancestors that set this section directly qualify, so null means no level
            // overrides it and the fallback below applies.
            var properties = GetProperties(parents, PropertiesSection.ConnectionSettings);
            if (properties != null)
            {
                // HasValue already found this array non-empty on the same properties object, so
                // this returns its first entry rather than a new instance.
                return GetFirstOrEmpty(properties.connectionSettings);
            }

            return GetFirstOrEmpty(groupServer.connectionSettings);
        }

        /// <summary>
        /// This method and the five after it repeat GetConnectionSettings' pattern for their own
        /// section. A change to the resolution rules must be made in all seven methods and in
        /// HasValue to stay consistent.
        /// </summary>
        public static displaySettings GetDisplaySettings(groupServer groupServer, List<object> parents)
        {
            if (!ArrayUtils.IsNullOrEmpty(groupServer.displaySettings))
            {
                if (!IsInherit(groupServer.displaySettings[0].inherit))
                {
                    return groupServer.displaySettings[0];
                }
            }

            var properties = GetProperties(parents, PropertiesSection.DisplaySettings);
            if (properties != null)
            {
                return GetFirstOrEmpty(properties.displaySettings);
            }

            return GetFirstOrEmpty(groupServer.displaySettings);
        }

        public static gatewaySettings GetGatewaySettings(groupServer groupServer, List<object> parents)
        {
            if (!ArrayUtils.IsNullOrEmpty(groupServer.gatewaySettings))
            {
                if (!IsInherit(groupServer.gatewaySettings[0].inherit))
                {
                    return groupServer.gatewaySettings[0];
                }
            }

            var properties = GetProperties(parents, PropertiesSection.GatewaySettings);
            if (properties != null)
            {
                return GetFirstOrEmpty(properties.gatewaySettings);
            }

            return GetFirstOrEmpty(groupServer.gatewaySettings);
        }

        public static localResources GetLocalResources(groupServer groupServer, List<object> parents)
        {
            if (!ArrayUtils.IsNullOrEmpty(groupServer.localResources))
            {
                if (!IsInherit(groupServer.localResources[0].inherit))
                {
                    return groupServer.localResources[0];
                }
            }

            var properties = GetProperties(parents, PropertiesSection.LocalResources);
            if (properties != null)
            {
                return GetFirstOrEmpty(properties.localResources);
            }

            return GetFirstOrEmpty(groupServer.localResources);
        }

        public static logonCredentials GetLogonCredentials(groupServer groupServer, List<object> parents)
        {
            if (!ArrayUtils.IsNullOrEmpty(groupServer.logonCredentials))
            {
                if (!IsInherit(groupServer.logonCredentials[0].inherit))
                {
                    return groupServer.logonCredentials[0];
                }
            }

            var properties = GetProperties(parents, PropertiesSection.LogonCredentials);
            if (properties != null)
            {
                return GetFirstOrEmpty(properties.logonCredentials);
            }

            return GetFirstOrEmpty(groupServer.logonCredentials);
        }

        public static remoteDesktop GetRemoteDesktop(groupServer groupServer, List<object> parents)
        {
            if (!ArrayUtils.IsNullOrEmpty(groupServer.remoteDesktop))
            {
                if (!IsInherit(groupServer.remoteDesktop[0].inherit))
                {
                    return groupServer.remoteDesktop[0];
                }
            }

            var properties = GetProperties(parents, PropertiesSection.RemoteDesktop);
            if (properties != null)
            {
                return GetFirstOrEmpty(properties.remoteDesktop);
            }

            return GetFirstOrEmpty(groupServer.remoteDesktop);
        }

        public static securitySettings GetSecuritySettings(groupServer groupServer, List<object> parents)
        {
            if (!ArrayUtils.IsNullOrEmpty(groupServer.securitySettings))
            {
                if (!IsInherit(groupServer.securitySettings[0].inherit))
                {
                    return groupServer.securitySettings[0];
                }
            }

            var properties = GetProperties(parents, PropertiesSection.SecuritySettings);
            if (properties != null)
            {
                return GetFirstOrEmpty(properties.securitySettings);
            }

            return GetFirstOrEmpty(groupServer.securitySettings);
        }

        #region Connection importer

        public static Connection[] Import(string fileName)
        {
            // Every failure path shows an error through UIService and returns an empty array
            // rather than null, so callers can iterate the result without a null check.
            if (!File.Exists(fileName))
            {
                UIService.ShowErrorMessage(String.Format(MsgResources.UnableToFindTheRemoteDescktopConnectionManagerSessionListX, fileName));
                return new Connection[0];
            }

            RemoteDesktopConnectionManager.RDCMan rdcMan = SerializationManager.LoadObjectFromFile<RemoteDesktopConnectionManager.RDCMan>(fileName, false);
            
            // A null result from SerializationManager is treated as a failed load of the XML.
            if (rdcMan == null)
            {
                UIService.ShowErrorMessage(String.Format(MsgResources.UnableToLoadTheSessionFromTheXmlFileCrLfCrLfX, fileName));
                return new Connection[0];
            }

            if (rdcMan.file == null)
            {
                UIService.ShowErrorMessage(String.Format(MsgResources.UnableToFindTheRootInTheXmlFileCrLfCrLfX, fileName));
                return new Connection[0];
            }

            List<Connection> connections = new List<Connection>();

            // Each file element is walked in turn, all with the root's single programVersion, and
            // all add to the one connections list.
            foreach (RDCManFile file in rdcMan.file)
            {
                CreateConnectionsFormDocument(file, connections, rdcMan.programVersion);
            }

            return connections.ToArray();
        }

        private static void CreateConnectionRDCMan27(groupServer server, List<object> parents, List<Connection> connections)
        {
            // RDCMV27Importer gets the same server, ancestor list and shared output list; nothing
            // more is done here after it returns.
            RDCMV27Importer.CreateConnection(server, parents, connections); 
        }

        private static void CreateConnection(groupServer server, List<object> parents, List<Connection> connections, string versionProgram)
        {
            // Null server entries are skipped without adding anything.
            if (server == null) { return; }

            // A null or empty version keeps the older mapping below. Otherwise the string is
            // parsed with System.Version, which throws on text it cannot parse. "2.7" and "2.7.1"
            // compare at or above 2.7 and are delegated, while "2.6" falls through.
            if (!string.IsNullOrEmpty(versionProgram))
            {
                var version27 = new Version("2.7");
                var fileVersion = new Version(versionProgram);

                if (fileVersion >= version27)
                {
                    CreateConnectionRDCMan27(server, parents, connections);
                    return;
                }
            }

            Connection connection = ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);

            // Group gets the backslash-joined ancestor path, e.g. "F\A\B" for a server in group B.
            // The callers here always pass at least the file, so the null case of GetParent is not
            // reached from this path.
            connection.Group = GetParent(parents);

            connectionSettings connectionSettings = GetConnectionSettings(server, parents);

            connection.HostWithPort = server.name;

            // 3389 is the default RDP port, so it is not appended, nor is a missing port. A port
            // already at the end of the URL is not added twice.
            if (!string.IsNullOrEmpty(connectionSettings.port) && connectionSettings.port != "3389")
            {
                if (!connection.Url.EndsWith(":" + connectionSettings.port))
                {
                    connection.Url = connection.Url + ":" + connectionSettings.port;
                }
            }

            connection.AlternateShell = StringUtils.NullToEmpty(connectionSettings.startProgram);
            // OpenEmbedded is set to true for every connection built here, whatever the file says.
            connection.OpenEmbedded = true;

            connection.Console = IsTrue(connectionSettings.connectToConsole);

            connection.Name = server.displayName;
            connection.Description = server.comment;

            securitySettings securitySettings = GetSecuritySettings(server, parents);

            // Any authentication value outside the three strings GetAuthenticationLevel matches
            // gives DontConnect.
            connection.AuthentificationLevel = GetAuthenticationLevel(securitySettings.authentication);

            logonCredentials logonCredentials = GetLogonCredentials(server, parents);

            // User name and domain are copied without conversion. When no level supplies
            // credentials, the default field values of the new empty instance are copied.
            connection.HostUserName = logonCredentials.userName;
            connection.HostDomain = logonCredentials.domain;

            connection.ShellWorkingDirectory = StringUtils.NullToEmpty(connectionSettings.workingDir);

            localResources localResources = GetLocalResources(server, parents);

            connection.UsesClipboard = IsTrue(localResources.redirectClipboard);
            connection.UsesSmartDevices = IsTrue(localResources.redirectSmartCards);

            connection.RDP.AudioQualityMode = GetAudioQualityMode(localResources.audioRedirectionQuality);
            connection.RDP.AudioCaptureRedirectionMode =
                GetCaptureRedirectionMode(localResources.audioCaptureRedirection);

            connection.KeyboardHook = GetKeyboardHook(localResources.keyboardHook);
            connection.UsesHardDrives = IsTrue(localResources.redirectDrives);

            remoteDesktop remoteDesktop = GetRemoteDesktop(server, parents);

            // fullScreen takes precedence over sameSizeAsClientArea, and the fixed size string is
            // read only when neither is "True". Client-area sizing is expressed as FitToWindow
            // mode with a Custom size.
            if (IsTrue(remoteDesktop.fullScreen))
            {
                connection.ScreenSize = ScreenSize.FullScreen;
            }
            else if (IsTrue(remoteDesktop.sameSizeAsClientArea))
            {
                connection.RDP.ScreenSizingMode = RDPScreenSizingMode.FitToWindow;
                connection.ScreenSize = ScreenSize.Custom;
            }
            else
            {
                connection.ScreenSize = GetScreenSize(remoteDesktop.size);
            }

            connection.ScreenColor = GetScreenColor(remoteDesktop.colorDepth);

            connection.SoundHook = GetSoundHook(localResources.audioRedirection);
            connection.UsesSerialPorts = IsTrue(localResources.redirectPorts);
            connection.UsesPrinters = IsTrue(localResources.redirectPrinters);

            // Added only after every field is set, to the list shared across the whole import.
            connections.Add(connection);
        }

        /// <summary>
        /// The new() constraint lets a missing section yield a fresh instance with default field
        /// values, so callers read its fields without a null check on the section itself.
        /// </summary>
        private static T GetFirstOrEmpty<T>(T[] array) where T : new()
        {
            return ArrayUtils.IsNullOrEmpty(array) ? new T() : array[0];
        }

        /// <summary>
        /// Names are joined in list order, the file first, so [F, A, B] gives "F\A\B". Levels
        /// without a name are skipped. An empty or null list gives null, not an empty string.
        /// </summary>
        private static string GetParent(List<object> parents)
        {
            if (parents == null || parents.Count == 0)
            {
                return null;
            }
            
            string parent = String.Empty;
            
            foreach (object curObject in parents)
            {
                string name = GetName(curObject);
                
                if (!string.IsNullOrEmpty(name))
                {
                    parent = parent + name + @"\";
                }
            }

            // TrimEnd removes the separator added after the last name. If every level lacks a
            // name, the result is an empty string rather than null.
            return parent.TrimEnd('\\');
        }

        private static properties GetProperties(List<object> parents, PropertiesSection propertiesSection)
        {
            // With no ancestors this returns null, which sends the Get*Settings callers to the
            // server's own entry.
            if (parents == null || parents.Count == 0)
            {
                return null;
            }

            // The search runs from the end of the list, which is the server's own group, so the
            // nearest level that sets this section itself wins over outer ones. For [F, A, B], B is
            // checked first, then A, then F.
            for (int i = parents.Count - 1; i > -1; i--)
            {
                object item = parents[i];

                if (HasValue(item, propertiesSection))
                {
                    return GetProperties(item);
                }
            }

            return null;
        }

        /// <summary>
        /// The new list holds the ancestors, starting with the file, and then this group. For file F
        /// holding group A holding group B, a server in B gets [F, A, B].
        /// </summary>
        private static void CreateConnectionsFormDocument(RemoteDesktopConnectionManager.group group, IEnumerable<object> parents, List<Connection> connections, string versionProgram)
        {
            if (group == null) { return;}

            // A fresh copy per group keeps sibling branches apart: for groups A and C under file
            // F, A's servers see [F, A] and C's see [F, C], never [F, A, C].
            List<object> parentsTemp = new List<object>();
            parentsTemp.AddRange(parents);

            parentsTemp.Add(group);

            // Nested groups are handled before this group's own servers, so subgroup connections
            // land earlier in the list.
            if (group.group1 != null)
            {
                foreach (var t in group.group1)
                {
                    CreateConnectionsFormDocument(t, parentsTemp, connections, versionProgram);
                }
            }

            if (group.server != null)
            {
                foreach (RemoteDesktopConnectionManager.groupServer t in group.server)
                {
                    CreateConnection(t, parentsTemp, connections, versionProgram);
                }
            }
        }

        private static void CreateConnectionsFormDocument(RDCManFile file, List<Connection> connections, string versionProgram)
        {

            if (file == null) { return;}

            List<object> parents = new List<object>();

            // parentsTemp is the same list as parents, not a copy. It only ever holds the file,
            // since each group call copies it before adding itself.
            List<object> parentsTemp = parents;

            var fileTemp = file;

            parentsTemp.Add(fileTemp);

            if (file.@group != null)
            {
                foreach (var group in file.@group)
                {
                    CreateConnectionsFormDocument(group, parentsTemp, connections, versionProgram);
                }
            }

            // Servers placed directly in the file are handled after all groups, with the ancestor
            // list [F].
            if (file.server != null)
            {
                foreach (RemoteDesktopConnectionManager.groupServer t in file.server)
                {
                    CreateConnection(t, parentsTemp, connections, versionProgram);
                }
            }
        }

        /// <summary>
        /// Only the item's first properties element and the chosen section's first entry are
        /// consulted. No properties, an empty section or an entry marked Inherit all count as not
        /// set, and the search moves on to the next outer ancestor.
        /// </summary>
        private static bool HasValue(object item, PropertiesSection propertiesSection)
        {
            properties properties = GetProperties(item);

            if (properties == null)
            {
                return false;
            }

            switch (propertiesSection)
            {
                case PropertiesSection.LogonCredentials:
                    if (!ArrayUtils.IsNullOrEmpty(properties.logonCredentials))
                        return !IsInherit(properties.logonCredentials[0].inherit);
                    break;

                case PropertiesSection.ConnectionSettings:
                    if (!ArrayUtils.IsNullOrEmpty(properties.connectionSettings))
                        return !IsInherit(properties.connectionSettings[0].inherit);
                    break;

                case PropertiesSection.GatewaySettings:
                    if (!ArrayUtils.IsNullOrEmpty(properties.gatewaySettings))
                        return !IsInherit(properties.gatewaySettings[0].inherit);
                    break;

                case PropertiesSection.RemoteDesktop:
                    if (!ArrayUtils.IsNullOrEmpty(properties.remoteDesktop))
                        return !IsInherit(properties.remoteDesktop[0].inherit);
                    break;
                case PropertiesSection.LocalResources:
                    if (!ArrayUtils.IsNullOrEmpty(properties.localResources))
                        return !IsInherit(properties.localResources[0].inherit);
                    break;

                case PropertiesSection.SecuritySettings:
                    if (!ArrayUtils.IsNullOrEmpty(properties.securitySettings))
                        return !IsInherit(properties.securitySettings[0].inherit);
                    break;

                case PropertiesSection.DisplaySettings:
                    if (!ArrayUtils.IsNullOrEmpty(properties.displaySettings))
                        return !IsInherit(properties.displaySettings[0].inherit);
                    break;

                default:
                    return false;
            }

            return false;
        }

        private static bool IsInherit(string value)
        {
            // The comparison ignores case, so "inherit" and "INHERIT" also match.
            return StringUtils.AreCaseInsensitiveEquals(value, "Inherit");
        }

        private static bool IsTrue(string value)
        {
            // Case is ignored, so "true" and "TRUE" count; any other text, such as "False", gives
            // false.
            return StringUtils.AreCaseInsensitiveEquals(value, "True");
        }

        /// <summary>
        /// Only the exact, case-sensitive string DoNotPlay disables capture redirection; any other
        /// value, including null, enables it.
        /// </summary>
        private static bool GetCaptureRedirectionMode(string value)
        {
            if (value == "DoNotPlay") { return false; }

            return true;
        }

        /// <summary>
        /// Exact string matches only: Dynamic and High both give Dynamic, while DoNotPlay, null and
        /// any other text give Disabled.
        /// </summary>
        private static RDPAudioQualityMode GetAudioQualityMode(string value)
        {
            if (value == "DoNotPlay")
            {
                return RDPAudioQualityMode.Disabled;
            }

            if (value == "Dynamic")
            {
                return RDPAudioQualityMode.Dynamic;
            }

            if (value == "High")
            {
                return RDPAudioQualityMode.Dynamic;
            }

            return RDPAudioQualityMode.Disabled;
        }

        /// <summary>
        /// Exact string matches only: Dynamic gives WarnMe and High gives ConnectDontWarnMe, while
        /// DoNotPlay, null and any other text give DontConnect.
        /// </summary>
        private static AuthentificationLevel GetAuthenticationLevel(string value)
        {
            if (value == "DoNotPlay")
            {
                return AuthentificationLevel.DontConnect;
            }

            if (value == "Dynamic")
            {
                return AuthentificationLevel.WarnMe;
            }

            if (value == "High")
            {
                return AuthentificationLevel.ConnectDontWarnMe;
            }

            return AuthentificationLevel.DontConnect;
        }

        /// <summary>
        /// Only the exact string High selects the remote computer; every other value, matched or
        /// not, gives OnTheLocalComputer.
        /// </summary>
        private static KeyboardHook GetKeyboardHook(string keyboardHook)
        {
            if (keyboardHook == "DoNotPlay")
            {
                return (KeyboardHook.OnTheLocalComputer);
            }

            if (keyboardHook == "Dynamic")
            {
                return KeyboardHook.OnTheLocalComputer;
            }

            if (keyboardHook == "High")
            {
                return KeyboardHook.OnTheRemoteComputer;
            }
            
            return KeyboardHook.OnTheLocalComputer;
        }

        /// <summary>
        /// The name comes from the first properties element of a file or group. It is null for
        /// other objects or when that element is absent.
        /// </summary>
        private static string GetName(object value)
        {
            properties properties = GetProperties(value);

            if (properties != null)
            {
                return properties.name;
            }

            return null;
        }

        private static properties GetProperties(object value)
        {
            // A file is tried first, then a group. An object that is neither, or whose properties
            // array is null or empty, gives null, and only the first element is ever used.
            RDCManFile rdcManFile = value as RDCManFile;

            if (rdcManFile != null)
            {
                if (!ArrayUtils.IsNullOrEmpty(rdcManFile.properties))
                {
                    return rdcManFile.properties[0];
                }
            }

            group group = value as group;

            if (group != null)
            {
                if (!ArrayUtils.IsNullOrEmpty(group.properties))
                {
                    return group.properties[0];
                }
            }

            return null;
        }

        /// <summary>
        /// Exact string match on the bit depth: "8" gives C256, and "15", "16", "24" and "32" give
        /// their own values. Anything else, including null, falls back to 24 bits.
        /// </summary>
        private static ScreenColor GetScreenColor(string colorDepth)
        {
            if (colorDepth == "8")
                return ScreenColor.C256;

            if (colorDepth == "16")
                return ScreenColor.C16Bits;

            if (colorDepth == "15")
                return ScreenColor.C15Bits;

            if (colorDepth == "24")
                return ScreenColor.C24Bits;

            if (colorDepth == "32")
                return ScreenColor.C32Bits;

            return ScreenColor.C24Bits;
        }

        /// <summary>
        /// The switch compares exactly and with case, so "1024X768" matches but "1024x768" falls to
        /// the default. Sizes without a dedicated enum value, such as "1366X768", and every
        /// unmatched string give Custom.
        /// </summary>
        private static ScreenSize GetScreenSize(string screenSize)
        {
            switch (screenSize)
            {
                case "640x480":
                    return ScreenSize.R640x480;
                case "1024X768":
                    return ScreenSize.R1024x768;
                case "1280X1024":
                    return ScreenSize.R1280x1024;
                case "1366X768":
                    return ScreenSize.Custom;
                case "1152X864":
                    return ScreenSize.R1152x864;
                case "1280X800":
                    return ScreenSize.R1280x800;
                case "1280X720":
                    return ScreenSize.HD720ScreenSize;
                case "1280X768":
                    return ScreenSize.Custom;
                case "3220X1400":
                    return ScreenSize.Custom;
                case "3664X1536":
                    return ScreenSize.Custom;
                default:
                    return ScreenSize.Custom;
            }
        }

        /// <summary>
        /// Exact matches: Dynamic gives BringToThisComputer and High gives LeaveAtRemoteComputer,
        /// while DoNotPlay, null and unmatched values give DoNotPlay.
        /// </summary>
        private static SoundHook GetSoundHook(string soundHook)
        {
            if (soundHook == "DoNotPlay")
            {
                return SoundHook.DoNotPlay;
            }

            if (soundHook == "Dynamic")
            {
                return SoundHook.BringToThisComputer;
            }

            if (soundHook == "High")
            {
                return SoundHook.LeaveAtRemoteComputer;
            }

            return SoundHook.DoNotPlay;
        }

        #endregion
    }
}
