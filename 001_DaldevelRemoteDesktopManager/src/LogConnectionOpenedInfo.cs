/*
 * Represents the opening of a connection session and converts it between three forms: a jump
 * message LogInformation, the record rebuilt from one, and a ConnectionLogEntity for storage. The
 * constructor fixes ConnectionLogMessage to OpenConnection and formats the message with the
 * connection. Gateway IDs, embedding, open mode and SupportClose are set afterward through their
 * public setters. ResultID is a nullable Guid here but travels in the jump message as text, and it
 * is parsed back on arrival. The connection is recovered from the opened-connection service by ID,
 * so it is null when no watcher matches.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using static Daldevel.RemoteDesktopManager.Business.JumpMessage;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager
{
    public class LogConnectionOpenedInfo : LogConnectionInfo
    {
        private ConnectionLogMessage _connectionLogMessage;
        private string _connectionUserName;
        private string _credentialConnectionID;
        private Guid? _daldevelGatewayId;
        private Guid? _daldevelGatewaySessionId;
        private bool _isEmbedded;
        private OpenConnectionMode _openConnectionMode;
        private Guid? _resultID;
        private bool _supportClose;

        public LogConnectionOpenedInfo(Connection connection, string dataSourceId, string repositoryId, string message,
            string connectionUserName, Guid? resultId, string credentialConnectionID = "")
            : base(connection, dataSourceId, repositoryId)
        {
            this.CredentialConnectionID = credentialConnectionID;
            this.ConnectionLogMessage = ConnectionLogMessage.OpenConnection;
            this.ResultID = resultId;
            this.ConnectionUserName = connectionUserName;
            // The message is formatted after the base constructor has stored the connection that
            // FormatMessage receives.
            this.Message = this.FormatMessage(message, connection);
        }

        public ConnectionLogMessage ConnectionLogMessage
        {
            get => _connectionLogMessage;
            set => _connectionLogMessage = value;
        }

        public string ConnectionUserName
        {
            get => _connectionUserName;
            set => _connectionUserName = value;
        }

        public string CredentialConnectionID
        {
            get => _credentialConnectionID;
            set => _credentialConnectionID = value;
        }

        public Guid? DaldevelGatewayId
        {
            get => _daldevelGatewayId;
            set => _daldevelGatewayId = value;
        }

        public Guid? DaldevelGatewaySessionId
        {
            get => _daldevelGatewaySessionId;
            set => _daldevelGatewaySessionId = value;
        }

        public bool IsEmbedded
        {
            get => _isEmbedded;
            set => _isEmbedded = value;
        }

        public OpenConnectionMode OpenConnectionMode
        {
            get => _openConnectionMode;
            set => _openConnectionMode = value;
        }

        public Guid? ResultID
        {
            get => _resultID;
            private set => _resultID = value;
        }

        public bool SupportClose
        {
            get => _supportClose;
            set => _supportClose = value;
        }

        public static LogConnectionOpenedInfo FromJumpMessageLogInformation(LogInformation logInformation)
        {
            if (logInformation == null)
            {
                return null;
            }

            ConnectionWatcher connectionWatcher = Kernel.OpenedConnectionService.Find(logInformation.ConnectionID);
            Connection connection = connectionWatcher?.ConnectionResult?.Connection;

            // The user name stays empty rather than null when the connection could not be found.
            var userName = string.Empty;
            if (connection != null)
            {
                userName = connection.HostUserName;
            }

            var result = new LogConnectionOpenedInfo(connection, logInformation.DataSourceID,
                logInformation.RepositoryID, logInformation.Message, userName,
                !String.IsNullOrEmpty(logInformation.ResultID) ? new Guid(logInformation.ResultID) : null)
            {
                Comment = logInformation.Comment,
                EndDateTime = logInformation.EndDateTime,
                EndDateTimeUtc = logInformation.EndDateTimeUtc,
                IsEmbedded = logInformation.IsEmbedded,
                OpenConnectionMode = logInformation.OpenConnectionMode,
                Prompt = logInformation.Prompt,
                SupportClose = logInformation.SupportClose
            };
            if (logInformation.StartDateTime != null)
            {
                result.StartDateTime = logInformation.StartDateTime.Value;
            }

            if (logInformation.StartDateTimeUtc != null)
            {
                result.StartDateTimeUtc = logInformation.StartDateTimeUtc.Value;
            }

            return result;
        }

        /// <summary>
        /// The opening as a jump message carries it; FromJumpMessageLogInformation reads it back.
        /// </summary>
        public LogInformation ToJumpMessageLogInformation()
        {
            // ConnectionUserName, CredentialConnectionID, the gateway IDs and TicketNumber are not
            // carried. On the way back, FromJumpMessageLogInformation takes the user name from the
            // connection it finds instead.
            var conn = this.Connection;

            return new LogInformation()
            {
                ConnectionID = conn is not null ? conn.ID : Guid.Empty,
                DataSourceID = conn is not null ? conn.JumpCommand.DataSourceID : null,
                RepositoryID = conn is not null ? conn.RepositoryID : null,
                ParentConnectionID = conn?.JumpCommand.ParentConnection != null ? conn.JumpCommand.ParentConnection.ID : Guid.Empty,
                ResultID = ResultID?.ToString(),
                Message = Message,
                Comment = Comment,
                Prompt = Prompt,
                IsEmbedded = IsEmbedded,
                OpenConnectionMode = OpenConnectionMode,
                SupportClose = SupportClose,
                StartDateTime = StartDateTime,
                StartDateTimeUtc = StartDateTimeUtc,
                EndDateTime = EndDateTime,
                EndDateTimeUtc = EndDateTimeUtc,
                JumpLogType = JumpLogType.Open
            };
        }

        /// <summary>
        /// Unlike the jump message conversions, this method reads Connection's members directly, so
        /// a connection must be set before it is called.
        /// </summary>
        public ConnectionLogEntity ToConnectionLogEntity()
        {
            var log = new ConnectionLogEntity();
            // Without a ResultID, a new Guid is generated on every call, so two calls on the same
            // record give different IDs.
            log.ID = ResultID ?? Guid.NewGuid();
            log.ConnectionID = Connection.ID;
            log.RepositoryID = RepositoryID.ToGuid();
            log.ConnectionName = Connection.Name;
            log.ConnectionUsername = ConnectionUserName;
            log.ConnectionTypeName = Connection.ConnectionTypeName;
            log.Comment = Comment;
            log.StartDateTime = this.StartDateTime;
            log.StartDateTimeUTC = this.StartDateTimeUtc;
            log.IsEmbedded = IsEmbedded;
            log.Message = Message;
            // The open mode is stored as its integer enum value.
            log.OpenMode = (int)this.OpenConnectionMode;
            log.Prompt = Prompt;
            log.SupportClose = SupportClose;
            log.CredentialConnectionID = CredentialConnectionID.ToGuid();
            log.TicketNumber = this.TicketNumber;
            log.DaldevelGatewayId = this.DaldevelGatewayId;
            log.DaldevelGatewaySessionId = this.DaldevelGatewaySessionId;
            return log;
        }
    }
}
