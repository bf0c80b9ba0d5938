/*
 * Runs the per-connection event hooks around a session's life: before connect, connection init,
 * after connect and after disconnect. Each hook reads a ConnectionEventInfo from the connection's
 * events and passes it to BeforeRunCommandLine. That method runs a script or command line, shows a
 * message, launches a macro script entry, or copies text to the clipboard. Before connect can also
 * wake the host and poll its port, and after connect can start a one-shot EventTimer whose shared
 * handler types a macro after a delay. Risk checks classify event types, and ExecuteRefactoring
 * applies a RefactoringAction's added, edited and deleted entries inside one data source batch.
 */
using Core;
using Core.Models.Session;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.AnalyticsObject;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using System.Runtime.CompilerServices;
using System.Timers;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class EventManager
    {
        /// <summary>
        /// Returns true with no UI when the before-connection prompt text is null or empty, so a
        /// missing message never blocks a connection; otherwise the UI service's answer decides.
        /// </summary>
        public static bool PromptBeforeConnectionMessage(ConnectionEvents events)
        {
            if (string.IsNullOrEmpty(events.BeforeConnectionPromptMessage))
            {
                return true;
            }

            return UIService.PromptBeforeConnectionMessage(events);
        }

        /// <summary>
        /// Resolves the effective risky-event setting from the data source settings. A zero value
        /// maps to None, and the root-connection override value defers to the root connection's own
        /// setting. Any other value is returned as stored.
        /// </summary>
        public static RiskyEvents RiskyEvents
        {
            get
            {
                RiskyEvents riskyEvents = ConnectionManager.DataSourceSettings.RiskyEvents;
                if (riskyEvents == 0)
                {
                    return RiskyEvents.None;
                }

                if (ConnectionManager.DataSourceSettings.RiskyEvents == RiskyEvents.UseConnectionOverrideFromRootConnection)
                {
                    return RootConnectionManager.RootConnection.RiskyEvents;
                }

                return ConnectionManager.DataSourceSettings.RiskyEvents;
            }
        }

        /// <summary>
        /// True when any of the four event slots holds a type that IsRiskyEvent flags; checking
        /// stops at the first match.
        /// </summary>
        public static bool ContainsRiskyEvent(Connection connection)
        {
            if (IsRiskyEvent(connection.Events.AfterConnectionEvent))
            {
                return true;
            }

            if (IsRiskyEvent(connection.Events.AfterDisconnectionEvent))
            {
                return true;
            }

            if (IsRiskyEvent(connection.Events.BeforeConnectionEvent))
            {
                return true;
            }

            if (IsRiskyEvent(connection.Events.BeforeDisconnectionEvent))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the after-connect event, then starts the typing macro if it is enabled. Always
        /// returns true, including for a null connection, so the event's own result never reaches
        /// the caller.
        /// </summary>
        public static bool ExecuteOnAfterConnect(Connection connection)
        {
            if (connection != null)
            {
                ConnectionEventInfo afterConnectEvent = connection.Events.GetAfterConnectEvent();
                BeforeRunCommandLine(afterConnectEvent, connection);
                if (connection.Events.AfterConnectionTypingMacroEnabled)
                {
                    ExecuteTypingMacro(connection);
                }
            }

            return true;
        }

        /// <summary>
        /// A null connection yields false. Otherwise automatic check-in runs on the data source
        /// engine's copy of the entry, found by ID, before the after-disconnect event runs, and the
        /// event's result is returned.
        /// </summary>
        public static bool ExecuteOnAfterDisconnect(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            ConnectionEventInfo afterDisconnectEvent = connection.Events.GetAfterDisconnectEvent();
            ActionService.CheckInAutomaticallyOnClose(EngineCurrencyManager.DataSourceEngine.FindConnection(connection.ID));
            return BeforeRunCommandLine(afterDisconnectEvent, connection);
        }

        /// <summary>
        /// Runs the before-connect event first. With no power-on mode set, that event's result is
        /// returned. With a power-on mode set, the result is not used, and the method goes on to
        /// wake the host and probe its port.
        /// </summary>
        public static bool ExecuteOnBeforeConnect(Connection connection)
        {
            if (connection != null)
            {
                ConnectionEventInfo beforeConnectEvent = connection.Events.GetBeforeConnectEvent(false);
                bool result = BeforeRunCommandLine(beforeConnectEvent, connection);
                if (connection.Events.BeforeConnectionPowerOnMode != 0)
                {
                    // A failed wake-up shows an error and cancels the connection by returning
                    // false.
                    if (PingManager.WakeUp(connection) == false)
                    {
                        UIService.ShowErrorMessage(MsgResources.WakeOnLANFailedPleaseVerifyYourSettings, false);
                        return false;
                    }

                    // A HostPort below 1, for example 0 for an unset port, falls back to the
                    // connection type's default port.
                    int port;
                    if (connection.HostPort < 1)
                    {
                        port = ConnectionTypeManager.GetDefaultPort(connection);
                    }
                    else
                    {
                        port = connection.HostPort;
                    }

                    bool reachable = false;

                    // Probing runs under a wait progress window. The loop bound is inclusive, so
                    // it makes RetryCount + 1 attempts: a retry count of 2 gives up to 3 port
                    // scans, each with the configured timeout, stopping at the first success.
                    UIService.ShowWaitProgress(string.Format(MsgResources.TryingToReachHostOnPortX, port), delegate()
                    {
                        for (int i = 0; i <= connection.Events.BeforeConnectionWOLRetryCount; i++)
                        {
                            reachable = PingManager.ExecutePortScan(connection.Host, port, connection.Events.BeforeConnectionWOLPortScanTimeout);
                            if (reachable)
                            {
                                break;
                            }
                        }
                    });

                    // An unreachable host only shows an error; execution then reaches the final
                    // return true.
                    if (reachable == false)
                    {
                        UIService.ShowErrorMessage(string.Format(MsgResources.TheHostIsUnreachableOnPortX, port), false);
                    }
                }
                else
                {
                    return result;
                }
            }

            return true;
        }

        /// <summary>
        /// Shows the before-connection prompt here only when it is set to appear late, at
        /// connection init. A false from the prompt cancels, and every other path returns true.
        /// </summary>
        public static bool ExecuteOnConnectionInit(Connection connection)
        {
            if (connection != null)
            {
                if (connection.Events.BeforeConnectionPromptMessageLate)
                {
                    return PromptBeforeConnectionMessage(connection.Events);
                }
            }

            return true;
        }

        /// <summary>
        /// Applies a refactoring action to the source's current connections and persists the
        /// outcome. Null arguments or a failed Execute return false before anything is saved,
        /// refreshed or selected.
        /// </summary>
        public static bool ExecuteRefactoring(RefactoringAction refactoringAction, IConnectionSource source)
        {
            if ((refactoringAction == null) || (source == null))
            {
                return false;
            }

            // The action computes its changes against the current connections taken from this
            // source.
            ConnectionControlStates controlStates = new ConnectionControlStates(source);

            if (refactoringAction.Execute(controlStates.CurrentConnections) == false)
            {
                return false;
            }

            BaseConnectionDataSource dataSource;
            ConnectionEngine engine = EngineCurrencyManager.CurrentUIEngine;
            dataSource = engine.DataSource;

            // The batch brackets every save and delete below, and the finally block closes it even
            // if a save throws inside the progress callback.
            dataSource.BeginBatch();
            try
            {
                var added = 0;
                // Total progress units are one per entry across the three arrays: for example 2
                // added, 3 edited and 1 deleted give 6. The shared counter rises for every entry,
                // null ones included, so the bar reaches this total.
                var progress = refactoringAction.AddedConnection.Length + refactoringAction.EditedConnection.Length + refactoringAction.DeletedConnection.Length;

                UIService.ShowWaitProgress(MsgResources.RefactoringEntries,
                                           progress,
                                           delegate(IWaitProgressWindow waitProgress)
                                           {
                                               foreach (Connection addedConnection in refactoringAction.AddedConnection)
                                               {
                                                   if (addedConnection != null)
                                                   {
                                                       // An entry with a parent is detached and reattached
                                                       // to that same parent, and the parent, not the
                                                       // entry, is saved. A root-level entry is saved on
                                                       // its own.
                                                       if (addedConnection.Parent != null)
                                                       {
                                                           Connection newParent = addedConnection.Parent;
                                                           addedConnection.Parent.RemoveChild(addedConnection);
                                                           newParent.AddChild(addedConnection);
                                                           ConnectionManager.SaveConnection(ConnectionManager.DataSource, addedConnection.Parent, null, ConnectionDataSourceDestination.Default, true, false);
                                                       }
                                                       else
                                                       {
                                                           ConnectionManager.SaveConnection(ConnectionManager.DataSource, addedConnection, null, ConnectionDataSourceDestination.Default, true, false);
                                                       }
                                                   }

                                                   added++;

                                                   waitProgress.SetProgress(added);
                                               }

                                               foreach (Connection editedConnection in refactoringAction.EditedConnection)
                                               {
                                                   if (editedConnection != null)
                                                   {
                                                       // Same parent handling as for added entries, saved
                                                       // to the current UI engine's data source.
                                                       if (editedConnection.Parent != null)
                                                       {
                                                           Connection newParent = editedConnection.Parent;
                                                           editedConnection.Parent.RemoveChild(editedConnection);
                                                           newParent.AddChild(editedConnection);
                                                           ConnectionManager.SaveConnection(dataSource, editedConnection.Parent, null, ConnectionDataSourceDestination.Default, true, false);
                                                       }
                                                       else
                                                       {
                                                           ConnectionManager.SaveConnection(dataSource, editedConnection, null, ConnectionDataSourceDestination.Default, true, false);
                                                       }
                                                   }

                                                   added++;

                                                   waitProgress.SetProgress(added);
                                               }

                                               foreach (Connection deletedConnection in refactoringAction.DeletedConnection)
                                               {
                                                   if (deletedConnection != null)
                                                   {
                                                       // A child entry is removed from its parent and the
                                                       // parent is saved without it. Only a root-level
                                                       // entry goes through DeleteConnection.
                                                       if (deletedConnection.Parent != null)
                                                       {
                                                           Connection newParent = deletedConnection.Parent;
                                                           deletedConnection.Parent.RemoveChild(deletedConnection);
                                                           ConnectionManager.SaveConnection(dataSource, newParent, null, ConnectionDataSourceDestination.Default, true, false);
                                                       }
                                                       else
                                                       {
                                                           ConnectionManager.DeleteConnection(dataSource, deletedConnection);
                                                       }
                                                   }

                                                   added++;

                                                   waitProgress.SetProgress(added);
                                               }
                                           });
            }
            finally
            {
                dataSource.EndBatch();
            }

            ((IConnectionSource)UIService.FrmMain).RefreshView(false);

            // The main view is refreshed after the batch closes and before selection. Selection is
            // skipped when the action names no connections.
            if (refactoringAction.ToSelectConnection.Length > 0)
            {
                source.SelectConnections(refactoringAction.ToSelectConnection, false);
            }

            return true;
        }

        /// <summary>
        /// Starts a timer so the after-connect macro is typed later instead of blocking the caller.
        /// Default mode with empty macro text, or Script mode with an empty script ID, returns
        /// without a timer. Other modes pass both checks and still start one.
        /// </summary>
        public static void ExecuteTypingMacro(Connection connection)
        {
            if (connection.Events.AfterConnectionMode == AfterConnectionMacroMode.Default)
            {
                if (string.IsNullOrEmpty(connection.Events.AfterConnectionTypingMacro))
                {
                    return;
                }
            }

            if (connection.Events.AfterConnectionMode == AfterConnectionMacroMode.Script)
            {
                if (string.IsNullOrEmpty(connection.Events.AfterConnectionTypingMacroID))
                {
                    return;
                }
            }

            EventTimer timer = new EventTimer(connection);
            timer.Elapsed += OnTimedEvent;
            // The interval is 250 ms plus the initial delay in seconds: a delay of 2 gives 2250
            // ms, and a delay of 0 gives 250 ms.
            timer.Interval = 250 + connection.Events.AfterConnectionTypingMacroInitialDelay * 1000;
            timer.Start();
        }

        /// <summary>
        /// Script, command line, macro script and clipboard copy count as risky. None, prompt
        /// messages and any other type do not.
        /// </summary>
        public static bool IsRiskyEvent(ConnectionEventType eventType)
        {
            switch (eventType)
            {
                case ConnectionEventType.None:
                    return false;

                case ConnectionEventType.Script:
                case ConnectionEventType.CommandLine:
                case ConnectionEventType.MacroScript:
                case ConnectionEventType.CopyToClipboard:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Dispatches one event by its type. A null event info returns false. So does a macro
        /// script entry that is not found, or one the user may neither execute nor launch through
        /// granted temporary access. Every other case returns true, whether or not an action ran.
        /// </summary>
        private static bool BeforeRunCommandLine(ConnectionEventInfo eventInfo, Connection connection, OpenSessionComment comment = null)
        {
            if (eventInfo == null)
            {
                return false;
            }

            switch (eventInfo.EventType)
            {
                case ConnectionEventType.None:
                    break;

                case ConnectionEventType.Script:
                    // Script and command-line events use the same runner and differ only in which
                    // field is passed as the command.
                    BusinessHelper.RunCommandLine(eventInfo.ScriptFileName, eventInfo.UseDefaultWorkingDirectory, null, eventInfo.WaitForExit, eventInfo.Timeout, eventInfo.RunAsAdmin, eventInfo.RunIn64Bits,
                                                  true, eventInfo.Pause, eventInfo.WaitBeforeStart);
                    break;

                case ConnectionEventType.CommandLine:
                    BusinessHelper.RunCommandLine(eventInfo.CommandLine, eventInfo.UseDefaultWorkingDirectory, null, eventInfo.WaitForExit, eventInfo.Timeout, eventInfo.RunAsAdmin, eventInfo.RunIn64Bits,
                                                  true, eventInfo.Pause, eventInfo.WaitBeforeStart);
                    break;

                case ConnectionEventType.PromptMessage:
                    if (string.IsNullOrEmpty(eventInfo.PromptMessage) == false)
                    {
                        UIService.ShowMessage(eventInfo.PromptMessage);
                    }

                    break;

                case ConnectionEventType.MacroScript:
                    // The macro entry is looked up by ID in the data source engine. Temporary
                    // access is checked only when the security role denies execution.
                    ConnectionEngine engine = EngineCurrencyManager.DataSourceEngine;
                    Connection macroConnection = engine.FindConnection(eventInfo.MacroScriptConnectionID);
                    if (macroConnection == null)
                    {
                        return false;
                    }

                    if ((SecurityRoleManager.CanExecute(macroConnection) == false) && (TemporaryAccessManager.ValidateTemporaryAccess(macroConnection, AccessRequestAction.Launch) != TemporaryAccessResult.Granted))
                    {
                        return false;
                    }

                    ActionService.ExecuteMacroScript(connection, macroConnection, ExecuteMacroScriptMode.Default);
                    break;

                case ConnectionEventType.CopyToClipboard:
                    // Variables in the clipboard text are expanded before it is copied.
                    ClipboardManager.Copy(VariableManager.ExpandVariables(eventInfo.CopyToClipboard), false);
                    break;
            }

            return true;
        }

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread pool thread unless a synchronizing
        /// object is set. Stopping the timer first makes each macro timer fire only once.
        /// </summary>
        private static void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            Timer timer = source as Timer;
            timer.Stop();

            if (timer is EventTimer eventTimer)
            {
                // Script mode types the script entry named by ID; None mode types the entry's own
                // macro text.
                if (eventTimer.Connection.Events.AfterConnectionMode == AfterConnectionMacroMode.Script)
                {
                    ActionService.ExecuteTypingMacro(EngineCurrencyManager.DataSourceEngine.FindConnection(eventTimer.Connection.Events.AfterConnectionTypingMacroID), ExecuteMacroScriptMode.Default, eventTimer.Connection);
                }
                else if (eventTimer.Connection.Events.AfterConnectionMode == AfterConnectionMacroMode.Default)
                {
                    ActionService.ExecuteTypingMacro(eventTimer.Connection, ExecuteMacroScriptMode.Default, eventTimer.Connection);
                }
            }
        }

        /// <summary>
        /// A timer that carries the connection whose macro it will type, so the shared static
        /// handler can recover it from the sender.
        /// </summary>
        private class EventTimer : Timer
        {
            /// <summary>
            /// Set once in the constructor and read by OnTimedEvent when the timer elapses.
            /// </summary>
            private readonly Connection _connection;

            public EventTimer(Connection connection)
            {
                this._connection = connection;
            }

            public Connection Connection
            {
                get { return this._connection; }
            }
        }
    }
}
