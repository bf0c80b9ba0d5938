/*
 * Works out where and under what name a connection's session recording is written, and later moves
 * finished recordings from a working folder to their destination. Recording mode, target,
 * file-name mode and destination mode are each resolved the same way. A connection's own setting
 * wins, a "Global" setting defers to the root connection, and "Default" or "Inherited" walks the
 * inherited groups. ResolveSessionRecordingPath must run before Save for the same log ID. It
 * stores a "destination|working folder" entry in a static list, and Save reads that entry once and
 * removes it. CreateRecordingInfo writes an ".rfi" info file beside each recording, and Save loads
 * those files to find the recordings to copy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public static class SessionRecordingManager
    {
        /// <summary>
        /// Extension of the info file written beside each recording. Save finds recordings only
        /// through files with this extension, so the two must stay in step.
        /// </summary>
        public const string INFO_FILENAME_EXTENSION = ".rfi";

        /// <summary>
        /// Written without a leading dot, unlike the extensions returned by
        /// GetExtensionFromRecordingType.
        /// </summary>
        public const string TRP_EXTENSION = "trp";

        /// <summary>
        /// Depends only on the edition, with no role check; compare CanViewSessionRecordings.
        /// </summary>
        public static bool SupportSessionRecording =>
            RegistrationManager.IsEnterpriseEdition;

        public static bool CanViewSessionRecordings
        {
            get
            {
                // The edition check comes first, so no role can grant viewing outside the
                // enterprise edition.
                if (!RegistrationManager.IsEnterpriseEdition)
                {
                    return false;
                }

                // When the current connection is private, the role check is skipped and viewing is
                // allowed.
                if (PrivateConnectionManager.IsCurrent)
                {
                    return true;
                }

                return SecurityRoleManager.HasAccess(SecurityRoleDataSourceRight.ViewSessionRecordings);
            }
        }

        /// <summary>
        /// Writes "&lt;recording base name&gt;.rfi" into the recording's folder, holding the IDs,
        /// hash, size, timing, host and type. For example, "C:\rec\s1.trp" gets "C:\rec\s1.rfi".
        /// Any exception is logged silently and no info file is written, so Save will not pick that
        /// recording up.
        /// </summary>
        public static void CreateRecordingInfo(string connectionID, string repositoryID, string connectionLogID, SessionRecordingType recordingType, string fileName, int startTime, int duration, byte[] hashValue, string host, int connectionType)
        {

            try
            {
                // The size is read from disk, so the recording must already exist; a missing file
                // throws here and ends in the catch below.
                long recordingLength = new FileInfo(fileName).Length;

                SessionRecordingInfo recordingInfo = new SessionRecordingInfo()
                                                         {
                                                             Host = host
                                                         };

                recordingInfo.SetAttribute(KnownInfo.ConnectionID, connectionID);
                recordingInfo.SetAttribute(KnownInfo.ConnectionLogID, connectionLogID);
                recordingInfo.SetAttribute(KnownInfo.RepositoryID, repositoryID);
                // A null hash throws inside Convert.ToBase64String, which also ends in the catch
                // below.
                recordingInfo.SetAttribute(KnownInfo.HashValue, Convert.ToBase64String(hashValue));
                recordingInfo.SetAttribute(KnownInfo.RecordingLength, recordingLength.ToString());
                recordingInfo.SetAttribute(KnownInfo.StartTime, startTime.ToString());
                recordingInfo.SetAttribute(KnownInfo.Duration, duration.ToString());
                recordingInfo.RecordingType = recordingType;
                recordingInfo.SetAttribute(KnownInfo.ConnectionType, connectionType.ToString());

                // The info file goes into the recording's own folder because
                // LoadSessionRecordingInfoFromDirectory later rebuilds the recording path from the
                // info path by changing the extension.
                string recordingDir = Path.GetDirectoryName(fileName);

                FileUtils.EnsureDirectoryExists(recordingDir);

                SerializationManager.SaveObjectToFile(
                    FileUtils.Combine(recordingDir, Path.GetFileNameWithoutExtension(fileName) + INFO_FILENAME_EXTENSION), recordingInfo);
            }
            catch (Exception ex)
            {
                // The failure is only logged, so callers get no signal that the info file is
                // missing.
                LogManager.LogSilentError(ex);
            }
        }

        /// <summary>
        /// Builds the full recording path from a folder and a file name chosen by the resolved
        /// file-name mode. A null connection gives a null name, neither valid nor empty. A blank
        /// prompt answer gives IsEmpty = true. Otherwise the path is folder + name, after variable
        /// replacement and character cleanup.
        /// </summary>
        public static FormatFileNameResult FormatFileName(string path, Connection connection, string connectionLogID, SessionRecordingType recordingType)
        {
            if (connection == null)
            {
                return new FormatFileNameResult(null, false, false);
            }

            // Two sentinels are kept apart here. Empty means no mode produced a name, so a
            // timestamped default follows. Null means the helper gave up, for example when the
            // prompt was left blank.
            string fileName = string.Empty;

            string extension = GetExtensionFromRecordingType(recordingType);

            bool handled = false;

            // Connection modes not listed below, such as Default with no matching group, leave
            // fileName empty and fall through to the timestamped default name.
            switch (connection.Recording.FileNameMode)
            {
                case SessionRecordingFileNameMode.Default:
                {
                    // The array is walked from its last element to its first, so a later entry
                    // takes precedence. The first non-null group whose mode is listed below
                    // supplies the name, and the loop stops there.
                    var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection);
                    
                    for (var i = inheritedGroups.Length - 1; i > -1; i--)
                    {
                        var superGroup = inheritedGroups[i];

                        if (superGroup == null)
                        {
                            continue;
                        }

                        var fileNameMode = superGroup.Recording.FileNameMode;

                        switch (fileNameMode)
                        {
                            // The group's own mode decides the name format, but the name itself is
                            // always the connection's expanded name or the log ID.
                            case SessionRecordingFileNameMode.DefaultConnectionPath:
                            case SessionRecordingFileNameMode.DescriptiveName:
                            case SessionRecordingFileNameMode.GroupName:
                            case SessionRecordingFileNameMode.CustomPromptForFileName:
                            {
                                fileName = FormatFileNameUsingSuperGroup(superGroup, extension, connectionLogID, connection.NameExpanded);
                                handled = true;
                                break;
                            }
                            // A group set to Global hands naming to the root connection. If the
                            // root's mode is one FormatFileNameUsingSuperGroup does not handle,
                            // the helper returns null and this call reports IsEmpty.
                            case SessionRecordingFileNameMode.Global:
                            {
                                fileName = FormatFileNameUsingSuperGroup(RootConnectionManager.RootConnection, extension, connectionLogID, connection.NameExpanded);
                                handled = true;
                                break;
                            }
                            default:
                            {
                                break;
                            }
                        }

                        // This break leaves only the for loop; the break after it then leaves the
                        // outer switch case.
                        if (handled)
                        {
                            break;
                        }
                    }

                    break;
                }
                case SessionRecordingFileNameMode.DefaultConnectionPath:
                case SessionRecordingFileNameMode.DescriptiveName:
                case SessionRecordingFileNameMode.GroupName:
                case SessionRecordingFileNameMode.CustomPromptForFileName:
                {
                    // Each of these explicit modes names the file from the connection's own
                    // settings; no inherited group is consulted.
                    fileName = FormatFileNameUsingSuperGroup(connection, extension, connectionLogID, connection.NameExpanded);
                    break;
                }
                case SessionRecordingFileNameMode.Global:
                {
                    fileName = FormatFileNameUsingSuperGroup(RootConnectionManager.RootConnection, extension, connectionLogID, connection.NameExpanded);
                    break;
                }
            }

            // Null comes only from FormatFileNameUsingSuperGroup, when the prompt was blank or the
            // mode it got was not handled.
            if (fileName == null)
            {
                return new FormatFileNameResult(null, false, true);
            }

            // The fallback name is the connection name, a space, the UTC time as
            // yyyy-MM-dd_HH-mm-ss, and the type's extension. For example, "Web01" with Trp gives
            // "Web01 <timestamp>.trp".
            if (fileName == string.Empty)
            {
                fileName = connection.NameExpanded + " " + DateTime.UtcNow.ToString(@"yyyy-MM-dd_HH-mm-ss") + extension;
            }

            // Variables are expanded before cleanup, so characters brought in by a variable value
            // are replaced as well.
            path = VariableManager.ReplaceVariables(path, connection, false);

            if (!string.IsNullOrEmpty(path))
            {
                var invalidPathChars = Path.GetInvalidPathChars();

                for (int i = 0; i < invalidPathChars.Length; i++)
                {
                    char c = invalidPathChars[i];

                    // Each invalid path character becomes character code 176 rather than being
                    // removed, so the path keeps its length and shape.
                    path = path.Replace(c, (char)176);
                }
            }

            // The file name is checked against the stricter invalid-file-name set, which also
            // strips separators, so a variable value cannot add subfolders.
            fileName = VariableManager.ReplaceVariables(fileName, connection, false);

            if (!string.IsNullOrEmpty(fileName))
            {
                var invalidFileNameChars = Path.GetInvalidFileNameChars();

                for (int i = 0; i < invalidFileNameChars.Length; i++)
                {
                    char c = invalidFileNameChars[i];

                    fileName = fileName.Replace(c, (char)176);
                }
            }

            // An empty folder still gives a combined result, so IsValid reflects only whether the
            // combined path is non-blank.
            string fileNameResult = FileUtils.Combine(path, fileName);

            return new FormatFileNameResult(fileNameResult, !string.IsNullOrWhiteSpace(fileNameResult), false);
        }

        /// <summary>
        /// Anything other than Trp or Text maps to ".unknown".
        /// LoadSessionRecordingInfoFromDirectory uses the same mapping to rebuild recording paths,
        /// so changing it affects both places.
        /// </summary>
        public static string GetExtensionFromRecordingType(SessionRecordingType recordingType)
        {
            string extension = ".unknown";

            if (recordingType == SessionRecordingType.Trp)
            {
                extension = ".trp";
            }
            else if (recordingType == SessionRecordingType.Text)
            {
                extension = ".txt";
            }

            return extension;
        }

        /// <summary>
        /// Finds the first group, walking from the last array element back, whose destination mode
        /// is CustomDestination or OpenPromptForDestination. When none has one, the result is
        /// DontRecord.
        /// </summary>
        public static SessionRecordingDirectoryMode GetInheritedDestinationMode(Connection connection)
        {
            Connection rootConnection = RootConnectionManager.RootConnection;

            Connection[] inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection);

            for (int i = inheritedGroups.Length - 1; i > -1; i--)
            {
                Connection superConnection = inheritedGroups[i];

                if (superConnection == null)
                {
                    continue;
                }

                SessionRecordingDirectoryMode directoryMode = superConnection.Recording.DirectoryMode;

                switch (directoryMode)
                {
                    case SessionRecordingDirectoryMode.CustomDestination:
                    {
                        return superConnection.Recording.DirectoryMode;
                    }
                    // A prompting group returns the root connection's destination mode, not its
                    // own.
                    case SessionRecordingDirectoryMode.OpenPromptForDestination:
                    {
                        return rootConnection.Recording.DirectoryMode;
                    }
                    default:
                    {
                        break;
                    }
                }
            }

            // Reached when the array is empty or every group is null or has another mode.
            return SessionRecordingDirectoryMode.DontRecord;
        }

        /// <summary>
        /// Uses the same backward walk as the other inherited lookups. The first group with an
        /// explicit file-name mode wins, and Global hands the choice to the root.
        /// </summary>
        public static SessionRecordingFileNameMode GetInheritedFileNameMode(Connection connection)
        {
            Connection rootConnection = RootConnectionManager.RootConnection;

            Connection[] inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection);

            for (int i = inheritedGroups.Length - 1; i > -1; i--)
            {
                Connection superGroup = inheritedGroups[i];

                if (superGroup == null)
                {
                    continue;
                }

                SessionRecordingFileNameMode fileNameMode = superGroup.Recording.FileNameMode;

                switch (fileNameMode)
                {
                    case SessionRecordingFileNameMode.DefaultConnectionPath:
                    case SessionRecordingFileNameMode.DescriptiveName:
                    case SessionRecordingFileNameMode.GroupName:
                    case SessionRecordingFileNameMode.CustomPromptForFileName:
                    {
                        return superGroup.Recording.FileNameMode;
                    }
                    case SessionRecordingFileNameMode.Global:
                    {
                        return rootConnection.Recording.FileNameMode;
                    }
                    default:
                    {
                        break;
                    }
                }

            }

            // GroupName is the fallback, which in FormatFileNameUsingSuperGroup means connection
            // name plus timestamp.
            return SessionRecordingFileNameMode.GroupName;
        }

        /// <summary>
        /// The first group, walking back from the end, with an explicit recording mode decides.
        /// Never counts as explicit here, so it stops the walk just as the Always modes do.
        /// </summary>
        public static SessionRecordingMode GetInheritedRecordingMode(Connection connection)
        {
            Connection rootConnection = RootConnectionManager.RootConnection;

            Connection[] inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection);

            for (int i = inheritedGroups.Length - 1; i > -1; i--)
            {
                Connection superConnection = inheritedGroups[i];

                if (superConnection == null)
                {
                    continue;
                }

                SessionRecordingMode inheritedGroupMode = superConnection.Recording.Mode;

                switch (inheritedGroupMode)
                {
                    case SessionRecordingMode.Always:
                    case SessionRecordingMode.AlwaysAuto:
                    case SessionRecordingMode.AlwaysManual:
                    case SessionRecordingMode.Never:
                    {
                        return superConnection.Recording.Mode;
                    }
                    // The root's mode is returned as stored and is not resolved further.
                    case SessionRecordingMode.Global:
                    {
                        return rootConnection.Recording.Mode;
                    }
                    default:
                    {
                        break;
                    }
                }

            }

            // With no deciding group, recording is off.
            return SessionRecordingMode.Never;
        }

        /// <summary>
        /// Only OnlySQLServer and OnlyFileSystem count as explicit; a group with another value is
        /// skipped.
        /// </summary>
        public static SessionRecordingTarget GetInheritedRecordingTarget(Connection connection)
        {
            Connection rootConnection = RootConnectionManager.RootConnection;

            Connection[] inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection);

            for (int i = inheritedGroups.Length - 1; i > -1; i--)
            {
                Connection inheritedGroup = inheritedGroups[i];

                if (inheritedGroup == null)
                {
                    continue;
                }

                SessionRecordingTarget target = inheritedGroup.Recording.SessionRecordingTarget;

                switch (target)
                {
                    case SessionRecordingTarget.OnlySQLServer:
                    case SessionRecordingTarget.OnlyFileSystem:
                    {
                        return inheritedGroup.Recording.SessionRecordingTarget;
                    }
                    case SessionRecordingTarget.Global:
                    {
                        return rootConnection.Recording.SessionRecordingTarget;
                    }
                    default:
                    {
                        break;
                    }
                }
            }

            // OnlySQLServer is the fallback here and in ResolveSessionRecordingTarget.
            return SessionRecordingTarget.OnlySQLServer;
        }

        /// <summary>
        /// Reads and removes the entry saved by ResolveSessionRecordingPath, so a second call for
        /// the same log ID returns null.
        /// </summary>
        public static string GetResolvedSessionRecordingPath(string logID)
        {
            // With no match, FirstOrDefault gives a default pair whose Key is null, and that is
            // how a missing entry is detected.
            KeyValuePair<string, string> resolvedSessionRecordingPath = _resolvedTempPaths.FirstOrDefault(p => p.Key == logID);

            if (resolvedSessionRecordingPath.Key == null)
            {
                return null;
            }

            // The entry is removed once read, so every lookup needs a fresh
            // ResolveSessionRecordingPath call first.
            _resolvedTempPaths.RemoveAll(p => p.Key == logID);

            return resolvedSessionRecordingPath.Value;
        }

        /// <summary>
        /// True only for the three Always modes after resolution. Never, and any unresolved value
        /// returned from the root, count as disabled.
        /// </summary>
        public static bool HasSessionRecordingEnabled(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            SessionRecordingMode sessionRecordingMode = ResolveSessionRecordingMode(connection);

            switch (sessionRecordingMode)
            {
                case SessionRecordingMode.Always:
                case SessionRecordingMode.AlwaysAuto:
                case SessionRecordingMode.AlwaysManual:
                {
                    return true;
                }

                default:
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Save uses this as its first gate; the result depends only on the edition.
        /// </summary>
        public static bool IsSupported(BaseConnectionDataSource dataSource)
        {
            return RegistrationManager.IsEnterpriseEdition;
        }

        public static void Play(string connectionLogID, int itemIndex)
        {
        }

        /// <summary>
        /// DontRecord and Default both defer to the inherited groups. A prompting connection takes
        /// the root's mode, and any unlisted value gives DontRecord.
        /// </summary>
        public static SessionRecordingDirectoryMode ResolveSessionRecordingDestinationMode(Connection connection)
        {
            if (connection == null)
            {
                return SessionRecordingDirectoryMode.DontRecord;
            }

            SessionRecordingDirectoryMode directoryMode = connection.Recording.DirectoryMode;

            switch (directoryMode)
            {
                case SessionRecordingDirectoryMode.DontRecord:
                case SessionRecordingDirectoryMode.Default:
                {
                    return GetInheritedDestinationMode(connection);
                }
                case SessionRecordingDirectoryMode.CustomDestination:
                {
                    return directoryMode;
                }
                case SessionRecordingDirectoryMode.OpenPromptForDestination:
                {
                    return RootConnectionManager.RootConnection.Recording.DirectoryMode;
                }
            }

            return SessionRecordingDirectoryMode.DontRecord;
        }

        /// <summary>
        /// A null connection and any unlisted mode both give GroupName, the same fallback as
        /// GetInheritedFileNameMode.
        /// </summary>
        public static SessionRecordingFileNameMode ResolveSessionRecordingFileNameMode(Connection connection)
        {
            if (connection == null)
            {
                return SessionRecordingFileNameMode.GroupName;
            }

            SessionRecordingFileNameMode fileNameMode = connection.Recording.FileNameMode;

            switch (fileNameMode)
            {
                case SessionRecordingFileNameMode.Default:
                {
                    return GetInheritedFileNameMode(connection);
                }
                case SessionRecordingFileNameMode.DefaultConnectionPath:
                case SessionRecordingFileNameMode.DescriptiveName:
                case SessionRecordingFileNameMode.GroupName:
                case SessionRecordingFileNameMode.CustomPromptForFileName:
                {
                    return fileNameMode;
                }
                // The root's file-name mode is returned as stored, even if it is itself Global or
                // Default.
                case SessionRecordingFileNameMode.Global:
                {
                    return RootConnectionManager.RootConnection.Recording.FileNameMode;
                }
            }

            return SessionRecordingFileNameMode.GroupName;
        }

        /// <summary>
        /// Resolves the recording mode: an explicit value is used as is, Default or Inherited goes
        /// to the groups, and Global goes to the root. A null connection means Never.
        /// </summary>
        public static SessionRecordingMode ResolveSessionRecordingMode(Connection connection)
        {
            if (connection == null)
            {
                return SessionRecordingMode.Never;
            }

            SessionRecordingMode mode = connection.Recording.Mode;

            switch (mode)
            {
                case SessionRecordingMode.Default:
                case SessionRecordingMode.Inherited:
                {
                    return GetInheritedRecordingMode(connection);
                }
                case SessionRecordingMode.Always:
                case SessionRecordingMode.AlwaysAuto:
                case SessionRecordingMode.AlwaysManual:
                case SessionRecordingMode.Never:
                {
                    return mode;
                }
                case SessionRecordingMode.Global:
                {
                    return RootConnectionManager.RootConnection.Recording.Mode;
                }
            }

            return SessionRecordingMode.Never;
        }

        /// <summary>
        /// Picks the destination folder for a recording and stores it with localFile under logID
        /// for Save. A custom destination comes from the connection, an inherited group or the
        /// root. When none yields a non-empty path, the first recording data directory is used.
        /// When even that is empty, nothing is stored and Save will report an error.
        /// </summary>
        public static void ResolveSessionRecordingPath(Connection connection, string logID, string localFile)
        {
            if (connection == null)
            {
                return;
            }
            
            // Empty means no destination has been found yet; the check after the switch relies on
            // that.
            var resolvedPath = string.Empty;

            var rootConnection = RootConnectionManager.RootConnection;

            var directoryMode = connection.Recording.DirectoryMode;

            switch (directoryMode)
            {
                // DontRecord is treated like Default here, so the inherited groups can still
                // supply a destination.
                case SessionRecordingDirectoryMode.DontRecord:
                case SessionRecordingDirectoryMode.Default:
                {
                    var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection);

                    var handled = false;

                    // Same backward walk as GetInheritedDestinationMode. Groups with other
                    // directory modes do not set handled and are passed over.
                    for (var i = inheritedGroups.Length - 1; i > -1; i--)
                    {
                        var superGroup = inheritedGroups[i];

                        if (superGroup == null)
                        {
                            continue;
                        }

                        var recordingDirectoryMode = superGroup.Recording.DirectoryMode;

                        switch (recordingDirectoryMode)
                        {
                            case SessionRecordingDirectoryMode.CustomDestination:
                            {
                                resolvedPath = superGroup.Recording.Destination;
                                handled = true;
                                break;
                            }
                            // A prompting group uses the root's destination only when the root has
                            // a custom, non-empty one. In either case the walk stops.
                            case SessionRecordingDirectoryMode.OpenPromptForDestination:
                            {
                                if (rootConnection.Recording.DirectoryMode == SessionRecordingDirectoryMode.CustomDestination)
                                {
                                    if (!string.IsNullOrEmpty(rootConnection.Recording.Destination))
                                    {
                                        resolvedPath = rootConnection.Recording.Destination;
                                    }
                                }
                                // Stopping here with an empty path sends the method to the
                                // data-directory fallback below.
                                handled = true;
                                break;
                            }
                        }

                        if (handled)
                        {
                            break;
                        }
                    }

                    break;
                }
                // A custom mode with an empty destination leaves the path empty and falls back to
                // the data directory.
                case SessionRecordingDirectoryMode.CustomDestination:
                {
                    if (!string.IsNullOrEmpty(connection.Recording.Destination))
                    {
                        resolvedPath = connection.Recording.Destination;
                    }

                    break;
                }
                // A connection that prompts uses the root's destination, under the same conditions
                // as a prompting group.
                case SessionRecordingDirectoryMode.OpenPromptForDestination:
                {
                    if (rootConnection.Recording.DirectoryMode == SessionRecordingDirectoryMode.CustomDestination && !string.IsNullOrEmpty(rootConnection.Recording.Destination))
                    {
                        resolvedPath = rootConnection.Recording.Destination;
                    }

                    break;
                }
            }

            // Variable replacement can leave an empty string, which is why emptiness is checked
            // again after it.
            if (!string.IsNullOrEmpty(resolvedPath))
            {
                resolvedPath = VariableManager.ReplaceVariables(resolvedPath, connection, false);

                if (!string.IsNullOrEmpty(resolvedPath))
                {
                    // Invalid path characters in the destination become character code 176, as
                    // FormatFileName does for its folder.
                    var invalidPathChars = Path.GetInvalidPathChars();

                    for (var i = 0; i < invalidPathChars.Length; i++)
                    {
                        var c = invalidPathChars[i];

                        resolvedPath = resolvedPath.Replace(c, (char)176);
                    }
                }

                if (!string.IsNullOrEmpty(resolvedPath))
                {
                    // The same two-part format is used here as in the fallback below, so Save can
                    // read entries from either path.
                    _resolvedTempPaths.RemoveAll(p => p.Key == logID);

                    // Saves the destination and the local folder joined by a single "|", which
                    // Save later splits apart. Any stale entry for this log ID was removed
                    // just above, so the lookup cannot pick an older value.
                    _resolvedTempPaths.Add(new KeyValuePair<string, string>(logID, resolvedPath + @"|" + localFile));

                    // Returning here skips the data-directory fallback.
                    return;
                }
            }

            // The fallback folder is the first entry of FileService.RecordingDataDirectories. No
            // variable replacement or character cleanup is applied to it.
            var result = string.Empty;

            string[] sessionRecordingTempDirectories = FileService.RecordingDataDirectories.ToArray();

            if (!ArrayUtils.IsNullOrEmpty(sessionRecordingTempDirectories))
            {
                result = sessionRecordingTempDirectories[0];
            }

            // No data directory means nothing is stored; Save will then find no entry and show the
            // error message.
            if (string.IsNullOrEmpty(result))
            {
                return;
            }

            // Removing first keeps at most one entry per log ID, the same rule as above.
            _resolvedTempPaths.RemoveAll(p => p.Key == logID);

            _resolvedTempPaths.Add(new KeyValuePair<string, string>(logID, result + @"|" + localFile));
        }

        /// <summary>
        /// Resolves the storage target. The connection's explicit value wins, Default or Inherited
        /// go to the groups, and Global goes to the root. Null or any unknown value gives
        /// OnlySQLServer.
        /// </summary>
        public static SessionRecordingTarget ResolveSessionRecordingTarget(Connection connection)
        {
            if (connection == null)
            {
                return SessionRecordingTarget.OnlySQLServer;
            }

            SessionRecordingTarget target = connection.Recording.SessionRecordingTarget;

            switch (target)
            {
                case SessionRecordingTarget.Default:
                case SessionRecordingTarget.Inherited:
                {
                    return GetInheritedRecordingTarget(connection);
                }
                case SessionRecordingTarget.OnlySQLServer:
                case SessionRecordingTarget.OnlyFileSystem:
                {
                    return target;
                }
                case SessionRecordingTarget.Global:
                {
                    return RootConnectionManager.RootConnection.Recording.SessionRecordingTarget;
                }
                default:
                {
                    return SessionRecordingTarget.OnlySQLServer;
                }
            }
        }

        /// <summary>
        /// Text is chosen only when the connection type is DaldevelPlayer or SSH and the
        /// data-source setting asks for text; every other case records as Trp.
        /// </summary>
        public static SessionRecordingType ResolveSessionRecordingType(Connection connection)
        {
            if (connection.ConnectionType == ConnectionType.DaldevelPlayer ||
                connection.ConnectionType == ConnectionType.SSH)
            {
                if (ConnectionManager.DataSourceSettings.SSHSessionRecordingType == SessionRecordingType.Text)
                {
                    return SessionRecordingType.Text;
                }
            }

            return SessionRecordingType.Trp;
        }

        /// <summary>
        /// Copies each recording listed in the working folder stored for this log ID into the
        /// stored destination. Recordings that copy successfully have their working files deleted.
        /// The working folder itself is deleted only when every recording succeeded, or when it
        /// held none. Otherwise the remaining files stay and an error message is shown.
        /// </summary>
        public static void Save(string connectionID, string repositoryID, string connectionLogID, BaseConnectionDataSource dataSource)
        {
            // IsSupported depends only on the edition, so outside the enterprise edition this
            // returns before the stored entry is read and removed.
            if (!(IsSupported(dataSource)))
            {
                return;
            }

            bool saveString = true;

            // This consumes the entry, so calling Save twice for the same log ID fails the second
            // time with the error below.
            string resolvedSessionRecordingPath = GetResolvedSessionRecordingPath(connectionLogID);

            if (string.IsNullOrEmpty(resolvedSessionRecordingPath))
            {
                LogManager.LogSilentError("Destination is null or empty", true);
                UIService.ShowErrorMessage(MsgResources.UnableToSaveSessionRecordingPleaseCheckTheApplicationLogs);
                return;
            }

            // The stored value is built as destination + "|" + localFile, so it must split into
            // exactly two parts. The first part is the copy destination and the second is the
            // folder holding the recordings and their info files. A "|" cannot appear in a valid
            // Windows path, so backslashes in either part do not affect the split.
            string[] vals = resolvedSessionRecordingPath.Split(new[] { @"|" },
                StringSplitOptions.RemoveEmptyEntries);
            // RemoveEmptyEntries drops empty parts. An entry saved with an empty localFile, such
            // as "D:\out|", splits into one part and is rejected here.
            if (vals.Length != 2)
            {
                LogManager.LogSilentError(
                    $"Destination is invalid: Length: {vals.Length}  => {resolvedSessionRecordingPath}", true);
                UIService.ShowErrorMessage(MsgResources.UnableToSaveSessionRecordingPleaseCheckTheApplicationLogs);
                return;
            }

            string destination = vals[0];
            string sourceDirectory = vals[1];
            
            // A missing working folder gives an empty array. The loop then does nothing,
            // saveString stays true, and the delete below is attempted.
            SessionRecordingInfo[] cachedSessionRecordingInfo = LoadSessionRecordingInfoFromDirectory(sourceDirectory);

            int index = 0;

            while (index < cachedSessionRecordingInfo.Length)
            {
                SessionRecordingInfo recordingInfo = cachedSessionRecordingInfo[index];

                // Automatic lets the root connection's storage setting choose where to put the
                // copy; see LoadSessionRecordingDocumentData.
                SessionRecordingDocumentData documentData = LoadSessionRecordingDocumentData(recordingInfo, SessionRecordingStorageType.Automatic, destination);

                if (documentData.Result)
                {
                    // For FileSystem copies this always succeeds; only other storage types write
                    // to the data source's log.
                    if (SaveSessionRecordingInfo(recordingInfo, documentData, dataSource))
                    {
                        // Working files are deleted one recording at a time, so a later failure
                        // does not bring back recordings already moved.
                        DeleteTempFiles(recordingInfo);
                    }
                    else
                    {
                        LogManager.LogSilentError(MsgResources.UnableToSaveSessionRecordingPleaseCheckTheApplicationLogs, true);
                        // A single failure keeps the whole working folder, so the failed
                        // recording's files can still be found there.
                        saveString = false;
                    }
                }
                else
                {
                    LogManager.LogSilentError(MsgResources.FailureToSaveSessionRecording, true);
                    saveString = false;
                }

                index++;
            }

            if (saveString)
            {
                // The working folder is deleted with its contents, which removes any leftover
                // files that had no info file.
                FileUtils.DeleteDirectory(sourceDirectory, true, true, true, true);
                return;
            }

            // Shown once for the whole batch, however many recordings failed.
            UIService.ShowErrorMessage(MsgResources.UnableToSaveSessionRecordingPleaseCheckTheApplicationLogs);
        }

        /// <summary>
        /// Deletes the recording and info files whose paths LoadSessionRecordingInfoFromDirectory
        /// stored on the info object. Errors are logged at debug level only, so leftovers simply
        /// stay in the working folder.
        /// </summary>
        private static void DeleteTempFiles(SessionRecordingInfo recordingInfo)
        {
            if (recordingInfo == null)
            {
                return;
            }
            
            try
            {
                var recordingFileName = recordingInfo.GetAttribute(KnownInfo.RecordingFileName);

                if (File.Exists(recordingFileName))
                {
                    File.Delete(recordingFileName);
                }

                var infoFileName = recordingInfo.GetAttribute(KnownInfo.InfoFileName);

                if (File.Exists(infoFileName))
                {
                    File.Delete(infoFileName);
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }
        }

        /// <summary>
        /// Builds a file name from the mode of the given connection (a group, the root or the
        /// connection itself) and the connection name passed in. Null means no name: the prompt was
        /// blank, or the mode is not listed, such as Global.
        /// </summary>
        private static string FormatFileNameUsingSuperGroup(Connection superGroup, string extension, string connectionLogID, string connectionName)
        {
            string result = null;

            var fileNameMode = superGroup.Recording.FileNameMode;

            switch (fileNameMode)
            {
                // Default and GroupName give the same result: name, space, UTC time as
                // yyyy-MM-dd_HH-mm-ss, and the extension.
                case SessionRecordingFileNameMode.Default:
                case SessionRecordingFileNameMode.GroupName:
                {
                    result = connectionName + @" " + DateTime.UtcNow.ToString(@"yyyy-MM-dd_HH-mm-ss") + extension;
                    break;
                }
                case SessionRecordingFileNameMode.DescriptiveName:
                {
                    // No timestamp is added, so repeated recordings share one name.
                    // LoadSessionRecordingDocumentData then adds " 1", " 2" and so on when
                    // copying.
                    result = connectionName + extension;
                    break;
                }
                // With CustomPromptForName set, the user is asked and the stored CustomFileName is
                // offered. Otherwise CustomFileName is used directly, even when it is empty.
                case SessionRecordingFileNameMode.CustomPromptForFileName:
                {
                    bool askForPrompt = superGroup.Recording.CustomPromptForName;

                    if (askForPrompt)
                    {
                        var fileNamePrompt = UIService.ShowRecordingFileNamePrompt(superGroup.Recording.CustomFileName);

                        // A blank or whitespace answer returns null right away, and FormatFileName
                        // turns that into IsEmpty.
                        if (string.IsNullOrWhiteSpace(fileNamePrompt))
                        {
                            return null;
                        }

                        result = fileNamePrompt + extension;
                    }
                    else
                    {
                        result = superGroup.Recording.CustomFileName + extension;
                    }
                    break;
                }
                case SessionRecordingFileNameMode.DefaultConnectionPath:
                {
                    // The log ID is used as the name, so each session gets its own file.
                    result = connectionLogID + extension;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Loads every ".rfi" file in the folder and adds to each the paths of its info file and
        /// its recording. The recording path is the info path with the type's extension; for
        /// example, "s1.rfi" of type Trp points to "s1.trp".
        /// </summary>
        private static SessionRecordingInfo[] LoadSessionRecordingInfoFromDirectory(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                LogManager.LogDebug(@"directory does not exist : ""{0}""", "SessionRecordingManager".ToUpper(), DebugLevel.Debug, directoryPath);

                // A missing folder is logged at debug level and treated as having no recordings.
                return new SessionRecordingInfo[0];
            }

            // Only the top folder is searched; subfolders are not.
            string[] files = Directory.GetFiles(directoryPath, @"*" + INFO_FILENAME_EXTENSION);

            List<SessionRecordingInfo> recordingInfoList = new List<SessionRecordingInfo>();

            foreach (string fileName in files)
            {
                SessionRecordingInfo recordingInfo = SerializationManager.LoadObjectFromFile<SessionRecordingInfo>(fileName, false);

                // An info file that cannot be deserialized is deleted and skipped, so it is never
                // retried. Its recording file stays until the folder itself is deleted.
                if (recordingInfo == null)
                {
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (Exception ex)
                    {
                        LogManager.LogDebug(ex);
                    }

                    continue;
                }

                // These two attributes exist only in memory. DeleteTempFiles and
                // LoadSessionRecordingDocumentData read them, and they are not written back to the
                // info file.
                recordingInfo.SetAttribute(KnownInfo.InfoFileName, fileName);
                recordingInfo.SetAttribute(KnownInfo.RecordingFileName, Path.ChangeExtension(fileName, GetExtensionFromRecordingType(recordingInfo.RecordingType)));
                recordingInfoList.Add(recordingInfo);
            }

            return recordingInfoList.ToArray();
        }

        /// <summary>
        /// Copies a recording and its info file into localPath. The result is true with StorageType
        /// FileSystem only when both copies succeed. LocallyStored, unknown types, an empty path
        /// and any exception all give false.
        /// </summary>
        private static SessionRecordingDocumentData LoadSessionRecordingDocumentData(SessionRecordingInfo recordingInfo, SessionRecordingStorageType storageType, string localPath)
        {
            // Automatic is resolved in two steps: first the root connection's storage type, then
            // FileSystem if the root is also Automatic.
            if (storageType == SessionRecordingStorageType.Automatic)
            {
                storageType = RootConnectionManager.RootConnection.Recording.RecordingStorageType;
            }

            if (storageType == SessionRecordingStorageType.Automatic)
            {
                storageType = SessionRecordingStorageType.FileSystem;
            }

            switch (storageType)
            {
                // This break reaches the return at the end of the method, so LocallyStored gives a
                // false result.
                case SessionRecordingStorageType.LocallyStored:
                {
                    break;
                }
                case SessionRecordingStorageType.FileSystem:
                {
                    // Save passes the destination part of the stored entry here.
                    string destination = localPath; 
                    if (string.IsNullOrEmpty(destination))
                    {
                        LogManager.LogSilentError(MsgResources.UnableToLocateTheCurrentSessionRecordingDestination);
                        return new SessionRecordingDocumentData(false);
                    }
                   
                    string documentFileName;
                    string infoFileName;

                    {
                        try
                        {
                            // The destination folder is created if needed before any copy.
                            FileUtils.CreateDirectory(destination, false);

                            string recordingFileName = recordingInfo.GetAttribute(KnownInfo.RecordingFileName);

                            string extension = Path.GetExtension(recordingFileName);

                            documentFileName = FileUtils.Combine(destination, Path.GetFileName(recordingFileName));

                            string infoSourceFileName = recordingInfo.GetAttribute(KnownInfo.InfoFileName);

                            string infoExt = Path.GetExtension(infoSourceFileName);

                            infoFileName = FileUtils.Combine(destination, Path.GetFileName(infoSourceFileName));

                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(recordingFileName);

                            // The suffix counter starts at 1, so the first renamed copy is "<name>
                            // 1".
                            int attempt = 1;

                            // Both files get the same suffix, and the loop keeps going while
                            // either one already exists. For example, if "s1.trp" exists, the
                            // copies become "s1 1.trp" and "s1 1.rfi", keeping the pair matched by
                            // base name.
                            while (File.Exists(documentFileName) || File.Exists(infoFileName))
                            {
                                string baseValue = string.Format(@"{0} {1}", fileNameWithoutExtension, attempt);

                                documentFileName = Path.Combine(destination, baseValue + extension);

                                infoFileName = Path.Combine(destination, baseValue + infoExt);

                                attempt++;
                            }
                            
                            // File.Copy does not overwrite, so the loop above is what lets the
                            // copy succeed.
                            File.Copy(recordingFileName ?? throw new InvalidOperationException(), documentFileName);

                            File.Copy(infoSourceFileName ?? throw new InvalidOperationException(), infoFileName);
                            
                            // When the option is set, the destination folder is opened through the
                            // shell after the copy.
                            if (OptionManager.Options.AutomaticallyOpenFileLocationAfterSessionRecording)
                            {
                                string fileName = Path.GetDirectoryName(documentFileName);

                                if (fileName != null)
                                {
                                    Process.Start(fileName);
                                }
                            }

                            // The copy is complete at this point; SaveSessionRecordingInfo treats
                            // FileSystem as already saved.
                            return new SessionRecordingDocumentData(true)
                            {
                                StorageType = SessionRecordingStorageType.FileSystem,
                            };
                        }
                        catch (Exception ex)
                        {
                            LogManager.LogSilentError(ex);
                        }
                    }

                    // Reached only after an exception; the error has already been logged.
                    return new SessionRecordingDocumentData(false);
                }
                default:
                {
                    return new SessionRecordingDocumentData(false);
                }
            }

            return new SessionRecordingDocumentData(false);

        }

        /// <summary>
        /// FileSystem copies count as saved with no further work. Any other storage type saves a
        /// copy of the info, with StorageType set to its integer value, to the data source's log. A
        /// null data source fails before either branch.
        /// </summary>
        private static bool SaveSessionRecordingInfo(SessionRecordingInfo recordingInfo, SessionRecordingDocumentData documentData, BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
            {
                return false;
            }

            switch (documentData.StorageType)
            {
                case SessionRecordingStorageType.FileSystem:
                {
                    return true;
                }
                default:
                {
                    // The attribute is set on a copy, leaving the caller's object unchanged for
                    // DeleteTempFiles.
                    var copyRecordingInfo = new SessionRecordingInfo(recordingInfo);

                    copyRecordingInfo.SetAttribute(KnownInfo.StorageType, ((int)documentData.StorageType).ToString());

                    return dataSource.Log.SaveRecording(copyRecordingInfo);
                }
            }
        }

        /// <summary>
        /// Maps a connection log ID to "destination|localFile". ResolveSessionRecordingPath writes
        /// an entry and GetResolvedSessionRecordingPath reads and removes it, so each entry is used
        /// once. There is at most one entry per log ID, because every add first removes any entry
        /// with the same key.
        /// </summary>
        private static readonly List<KeyValuePair<string, string>> _resolvedTempPaths = new List<KeyValuePair<string, string>>();

        #region SessionRecordingDocumentData

        /// <summary>
        /// Carries the outcome of LoadSessionRecordingDocumentData to Save and
        /// SaveSessionRecordingInfo: whether the copy worked, and the storage type it used.
        /// </summary>
        public class SessionRecordingDocumentData
        {
            private bool _result;
            private string _StorageSettings;
            private SessionRecordingStorageType _storageType;

            /// <summary>
            /// Only the result is set here; StorageType keeps its default until an initializer sets
            /// it, as the FileSystem success path does.
            /// </summary>
            public SessionRecordingDocumentData(bool result)
            {
                Result = result;
            }

            public bool Result
            {
                get { return _result; }
                set { _result = value; }
            }

            public string StorageSettings
            {
                get { return _StorageSettings; }
                set { _StorageSettings = value; }
            }

            public SessionRecordingStorageType StorageType
            {
                get { return _storageType; }
                set { _storageType = value; }
            }
        }
        #endregion
    }

    /// <summary>
    /// The recording path FormatFileName built: the name, whether one was made, and whether none
    /// could be made at all (a blank answer to the prompt).
    /// </summary>
    public class FormatFileNameResult
    {
        /// <summary>
        /// FormatFileName sets at most one of isValid and isEmpty in any single result it returns.
        /// </summary>
        public FormatFileNameResult(string fileName, bool isValid, bool isEmpty)
        {
            FileName = fileName;
            IsValid = isValid;
            IsEmpty = isEmpty;
        }

        public string FileName { get; }

        /// <summary>
        /// True when the combined path is not null or whitespace; the path is not checked for
        /// existence.
        /// </summary>
        public bool IsValid { get; }

        public bool IsEmpty { get; }
    }
}
