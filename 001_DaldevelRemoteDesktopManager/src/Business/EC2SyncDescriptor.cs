/*
 * Builds a connection list from the running EC2 instances of an AWS account and works out how the
 * local list must change to match it. Sync calls connectionsFromEC2, which calls ImportFromEC2;
 * that asks AwsManager for running instances and turns each into a connection through
 * CreateConnectionFromEC2Instance and ResolveGenericString, then optionally adds folder entries
 * for the group paths. Sync then uses CompareConnection to split the results into entries to add
 * or update and previously synced entries to delete, disable or move. The importFailed field
 * carries the outcome of the import to Sync, so it is only meaningful right after
 * connectionsFromEC2 has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Amazon;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business.Aws;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager;

namespace Daldevel.RemoteDesktopManager.Business
{
    [SyncDescriptor(typeof(Daldevel.RemoteDesktopManager.Properties.BusinessResources), "SyncConnectionType_EC2", SyncConnectionType.EC2, null, SvgNames.Sync)]
    public class EC2SyncDescriptor : SyncTypeDescriptor
    {
        /// <summary>
        /// Prefix for every debug message written by Sync and connectionsFromEC2.
        /// </summary>
        private const string LOG_TAG = "EC2SyncDescriptor.Sync";

        /// <summary>
        /// Set by ImportFromEC2 and read by Sync straight after the import, so a failed import
        /// leaves existing entries untouched instead of marking them all as mismatched.
        /// </summary>
        private bool importFailed;

        public EC2SyncDescriptor()
            : base(BusinessResources.SyncConnectionType_EC2, SyncConnectionType.EC2, SvgNames.Sync)
        {
        }

        /// <summary>
        /// The sync settings store the region by display name, the access key id in UserName and
        /// the secret key in Password. If no region's display name matches, Endpoint is null.
        /// </summary>
        public AwsManager.AwsApiCallInfo GetAwsApiCallInfo(Connection connection)
        {
            return new AwsManager.AwsApiCallInfo
            {
                Endpoint = FindCurrentRegionEndpoint(connection.Sync.Region),
                AccessKeyId = connection.Sync.UserName,
                SecretAccessKey = connection.Sync.Password,
            };
        }

        public void ImportFromEC2(Connection connection, List<Connection> connections)
        {
            // Reset first so that a failure from an earlier run on this descriptor does not block
            // this one.
            this.importFailed = false;
            try
            {
                // A list created here is local, so anything added to it is not seen by a caller
                // that passed null.
                if (connections == null)
                    connections = new List<Connection>();

                var runningInstances = AwsManager.GetRunningInstancesWrapped(GetAwsApiCallInfo(connection), out var awsErrorInfo );

                // An AWS error is shown even when the sync is silent; only the exception path
                // below checks IsSilent.
                if ((awsErrorInfo != null) && (!string.IsNullOrEmpty(awsErrorInfo.ErrorCode)))
                {
                    UIService.ShowMessage(MsgResources.TheServerReturnedAnError, awsErrorInfo.Message);
                }

                // A failed call gives null rather than throwing; Sync then changes no entry.
                this.importFailed = runningInstances == null;

                if (runningInstances != null)
                {
                    foreach (AwsInstance instance in runningInstances)
                    {
                        // Instances that give no connection, because of a missing template or an
                        // unsupported platform, are skipped, and so are connections whose Name is
                        // blank.
                        if (this.CreateConnectionFromEC2Instance(instance, connection.Sync) is Connection c)
                        {
                            if (c != null && !string.IsNullOrWhiteSpace(c.Name))
                            {
                                // This is required to remove later if desired
                                c.CreationSource = connection.ID.ToString();
                                connections.Add(c);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception counts as a failed import, so Sync reports no changes instead of
                // treating every synced entry as gone.
                this.importFailed = true;
                LogManager.LogSilentError(ex, true);
                if (!connection.Sync.IsSilent)
                {
                    UIService.ShowErrorMessage(MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog, false);
                }
            }
        }
        
        /// <summary>
        /// Always returns true; every outcome is passed back through result.CompleteTask.
        /// </summary>
        public override bool Sync(SyncConnectionResult result, Connection connection)
        {
            LogManager.LogDebug(
                $"{LOG_TAG}:{nameof(this.Sync)} - Begin sync",
                DebugLevel.Debug, false);

            List<Connection> connectionsToDelete = new List<Connection>();
            List<Connection> connectionsToUpdate = new List<Connection>();
            List<Connection> connectionsToMove = new List<Connection>();

            var connections = this.connectionsFromEC2(connection);
            // Must be checked after connectionsFromEC2, because that call is what sets the flag.
            if (this.importFailed)
            {
                result.CompleteTask(new SyncConnectionAction(connection, new Connection[0], new Connection[0], new Connection[0], new Connection[0], new Connection[0]));
                return true;
            }
            Connection[] existingSyncedConnections;

            //Process connection to Delete, Disable or Move
            if (connection.Sync.EntryMismatchAction == SyncActionEntryMismatch.Delete)
            {
                LogManager.LogDebug($"{LOG_TAG}:{nameof(this.Sync)} - Begin verification of connection to Delete",
                    DebugLevel.Debug, false);
                existingSyncedConnections = this.GetConnectionsFromCreationSource(connection.ID.ToString());
                foreach (var c in existingSyncedConnections)
                {
                    if (!CompareConnection(connection.Sync, c, connections))
                    {
                        LogManager.LogDebug($"{LOG_TAG}:{nameof(this.Sync)} - Connection To Delete: {c.Name}",
                            DebugLevel.Debug, false);
                        connectionsToDelete.Add(c);
                    }
                }
            }


            if (connection.Sync.EntryMismatchAction == SyncActionEntryMismatch.DisableEntry)
            {
                LogManager.LogDebug($"{LOG_TAG}:{nameof(this.Sync)} - Begin verification of connection to Disable",
                    DebugLevel.Debug, false);
                existingSyncedConnections = this.GetConnectionsFromCreationSource(connection.ID.ToString());
                foreach (var c in existingSyncedConnections)
                {
                    if (!CompareConnection(connection.Sync, c, connections))
                    {
                        LogManager.LogDebug($"{LOG_TAG}:{nameof(this.Sync)} - Connection To Disable: {c.Name}",
                            DebugLevel.Debug, false);
                        connectionsToUpdate.Add(c);
                    }
                }
            }


            if (connection.Sync.EntryMismatchAction == SyncActionEntryMismatch.MoveTo)
            {
                LogManager.LogDebug($"{LOG_TAG}:{nameof(this.Sync)} - Begin verification of connection to Move",
                    DebugLevel.Debug, false);
                existingSyncedConnections = this.GetConnectionsFromCreationSource(connection.ID.ToString());
                foreach (var c in existingSyncedConnections)
                {
                    if (!CompareConnection(connection.Sync, c, connections))
                    {
                        LogManager.LogDebug($"{LOG_TAG}:{nameof(this.Sync)} - Connection To Move: {c.Name}",
                            DebugLevel.Debug, false);
                        connectionsToMove.Add(c);
                    }
                }
            }


            // Fresh entries are compared with the private connection list when this sync entry is
            // private, and with the current UI engine's connections otherwise.
            Connection[] localTest = (connection.IsPrivate ? PrivateConnectionService.ConnectionWithSubConnections : EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections);

            List<Connection> connectionForUpdate = new List<Connection>();


            // A fresh entry, folder entries included, goes into the update list when no local
            // connection matches it by CompareConnection. Entries that already match are left out.
            foreach (var t in connections)
            {
                if (!CompareConnection(connection.Sync, t, localTest))
                {
                    connectionForUpdate.Add(t);
                }
            }


            // The arguments go in this order: entries to add or update, then delete, disable and
            // move, with an empty array last.
            result.CompleteTask(new SyncConnectionAction(connection, connectionForUpdate.ToArray(), connectionsToDelete.ToArray(), connectionsToUpdate.ToArray(), connectionsToMove.ToArray(), new Connection[0]));

            
            return true;
        }

        /// <summary>
        /// Returns true at the first connection in the array that has the same Name
        /// (case-sensitive), ConnectionType, ConnectionSubType and Host as c1. Group must also
        /// match, ignoring case, when DuplicateCheck is DestinationGroup. An empty array gives
        /// false.
        /// </summary>
        private bool CompareConnection(SyncConnection setting, Connection c1, Connection[] connections)
        {
            var duplicateCheck = setting.DuplicateCheck;

            foreach (var c2 in connections)
            {
                if ((duplicateCheck == ActiveDirectoryDuplicateCheck.DestinationGroup && string.Compare(c2.Group, c1.Group, StringComparison.OrdinalIgnoreCase) != 0) || c1.Name != c2.Name) continue;

                if (c1.ConnectionType != c2.ConnectionType) continue;

                if (c1.ConnectionSubType != c2.ConnectionSubType) continue;

                // Host names are compared ignoring case; a null Host matches only another null Host.
                if (!string.Equals(c1.Host, c2.Host, StringComparison.OrdinalIgnoreCase)) continue;

                return true;
            }
            
            return false;
        }
        
        /// <summary>
        /// Runs the import and, when CreateVirtualGroups is set, appends folder entries for every
        /// group path prefix that the data source does not already hold.
        /// </summary>
        private Connection[] connectionsFromEC2(Connection connection)
        {
            List<Connection> connections = new List<Connection>();

            LogManager.LogDebug($"{LOG_TAG}:{nameof(this.connectionsFromEC2)} - Importing connections from EC2", DebugLevel.Debug, false);
            ImportFromEC2(connection, connections);

            // Without CreateVirtualGroups set, no folder entries are added, so the returned array
            // holds only instance entries.
            if (!connection.Sync.CreateVirtualGroups)
                return connections.ToArray();

            // Folder entries created in this run. They are checked by Group and Name so that
            // instances sharing a path do not add the same folder twice.
            List<Connection> virtualGroups = new List<Connection>();

            foreach (var c in connections)
            {
                foreach (string groupPath in c.Groups)
                {
                    string group = string.Empty;

                    // Each segment extends the path one level. For a non-Aws entry with path
                    // "A/B/C" the lookups are "A", "A/B" and "A/B/C". For an Aws entry named N the
                    // path becomes "A", then "A/B/N", then "A/B/N/C/N".
                    foreach (string g in groupPath.Split(new[] { '/' }, StringSplitOptions.None))
                    {
                        if (string.IsNullOrEmpty(group))
                        {
                            group = g;
                        }
                        else if (c.ConnectionType == Daldevel.RemoteDesktopManager.ConnectionType.Aws)
                        {
                            group = group + "/" + g + "/" + c.Name;
                        }
                        else
                        {
                            group = group + "/" + g;
                        }

                        // Each prefix is looked up in the data source first; a folder is created
                        // only when the lookup returns null.
                        Connection groupConnection = EngineCurrencyManager.DataSourceEngine.FindConnectionGroup(group, true);
                        if (groupConnection == null)
                        {
                            // The full path is passed to the folder template and the folder is
                            // named after the last segment only.
                            groupConnection = TemplateService.CreateDefaultTypeTemplate(GroupConnectionType.Folder, null, false, group);
                            groupConnection.Name = g;
                            if (!virtualGroups.Any(virtualGroup => virtualGroup.Group == groupConnection.Group
&& virtualGroup.Name == groupConnection.Name))
                            {
                                virtualGroups.Add(groupConnection);
                            }
                        }
                    }
                }
            }

            connections.AddRange(virtualGroups);
            return connections.ToArray();
        }

        /// <summary>
        /// A template, when set, decides the connection type. Without one, a null Platform gives a
        /// PuTTY connection on port 22 and "WINDOWS" (any case) gives a configured RDP connection.
        /// Any other non-null Platform is logged and gives null.
        /// </summary>
        private Connection CreateConnectionFromEC2Instance(AwsInstance instance, SyncConnection Settings)
        {
            Connection connection;

            if (!string.IsNullOrWhiteSpace(Settings.TemplateID))
            {
                connection = TemplateService.CreateFromTemplate(Settings.TemplateID, true);
                if (connection == null)
                {
                    LogManager.LogSilentError(MsgResources.UnableToFindTheSelectedTemplate, true);
                    return null;
                }

                // Template-based entries always get port 22 and a user name resolved with
                // "Administrator" as its default.
                connection.HostPort = 22;
                connection.HostUserName = this.ResolveGenericString(instance, Settings.ImportUsername, "Administrator", Settings.CustomImportUsername);
            }
            else
            {
                connection = ConnectionService.CreateConnectionInstance(instance.Platform == "" ? Daldevel.RemoteDesktopManager.ConnectionType.Putty : Daldevel.RemoteDesktopManager.ConnectionType.RDPConfigured, true);
                if (instance.Platform == null)
                {
                    connection.ConnectionType = Daldevel.RemoteDesktopManager.ConnectionType.Putty;
                    // PuTTY gets the resolved login name, while HostUserName is set to
                    // "Administrator"; the blank-user fallback below then does not apply.
                    connection.SubMode = 2;
                    connection.HostPort = 22;
                    connection.HostUserName = "Administrator";
                    connection.Putty.LoginName = this.ResolveGenericString(instance, Settings.ImportUsername, "Administrator", Settings.CustomImportUsername);
                }
                else if (string.Compare(instance.Platform, "WINDOWS", StringComparison.OrdinalIgnoreCase) != 0)
                {
                    LogManager.LogSilentError("The platform in the AWS description is neither WINDOWS,L NIX MAC", true);
                    return null;
                }
            }

            // Don't go any further if connection could not be instantiate by any mean
            if (connection == null)
                return null;

            // By default the public DNS name is used, and the private DNS name when the public one
            // is empty.
            connection.Host = ResolveGenericString(instance, Settings.ImportHost, !string.IsNullOrEmpty(instance.PublicDnsName) ? instance.PublicDnsName : instance.PrivateDnsName, Settings.CustomImportHost);

            // Prefix and suffix go around the resolved name, for example "aws-" + "web" + "" gives
            // "aws-web". A non-empty prefix keeps the name non-blank even when the resolved part
            // is empty, so ImportFromEC2 keeps such entries.
            connection.Name = Settings.SessionNamePrefix +
                              this.ResolveGenericString(instance, Settings.ImportName, instance.NameOrDnsName,
                                  Settings.CustomImportName) + Settings.SessionNameSuffix;

            connection.OpenEmbedded = true;

            // This is the Group that CompareConnection checks when duplicates are matched by
            // destination group.
            connection.Group = Settings.DestinationGroup;

            // Hidden tags on a null-platform instance give the fixed keyword "(empty)". In every
            // other case the resolved tags are used, and Hidden, which is not a case in
            // ResolveGenericString, falls back to instance.Tags.
            if (Settings.ImportTags == AwsFieldImportSettings.Hidden && instance.Platform == null)
            {
                connection.MetaInformation.Keywords = "(empty)";
            }
            else { 
                // Each ";" is followed by a line break, and the result is wrapped in line breaks,
                // so "a;b" is stored as "\na;\nb\n".
                string keywords = this.ResolveGenericString(instance, Settings.ImportTags, instance.Tags, String.IsNullOrWhiteSpace(Settings.CustomImportTags) ? string.Empty : Settings.CustomImportTags).Replace(";", ";\n");
                if (!string.IsNullOrWhiteSpace(keywords))
                    connection.MetaInformation.Keywords = "\n" + keywords + "\n";
            }

            // Windows entries created without a template reach this point with no user name, so
            // they take the resolved import user name with an empty default.
            if (string.IsNullOrWhiteSpace(connection.HostUserName))
            {
                connection.HostUserName = this.ResolveGenericString(instance, Settings.ImportUsername, String.Empty,
                    Settings.CustomImportUsername);
            }

            return connection;
        }

        /// <summary>
        /// Maps the chosen import option to the matching instance field. CustomValue expands
        /// customImportString through AwsManager.ResolveAWSVariables, and any other option returns
        /// defaultValue. The result can be whatever the instance field holds, null included.
        /// </summary>
        private string ResolveGenericString(AwsInstance instance, AwsFieldImportSettings importOptions, string defaultValue, string customImportString)
        {
            switch (importOptions)
            {
                case AwsFieldImportSettings.InstanceName:
                    return instance.Name;
                case AwsFieldImportSettings.InstanceId:
                    return instance.InstanceId;
                case AwsFieldImportSettings.Platform:
                    return instance.Platform;
                case AwsFieldImportSettings.Type:
                    return instance.InstanceType;
                case AwsFieldImportSettings.State:
                    return instance.StateName;
                case AwsFieldImportSettings.GroupId:
                    return instance.GroupId;
                case AwsFieldImportSettings.KeyName:
                    return instance.KeyName;
                case AwsFieldImportSettings.DnsName:
                    return instance.PublicDnsName;
                case AwsFieldImportSettings.PrivateDnsName:
                    return instance.PrivateDnsName;
                case AwsFieldImportSettings.IPAddress:
                    return instance.IpAddress;
                case AwsFieldImportSettings.PrivateIPAddress:
                    return instance.PrivateIpAddress;
                case AwsFieldImportSettings.Tags:
                    return instance.Tags;
                case AwsFieldImportSettings.CustomValue:
                    return AwsManager.ResolveAWSVariables(instance, customImportString);
                default:
                    return defaultValue;
            }
        }

        /// <summary>
        /// Scans every region known to the AWS SDK and returns the first whose DisplayName equals
        /// displayName exactly, case included. It returns null when there is no match.
        /// </summary>
        private RegionEndpoint FindCurrentRegionEndpoint(string displayName)
        {
            foreach (var regionEndpoint in RegionEndpoint.EnumerableAllRegions)
            {
                if (regionEndpoint.DisplayName == displayName)
                {
                    return regionEndpoint;
                }
            }
            return null;
        }
    }
}
