#pragma warning disable CS1591
#nullable enable

using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Helpers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Kernel.ConnectionService;
using Daldevel.RemoteDesktopManager.Localization;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Services.Chromium;
using DevUtils = Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    // Contains all connection log related methods.
    public static class LogActions
    {
        // Marks opened connection log entries as `closed` once they have been open for a certain amount of days.
        public static void DoFlagAsClosedAutoRefresh()
        {
            const string tickId = nameof(LogActions);

            // The tick counter is reset before any of the checks below, so a refresh that returns
            // early still counts as having run.
            TickManager.ResetTickCounter(tickId);

            if (!AppHelper.IsOnlineInvariant)
            {
                return;
            }

            if (OfflineManager.IsOffline)
            {
                return;
            }
            
            // Auto-closing needs an active log whose provider supports it; without this check
            // every refresh would try to close entries on a source that cannot handle it.
            if (Log.IsLogged == false || Log.Log.IsFlagAsClosedAutomaticallySupported == false)
            {
                return;
            }

            // The user's role must allow marking connections as closed, because an automatic close
            // acts on the user's behalf.
            if (!SecurityRoleManager.HasAccess(SecurityRoleDataSourceRight.MarkConnectionsAsClosed))
            {
                return;
            }

            // Respect the user preference
            if (!LogSettings.FlagAsClosedAutomatically)
            {
                return;
            }

            // A day count of zero or less turns the feature off even while the setting is enabled.
            int days = LogSettings.FlagAsClosedAutomaticallyDays;

            // 0 means disabled
            if (days <= 0)
            {
                return;
            }

            // Refresh all connections that are still opened without a duration

            ConnectionLogEntity[] logs = DataSource.Log.GetOpenedConnections();
            // Each entry is passed to FlagAsClosed, which checks the offline state again per
            // entry, so going offline partway through stops the remaining entries from being
            // closed.
            FlagAsClosedByDateRange(logs, days);
        }

        
        // Opens the `Edit Log Entry` dialog and edits the connection log close prompt field.
        // @param __connectionLog - The connection log to update.
        public static void EditLogClosePrompt(ConnectionLogEntity? connectionLog)
        {
            if (connectionLog == null)
            {
                return;
            }

            IConnectionLogResult res = UIService.ShowEditConnectionLogCloseConnectionCommentView(connectionLog);
            if (res.Canceled == false)
            {
                // The ticket number and the close prompt are saved together from the same dialog
                // result; a cancelled dialog leaves the entry and the stored log unchanged.
                connectionLog.TicketNumber = res.TicketNumber;
                connectionLog.ClosePrompt = res.Message;
                DataSource.Log.UpdateLog(connectionLog);
            }
        }

        
        // Opens the `Edit Log Entry Comment` dialog and edits the connection log comment field.
        // @param __connectionLog - The connection log to update.
        public static void EditLogEntryComment(ConnectionLogEntity? connectionLog)
        {
            if (connectionLog == null)
            {
                return;
            }

            if (OfflineManager.IsOffline)
            {
                return;
            }

            // Editing a comment is blocked while offline, but editing the open or close prompt is
            // not.
            IConnectionLogResult res = UIService.ShowEditConnectionLogNote(connectionLog);
            if (res.Canceled == false)
            {
                connectionLog.Comment = res.Message;
                DataSource.Log.UpdateLog(connectionLog);
            }
        }


        // Opens the `Edit Log Entry` dialog and edits the connection log server prompt field.
        // @param __connectionLog - The connection log to update.
        public static void EditLogOpenPrompt(ConnectionLogEntity? connectionLog)
        {
            if (connectionLog == null)
            {
                return;
            }

            IConnectionLogResult res = UIService.ShowEditConnectionLogOpenConnectionComment(connectionLog);
            if (res.Canceled == false)
            {
                // This overwrites the ticket number stored by the close prompt editor, since both
                // editors write to the same field.
                connectionLog.TicketNumber = res.TicketNumber;
                connectionLog.Prompt = res.Message;
                DataSource.Log.UpdateLog(connectionLog);
            }
        }


        // Marks a connection log `closed`.
        // @param __connectionLog - The connection log entry to mark as closed.
        public static void FlagAsClosed(ConnectionLogEntity? connectionLog)
        {
            if (connectionLog == null)
            {
                return;
            }

            if (OfflineManager.IsOffline)
            {
                return;
            }

            // The entry is recorded as closed manually, even when the automatic refresh is the
            // caller.
            LogManager.LogConnectionClosedManual(connectionLog);
        }


        // Opens the close connection prompt associated to a log entry.
        // @param __connectionLog - View the close connection prompt of this connection log entry.
        public static void ViewLogClosePrompt(ConnectionLogEntity? connectionLog)
        {
            if (connectionLog == null)
            {
                return;
            }

            UIService.ShowConnectionLogClosePrompt(connectionLog);
        }


        // Opens the `View Log Entry` dialog.
        // @param connectionLog - The connection log to view.
        public static void ViewLogEntry(ConnectionLogEntity? connectionLog)
        {
            if (connectionLog == null)
            {
                return;
            }

            UIService.ShowConnectionLogEntryView(connectionLog);
        }


        // Opens the server prompt associated to a log entry.
        // @param __connectionLog - View the server prompt of this connection log entry.
        public static void ViewLogOpenPrompt(ConnectionLogEntity? connectionLog)
        {
            if (connectionLog == null)
            {
                return;
            }

            UIService.ShowConnectionLogOpenPrompt(connectionLog);
        }


        // Marks connection log entries as `closed`.
        // @param __logs - All connection logs to mark as closed.
        // @param __days - Number of days since the connection has been opened.
        private static void FlagAsClosedByDateRange(ConnectionLogEntity[] logs, int days)
        {
            // This repeats the caller's day check, so any other caller passing a null or empty
            // array or a non-positive day count does nothing.
            if (DevUtils.ArrayUtils.IsNullOrEmpty(logs) || days <= 0)
            {
                return;
            }

            foreach (ConnectionLogEntity log in logs)
            {
                // Entries without a start time cannot be aged, so they are skipped and stay open.
                DateTime? logDateTime = log.StartDateTimeUTC;
                if (!logDateTime.HasValue)
                {
                    continue;
                }
                
                DateTime date = logDateTime.Value;

                // An entry is closed only once strictly more than the configured days have passed
                // since its UTC start; for example, with 3 days, a connection opened at 10:00 UTC
                // on the 1st is closed by the first refresh after 10:00 UTC on the 4th.
                if (date.AddDays(days) < DateTime.UtcNow)
                {
                    FlagAsClosed(log);
                }
            }
        }
    }
}
