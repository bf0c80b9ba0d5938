/*
 * Base audit record tied to one connection; it passes the data source and repository IDs on to
 * LogAuditInfo. The four-argument constructor runs the three-argument one first, so the connection
 * is set before FormatMessage uses it.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager
{
    public class LogConnectionInfo : LogAuditInfo
    {
        private Connection _connection;

        public LogConnectionInfo(Connection connection, string dataSourceId, string repositoryId)
            : base(dataSourceId, repositoryId)
        {
            this.Connection = connection;
        }

        public LogConnectionInfo(Connection connection, string dataSourceId, string repositoryId, string message)
            : this(connection, dataSourceId, repositoryId)
        {
            this.Message = this.FormatMessage(message, connection);
        }

        public Connection Connection
        {
            get => _connection;
            private set => _connection = value;
        }

        /// <summary>
        /// Yields an empty string rather than null when no connection is set; otherwise it is the
        /// connection's ID as text.
        /// </summary>
        public string ConnectionID => this.Connection == null ? string.Empty : this.Connection.ID.ToString();
    }
}
