/*
 * Represents the closing of a connection session as an audit record and converts it between three
 * forms: a jump message LogInformation, the record rebuilt from one, and an UpdateLogEntryEntity
 * for storage. The constructor stamps the end time as now, in both local time and UTC.
 * FromJumpMessageLogInformation then replaces either stamp with the message's value when one is
 * present. ResultID is the key sent to the stored entity, alongside the close data. The connection
 * is looked up among opened connections by ID, so it can be null and every conversion must
 * tolerate that.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.Entities;
using static Daldevel.RemoteDesktopManager.Business.JumpMessage;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager
{
    public class LogConnectionClosedInfo : LogConnectionInfo
    {
        private int? _activeTime;
        private LogConnectionClosedMode _closeMode;
        private string _closePrompt;
        private bool _hasSessionRecording;
        private string _resultID;

        public LogConnectionClosedInfo(string resultId, string dataSourceId, string repositoryId,
            Connection connection, string comment, bool hasSessionRecording, int? activeTime)
            : base(connection, dataSourceId, repositoryId)
        {
            this.ResultID = resultId;
            // Local and UTC end times come from two separate clock reads, so they can differ by
            // the few ticks between the calls.
            this.EndDateTime = DateTime.Now;
            this.EndDateTimeUtc = DateTime.UtcNow;
            this.ClosePrompt = comment;
            this.HasSessionRecording = hasSessionRecording;
            this.ActiveTime = activeTime;
        }

        public int? ActiveTime
        {
            get => _activeTime;
            set => _activeTime = value;
        }

        public LogConnectionClosedMode CloseMode
        {
            get => _closeMode;
            set => _closeMode = value;
        }

        public string ClosePrompt
        {
            get => _closePrompt;
            private set => _closePrompt = value;
        }

        public bool HasSessionRecording
        {
            get => _hasSessionRecording;
            set => _hasSessionRecording = value;
        }

        public string ResultID
        {
            get => _resultID;
            private set => _resultID = value;
        }

        public static LogConnectionClosedInfo FromJumpMessageLogInformation(LogInformation logInformation)
        {
            if (logInformation == null)
            {
                return null;
            }

            // The connection comes from the opened-connection watcher, not from the message. If
            // Find returns null or the watcher has no result, connection stays null and the record
            // keeps only the IDs.
            ConnectionWatcher connectionWatcher = OpenedConnectionService.Find(logInformation.ConnectionID);
            Connection connection = connectionWatcher?.ConnectionResult?.Connection;
            var result = new LogConnectionClosedInfo(logInformation.ResultID, logInformation.DataSourceID,
                logInformation.RepositoryID, connection,
                logInformation.ClosePrompt, false, logInformation.ActiveTime);
            // Each timestamp replaces the constructor's current-time value only when the message
            // has one. A null keeps the time at which this object was built.
            if (logInformation.EndDateTime != null)
            {
                result.EndDateTime = logInformation.EndDateTime.Value;
            }

            if (logInformation.EndDateTimeUtc != null)
            {
                result.EndDateTimeUtc = logInformation.EndDateTimeUtc.Value;
            }

            return result;
        }

        public UpdateLogEntryEntity ToEntity()
        {
            return new UpdateLogEntryEntity()
            {
                ResultID = ResultID,
                UserName = (this.Connection == null ? null : Connection.HostUserName),
                DateTime = this.EndDateTime ?? DateTime.Now,
                ActiveTime = ActiveTime,
                CloseMode = (int)CloseMode,
                ClosePrompt = ClosePrompt,
                HasSessionRecording = HasSessionRecording,
                TicketNumber = TicketNumber
            };
        }

        public LogInformation ToJumpMessageLogInformation()
        {
            var conn = this.Connection;
            
            // CloseMode, HasSessionRecording and TicketNumber are not copied into the message. A
            // round trip through FromJumpMessageLogInformation therefore gives the default close
            // mode and false for recording.
            var logInformation = new LogInformation()
            {
                ConnectionID = conn is not null ? conn.ID : Guid.Empty,
                DataSourceID = conn is not null ? conn.JumpCommand.DataSourceID : null,
                RepositoryID = conn is not null ? conn.RepositoryID : null,
                ParentConnectionID = conn?.JumpCommand.ParentConnection != null ? conn.JumpCommand.ParentConnection.ID : Guid.Empty,
                ResultID = ResultID,
                ClosePrompt = ClosePrompt,
                ActiveTime = ActiveTime,
                EndDateTime = EndDateTime,
                EndDateTimeUtc = EndDateTimeUtc,
                JumpLogType = JumpLogType.Close
            };

            return logInformation;
        }
    }
}
