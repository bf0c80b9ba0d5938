/*
 * Keeps a registry of synchronizer descriptors, seeded by the static constructor with one
 * EC2SyncDescriptor, along with a snapshot of the Sync connections to run and the last run time
 * for each connection. Synchronization starts either from the periodic Tick, which leads to
 * SynchronizeAll, or from the public Synchronize(Connection) for a user request. Both routes go
 * through the private Synchronize, which picks a descriptor by sync type and sub-type, stamps the
 * run time and lets the descriptor fill a SyncConnectionResult. ProcessResult then applies that
 * result to the private or shared data source in one batch. SetSynchronizers must fill
 * SyncConnections before SynchronizeAll has anything to run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Threading.Tasks;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class SyncTypeManager
    {
        /// <summary>
        /// Filled only in the static constructor. Both Find overloads walk it in insertion order
        /// and return the first match.
        /// </summary>
        private static readonly List<SyncTypeDescriptor> descriptors = new List<SyncTypeDescriptor>();
        /// <summary>
        /// Kept as a list of pairs rather than a dictionary. UpdateLastSynchronizationDate removes
        /// any existing pair before adding a new one, so each connection ID appears at most once.
        /// </summary>
        private static readonly List<KeyValuePair<Guid, DateTime>> lastSynchronizationDates = new List<KeyValuePair<Guid, DateTime>>();
        private static int syncForceElapsedTime = 0;
        private static Connection[] syncConnections;
        /// <summary>
        /// Set by Tick the first time its counter rolls over and cleared only by Reset. While it is
        /// true, Tick never starts another SynchronizeAll.
        /// </summary>
        private static bool timerVisited;
        /// <summary>
        /// Counts Tick calls since the last rollover or Reset.
        /// </summary>
        private static int timerCount = 0;
        private static bool disabled = false;
        private static bool _running;
        /// <summary>
        /// Raised and lowered around each descriptor.Sync call in the private Synchronize. It
        /// therefore holds the number of descriptor runs in progress.
        /// </summary>
        private static int _runningSynchronizerCount = 0;

        static SyncTypeManager()
        {
            // Starts as an empty array, so SynchronizeAll sees zero connections until
            // SetSynchronizers runs.
            SyncConnections = new Connection[] { };
            descriptors.Add(new EC2SyncDescriptor());
        }

        public static SyncTypeDescriptor[] Descriptors
        {
            get
            {
                // Returns a copy, so callers cannot add descriptors to or remove them from the
                // registry.
                return descriptors.ToArray();
            }
        }

        public static bool Disabled
        {
            get
            {
                return SyncTypeManager.disabled;
            }
            set
            {
                SyncTypeManager.disabled = value;
            }
        }

        public static bool Running
        {
            get
            {
                return _running;
            }
            private set
            {
                _running = value;
            }
        }

        public static int RunningSynchronizerCount
        {
            get 
            {
                return _runningSynchronizerCount; 
            }
            set 
            {
                _runningSynchronizerCount = value; 
            }
        }

        public static Connection[] SyncConnections
        {
            get
            {
                // Guards the getter, although the setters in this class only ever assign empty or
                // filtered arrays, never null.
                if (syncConnections == null)
                {
                    return new Connection[] { };
                }

                return syncConnections;
            }
            private set
            {
                syncConnections = value;
            }
        }
        public static Timer TimerForceRefresh { get; set; }


        public static void Clear()
        {
            SyncConnections = new Connection[] { };
        }

        /// <summary>
        /// Returns null for a null or non-Sync connection. It matches the type against
        /// connection.Sync.SyncType and the sub-type against connection.Document.ConnectionSubType,
        /// while the private Synchronize uses connection.Sync.ConnectionSubType.
        /// </summary>
        public static SyncTypeDescriptor Find(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            if (connection.ConnectionType != ConnectionType.Sync)
            {
                return null;
            }

            foreach (SyncTypeDescriptor descriptor in descriptors)
            {
                if (descriptor.ConnectionType != connection.Sync.SyncType)
                {
                    continue;
                }

                // Compares after ToUpper with null treated as empty. So "abc" matches "ABC", and a
                // null sub-type matches a descriptor whose SubType is null or "".
                if (StringUtils.NullToEmpty(descriptor.SubType).ToUpper() != StringUtils.NullToEmpty(connection.Document.ConnectionSubType).ToUpper())
                {
                    continue;
                }

                return descriptor;
            }

            return null;
        }

        /// <summary>
        /// Same matching rules as the overload above, but the type and sub-type are passed in
        /// directly. Returns null when no descriptor matches.
        /// </summary>
        public static SyncTypeDescriptor Find(SyncConnectionType connectionType, string connectionSubType)
        {
            foreach (SyncTypeDescriptor descriptor in descriptors)
            {
                if (descriptor.ConnectionType != connectionType)
                {
                    continue;
                }

                if (StringUtils.NullToEmpty(descriptor.SubType).ToUpper() != StringUtils.NullToEmpty(connectionSubType).ToUpper())
                {
                    continue;
                }

                return descriptor;
            }

            return null;
        }

        /// <summary>
        /// Linear scan of the pairs. Returns null when UpdateLastSynchronizationDate has not
        /// recorded this ID since startup.
        /// </summary>
        public static DateTime? GetLastSynchronizationDate(Guid connectionId)
        {
            foreach (KeyValuePair<Guid, DateTime> keyValue in lastSynchronizationDates)
            {
                if (keyValue.Key != connectionId)
                {
                    continue;
                }

                return keyValue.Value;
            }

            return null;
        }


        /// <summary>
        /// Builds the ID from the enum name: a type whose ToString is "Foo" with sub-type "Bar"
        /// gives "SyncFooBar". With a null or empty sub-type it gives "SyncFoo".
        /// </summary>
        public static string GetTypeID(SyncConnectionType connectionType, string connectionSubType)
        {
            if (string.IsNullOrEmpty(connectionSubType))
            {
                return "Sync" + connectionType.ToString();
            }
            else
            {
                return "Sync" + connectionType.ToString() + connectionSubType;
            }
        }

        /// <summary>
        /// Returns null and applies nothing unless every task finished, at least one action exists,
        /// and the data source and repository recorded in the result are still the current ones. A
        /// result gathered before a repository switch is dropped.
        /// </summary>
        public static SyncConnectionLog ProcessResult(SyncConnectionResult result, bool isPrivate)
        {
            if (result.TaskCount != result.CompletedTaskCount)
            {
                return null;
            }

            if (result.Actions.Length == 0)
            {
                return null;
            }

            if (!RepositoryManager.IsCurrentRepository(result.DataSourceId, result.RepositoryId))
            {
                return null;
            }

            // isPrivate decides which data source receives every delete and save below and which
            // destination SaveConnection is given.
            BaseConnectionDataSource ds = isPrivate ? PrivateConnectionManager.PrivateDataSource : ConnectionManager.DataSource;

            SyncConnectionLog syncLog = new SyncConnectionLog();

            // Every data-source write, the VPN decision and the view refresh run inside this
            // delegate handed to ThreadManager.Invoke. syncLog collects one message per change it
            // applies.
            ThreadManager.Invoke(() =>
            {
                // BeginBatch is paired with EndBatch in the finally block. The batch is therefore
                // closed even if a delete or save throws partway through.
                ds.BeginBatch();
                try
                {

                    // Within each action the order is fixed: deletions, moves, expirations,
                    // updates, then additions. Each applied change is logged against action.Source
                    // and added to syncLog.
                    foreach (SyncConnectionAction action in result.Actions)
                    {
                        foreach (Connection entry in action.DeletedConnections)
                        {
                            // Root-level entries are deleted outright. A child entry is removed by
                            // detaching it from its parent and saving the parent.
                            if (entry.Parent == null)
                            {
                                ConnectionManager.DeleteConnection(ds, entry);
                            }
                            else
                            {
                                Connection parent = entry.Parent;

                                parent.RemoveChild(entry);

                                ConnectionManager.SaveConnection(ds, parent, null, isPrivate ? ConnectionDataSourceDestination.PrivateVault : ConnectionDataSourceDestination.DataSource, true, false);
                            }

                            string message = string.Format(BusinessResources.LogMessage_SyncDeletedConnectionX, entry.NameExpanded);
                            LogManager.LogConnectionInformation(new LogConnectionInformationInfo(action.Source, ConnectionManager.DataSourceID, action.Source.RepositoryID, message), true);
                            syncLog.AddMessage(message);
                        }
                        foreach (Connection entry in action.MovedConnections)
                        {
                            // A moved entry that has a parent first has its sub-connections
                            // unparented, then is detached, and the parent is saved without it.
                            Connection parent = entry.Parent;
                            if (parent != null)
                            {
                                // if the connection isn't in the root group
                                Kernel.ActionService.UnParentSubConnections(entry.ToSingleArray());
                                parent.RemoveChild(entry);
                                ConnectionManager.SaveConnection(ds, parent, null, isPrivate ? ConnectionDataSourceDestination.PrivateVault : ConnectionDataSourceDestination.DataSource, true, false);
                            }

                            string newGroupName = string.Empty;
                            // For a group, the destination is the mismatch group plus a separator
                            // plus the entry's own Group. For other entries, every group gets that
                            // prefix and the results are joined with the separator. Groups "A" and
                            // "B" with destination "Old" give "Old", sep, "A", sep, "Old", sep,
                            // "B".
                            if (entry.ConnectionType == ConnectionType.Group)
                            {
                                newGroupName = action.Source.Sync.EntryMismatchDestinationGroup + StringUtils.GroupSeparator + entry.Group;
                            }
                            else
                            {
                                foreach (string groupName in entry.Groups)
                                {
                                    if (string.IsNullOrEmpty(newGroupName))
                                    {
                                        newGroupName = action.Source.Sync.EntryMismatchDestinationGroup + StringUtils.GroupSeparator + groupName;
                                    }
                                    else
                                    {
                                        newGroupName = newGroupName + StringUtils.GroupSeparator + action.Source.Sync.EntryMismatchDestinationGroup + StringUtils.GroupSeparator + groupName;
                                    }
                                }
                            }

                            entry.Group = newGroupName;
                            // Moved and expired entries both have CreationSource cleared before
                            // they are saved.
                            entry.CreationSource = string.Empty;
                            ConnectionManager.SaveConnection(ds, entry, null, isPrivate ? ConnectionDataSourceDestination.PrivateVault : ConnectionDataSourceDestination.DataSource, true, false);
                            string message = string.Format(BusinessResources.LogMessage_SyncMovedConnectionXToY, entry.NameExpanded, action.Source.Sync.EntryMismatchDestinationGroup);
                            LogManager.LogConnectionInformation(new LogConnectionInformationInfo(action.Source, ConnectionManager.DataSourceID, action.Source.RepositoryID, message), true);
                            syncLog.AddMessage(message);

                        }

                        foreach (Connection entry in action.ExpiredConnections)
                        {
                            entry.CreationSource = string.Empty;
                            entry.Status = ConnectionStatusManager.ConnectionStatusExpiredID;
                            // Uses the synchronizer's own expiration message when one is set and
                            // the default text otherwise.
                            if (string.IsNullOrEmpty(action.Source.Sync.EntryMismatchExpirationMessage))
                            {
                                entry.StatusMessage = MsgResources.ThisEntryIsExpired;
                            }
                            else
                            {
                                entry.StatusMessage = action.Source.Sync.EntryMismatchExpirationMessage;
                            }
                            ConnectionManager.SaveConnection(ds, entry, null, isPrivate ? ConnectionDataSourceDestination.PrivateVault : ConnectionDataSourceDestination.DataSource, true, false);
                            string message = string.Format(BusinessResources.LogMessage_SyncExpiredConnectionX, entry.NameExpanded);
                            LogManager.LogConnectionInformation(new LogConnectionInformationInfo(action.Source, ConnectionManager.DataSourceID, action.Source.RepositoryID, message), true);
                            syncLog.AddMessage(message);
                        }

                        // Updated entries are saved as they arrive, with no further changes to
                        // their fields.
                        foreach (Connection entry in action.UpdatedConnections)
                        {
                            ConnectionManager.SaveConnection(ds, entry, null, isPrivate ? ConnectionDataSourceDestination.PrivateVault : ConnectionDataSourceDestination.DataSource, true, false);
                            string message = string.Format(BusinessResources.LogMessage_SyncUpdatedConnectionX, entry.NameExpanded);
                            LogManager.LogConnectionInformation(new LogConnectionInformationInfo(action.Source, ConnectionManager.DataSourceID, action.Source.RepositoryID, message), true);
                            syncLog.AddMessage(message);
                        }

                        foreach (Connection entry in action.NewConnections)
                        {
                            // A new group that GroupConnectionTypeManager reports as a duplicate
                            // is skipped with no save and no log message. Every other new entry is
                            // saved.
                            if (entry.ConnectionType == ConnectionType.Group)
                            {
                                if (GroupConnectionTypeManager.IsDuplicate(entry, false, true))
                                {
                                    continue;
                                }
                            }

                            ConnectionManager.SaveConnection(ds, entry, null, isPrivate ? ConnectionDataSourceDestination.PrivateVault : ConnectionDataSourceDestination.DataSource, true, false);
                            string message = string.Format(BusinessResources.LogMessage_SyncAddedConnectionX, entry.NameExpanded);
                            LogManager.LogConnectionInformation(new LogConnectionInformationInfo(action.Source, ConnectionManager.DataSourceID, action.Source.RepositoryID, message), true);
                            syncLog.AddMessage(message);
                        }
                    }

                }
                finally
                {
                    // After the batch closes, the VPN decision looks only at the first action's
                    // Source.
                    ds.EndBatch();
                    // test if we should close the VPN
                    if (result.Actions.Length > 0)
                    {
                        if (result.Actions[0].Source != null)
                        {
                            VPNConnection vpn = result.Actions[0].Source.VPN;

                            // OnDisconnect with an active VPN mode closes without asking, and
                            // force stays false. Confirm asks the user and passes force = true
                            // only if they agree. Any other close mode, or VPNMode.None, leaves
                            // the VPN open.
                            bool close = vpn != null && vpn.CloseMode == VPNCloseMode.OnDisconnect && vpn.Mode != VPNMode.None;
                            bool force = false;

                            // then we test if we should ask to close the connection
                            if (vpn != null && vpn.CloseMode == VPNCloseMode.Confirm)
                            {
                                if (vpn.Mode != VPNMode.None)
                                {
                                    close = Kernel.UIService.ShowConfirmationMessage(string.Format(MsgResources.ConfirmCloseVPN, result.Actions[0].Source.VPN.VPNName));
                                    if (close)
                                    {
                                        force = true;
                                    }
                                }
                            }

                            if (close)
                            {
                                VPNManager.CloseVPN(result.Actions[0].Source, force);
                            }
                        }
                    }
                }
                // Placed after the try/finally, so the view refreshes only when no change above
                // threw.
                Kernel.UIService.RefreshView(false);
            }, false);

            return syncLog;
        }

        /// <summary>
        /// Clears the Tick state, which allows Tick to launch SynchronizeAll again after its next
        /// rollover.
        /// </summary>
        public static void Reset()
        {
            timerVisited = false;
            timerCount = 0;
            syncForceElapsedTime = 0;
        }

        /// <summary>
        /// Empties the snapshot first. A null list, or an exception while filtering, leaves
        /// SyncConnections empty rather than holding the previous set.
        /// </summary>
        public static void SetSynchronizers(List<Connection> list)
        {
            SyncConnections = new Connection[] { };

            if (list == null)
            {
                return;
            }

            try
            {
                SyncConnections = list.Where(x => x.ConnectionType == ConnectionType.Sync).ToArray();
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e, false, true);
            }
        }

        /// <summary>
        /// Returns silently when sync is disabled, when the user is not an administrator and the
        /// data source does not allow non-administrators, outside the Enterprise edition, when
        /// offline, or when no Sync connections are registered.
        /// </summary>
        public static void SynchronizeAll()
        {
            if (Disabled)
            {
                return;
            }

            if (!SecurityManager.IsAdministrator && !ConnectionManager.DataSourceSettings.EnableSynchronizationByNonAdministrators)
            {
                return;
            }

            if (!RegistrationManager.IsEnterpriseEdition)
                return;

            if (OfflineManager.IsOffline)
            {
                return;
            }

            Connection[] connections = SyncConnections.ToArray();

            if (connections.Length == 0)
            {
                return;
            }

            // The background task works on clones of the snapshot, taken before it starts.
            Connection[] connectionNewList = new Connection[connections.Length];
            for (int i = 0; i < connectionNewList.Length; i++)
                connectionNewList[i] = connections[i].Clone(true, false);


            // Starts the thread
            Task.Factory.StartNew(() =>
            {
                // Captured once at task start and passed into each result. ProcessResult can then
                // reject results if the data source or repository changes during the run.
                string curDataSourceId = ConnectionManager.DataSourceID;
                string curRepositoryId = RepositoryManager.RepositoryID;
                // Ensures TemporaryAccessManager.RefreshCache runs at most once per run, on the
                // first connection the role check rejects.
                bool bAlreadyGetValidationOnce = false;

                // Running is true only while this task runs, and the finally block clears it on
                // every exit, including the early return.
                Running = true;

                try
                {
                    foreach (Connection connection in connectionNewList)
                    {
                        // Checked before each connection, so setting Disabled mid-run stops the
                        // remaining connections.
                        if (Disabled)
                        {
                            return;
                        }

                        if (!SecurityRoleManager.CanExecute(connection, false))
                        {
                            if (!bAlreadyGetValidationOnce)
                            {
                                TemporaryAccessManager.RefreshCache();
                                bAlreadyGetValidationOnce = true;
                            }

                            // Validated without prompting, because this runs in the background.
                            // Any result other than Granted skips the connection.
                            if (TemporaryAccessManager.ValidateTemporaryAccess(connection, AccessRequestAction.Synchronize, false, false) != TemporaryAccessResult.Granted)
                            {
                                continue;
                            }
                        }

                        if (connection.Sync.AutomaticSync)
                        {
                            // The VPN is opened through ThreadManager.Invoke and only for
                            // automatic synchronizers that have a VPN mode.
                            if (connection.VPN.Mode != VPNMode.None)
                            {
                                ThreadManager.Invoke(() =>
                                {
                                    VPNManager.OpenVPN(connection, null);
                                }, false);
                            }
                        }

                        SyncConnectionResult actions = new SyncConnectionResult(1, curDataSourceId, curRepositoryId);

                        // Passes launchTimerForce = false, so the private Synchronize does nothing
                        // for connections without AutomaticSync.
                        SyncTypeManager.Synchronize(actions, connection, false);

                        SyncTypeManager.ProcessResult(actions, connection.IsPrivate);
                    }
                }
                finally
                {
                    Running = false;
                }
            });

        }


        /// <summary>
        /// Increments the counter and acts only when it exceeds Constants.SYNCSCHEMATICKCONST. If
        /// that constant were 3, the fourth call would reset the counter and, on this first
        /// rollover only, run SynchronizeAll. Later rollovers do nothing until Reset clears
        /// timerVisited.
        /// </summary>
        public static void Tick()
        {
            timerCount++;
            if (timerCount > Constants.SYNCSCHEMATICKCONST)
            {
                timerCount = 0;
                if (!timerVisited)
                {
                    timerVisited = true;
                    SynchronizeAll();
                }
            }
        }

        /// <summary>
        /// Returns without calling a descriptor when the connection is null, when execution is
        /// turned off in options, when the connection is not automatic and launchTimerForce is
        /// false, or when no descriptor matches its sync type and sub-type.
        /// </summary>
        private static void Synchronize(SyncConnectionResult ReferenceResult, Connection connection, bool launchTimerForce)
        {
            if (connection == null)
            {
                return;
            }

            if (!OptionManager.Options.SynchronizerEnableExecution)
            {
                return;
            }

            if (!launchTimerForce && !connection.Sync.AutomaticSync)
            {
                return;
            }

            SyncTypeDescriptor descriptor = Find(connection.Sync.SyncType, connection.Sync.ConnectionSubType);
            if (descriptor == null)
            {
                return;
            }

            // The counter is lowered in the finally block, so a throwing descriptor still leaves
            // it balanced.
            RunningSynchronizerCount += 1;
            try
            {
                UpdateLastSynchronizationDate(connection);
                descriptor.Sync(ReferenceResult, connection);
            }
            finally
            {
                RunningSynchronizerCount -= 1;
            }
        }

        private static void UpdateLastSynchronizationDate(Connection connection)
        {
            // Records a time only for connections present in the current SyncConnections snapshot,
            // matched by ID. A connection that is not in the snapshot gets no entry.
            Connection[] connections = SyncConnections;
            for (int i = 0; i < connections.Length; i++)
            {
                if (connections[i].ID != connection.ID)
                {
                    continue;
                }

                // Any existing pair for this ID is removed before the new one is added, so only
                // the latest time is kept.
                if (lastSynchronizationDates.Any(x => x.Key == connection.ID))
                {
                    lastSynchronizationDates.Remove(lastSynchronizationDates.FirstOrDefault(x => x.Key == connection.ID));
                }

                lastSynchronizationDates.Add(new KeyValuePair<Guid, DateTime>(connection.ID, DateTime.Now));
            }
        }

        /// <summary>
        /// Entry point for a user request. Unlike SynchronizeAll, it reports failed checks through
        /// the UI, and it may prompt for temporary access.
        /// </summary>
        public static void Synchronize(Connection connection)
        {
            if (!RegistrationManager.IsEnterpriseEdition)
            {
                RegistrationManager.ShowFeatureNotSupported(MsgResources.SynchronizationIsOnlySupportedInTheEnterpriseEdition);
                return;
            }

            if (!SecurityManager.IsAdministrator && !ConnectionManager.DataSourceSettings.EnableSynchronizationByNonAdministrators)
            {
                Kernel.UIService.ShowErrorMessage(MsgResources.SynchronizationCanOnlyBeStartedByAnAdministrator, false);
                return;
            }

            if (!SecurityRoleManager.CanExecute(connection, false))
            {
                // Only Denied and Cancelled stop here. Any other result falls through and the
                // synchronization proceeds.
                switch (TemporaryAccessManager.ValidateTemporaryAccess(connection, AccessRequestAction.Synchronize, true, true))
                {
                    case TemporaryAccessResult.Denied:
                        Kernel.UIService.ShowErrorMessage(MsgResources.UnableToExecuteAction, false);
                        return;
                    case TemporaryAccessResult.Cancelled:
                        return;
                }
            }

            if (OfflineManager.IsOffline)
            {
                return;
            }

            SyncConnectionResult refElement = new SyncConnectionResult(1, ConnectionManager.DataSourceID, RepositoryManager.RepositoryID);

            // The work runs under the wait-progress display with launchTimerForce = true, so even
            // non-automatic synchronizers run.
            Task task = new Task(() =>
            {
                Kernel.UIService.ShowWaitProgress(MsgResources.Synchronizing, () =>
                {
                    Synchronize(refElement, connection, true);
                }, null);
            });

            // This continuation has no status filter, so it runs once the task ends, whether it
            // succeeded or faulted.
            task.ContinueWith(t =>
            {
                SyncConnectionLog log = ProcessResult(refElement, connection.IsPrivate);

                // Runs before the log is checked, so the application can exit even when
                // ProcessResult applied nothing.
                if (AutoOpenManager.CloseOnDisconnnect)
                {
                    if (Kernel.EmbeddedViewService.ConnectionCount == 0)
                    {
                        Kernel.UIService.ExitApplication();
                    }
                }

                if (log == null)
                {
                    return;
                }

                // A log with no messages means no changes were applied. The user is told no new
                // computer was found unless the synchronizer is silent.
                if (string.IsNullOrEmpty(log.Message))
                {
                    if (!connection.Sync.IsSilent)
                    {
                        Kernel.UIService.ShowMessage(MsgResources.NoNewComputerFound);
                    }
                    return;
                }

                if (!connection.Sync.IsSilent)
                {
                    Kernel.UIService.ShowMessage(log.Message);
                }
            });

            task.Start();
        }
    }
}
