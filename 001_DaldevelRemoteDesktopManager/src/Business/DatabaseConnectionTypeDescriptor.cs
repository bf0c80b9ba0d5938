/*
 * Describes the database connection type. Connection details live in the connection's DataReport
 * data. The getters and setters for domain, user name and password read or write it directly, and
 * the connection-string pair converts to and from it only for Database connections. GetHost
 * derives a bare server name from the stored host. Of the flags set here, only connection strings
 * and connection overrides are enabled.
 */
using System;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DatabaseConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
		public DatabaseConnectionTypeDescriptor()
			: base(Properties.BusinessResources.ConnectionType_Database, ConnectionType.Database, SvgNames.Database)
		{
			this.SupportFullscreen = false;
			this.SupportConnectionString = true;
			this.SupportOpen = false;
			this.SupportCredentials = false;
			this.SupportPing = false;
            this.SupportCredentialRepository = false;
            this.SupportConnectionOverrides = true;
            this.SupportExternal = false;
            this.SupportEmbedded = false;
            this.ConnectionCategory = ConnectionCategory.Other;
        }

        /// <summary>
        /// Each read builds a new array, so a caller that changes it does not affect later reads;
        /// only the indexes assigned below hold words.
        /// </summary>
        public override string[] Keywords
        {
            get
            {
                string[] keywords = new string[24];
                keywords[0] = "MySQL";
                keywords[1] = "Database";
                keywords[4] = "tsql";
                keywords[10] = "sqlcmd";
                keywords[9] = "mysql:tunnel";
                keywords[16] = "postgres";
                keywords[15] = "sql";
                return keywords;
            }
        }

        public override DataConnectionString GetConnectionString(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            // Only Database connections have their DataReport converted; any other type gives
            // null.
            if (connection.ConnectionType != ConnectionType.Database)
            {
                return null;
            }
            return connection.DataReport.ToDataConnectionString();               
        }

        public override string GetHost(Connection connection)
        {
            // Derives the server name: an empty or null host gives an empty string, otherwise the
            // value goes through HelperService.TrimPort and is then cut at its first backslash.
            string newHost = connection.DataReport.Host;

			if (string.IsNullOrEmpty(newHost))
			{
				return string.Empty;
			}
            else
            {
                newHost = Managers.BusinessManager.HelperService.TrimPort(newHost);


                // For example 'dbserver\SQLEXPRESS' becomes 'dbserver' if TrimPort leaves it
                // unchanged. With no backslash the index is -1 and the host is kept. A backslash
                // at index 0 is kept too, since cutting there would leave nothing.
                int separatorIndex = newHost.IndexOf("\\", StringComparison.OrdinalIgnoreCase);
                if (separatorIndex > 0)
                {
                    newHost = newHost.Substring(0, separatorIndex);
                }
            }            
            
			return newHost;
        }

        public override string GetHostDomain(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            return connection.DataReport.Domain;
        }

        public override string GetHostUserName(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            return connection.DataReport.UserName;
        }

        /// <summary>
        /// Returns the password stored by SetHostPassword, or null for a null connection.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null)
            {
                return null;
            }

            return connection.DataReport.Password;
        }

		public override string GetParameter(Connection connection)
		{
			return string.Empty;
		}

        /// <summary>
        /// Writes nothing for a null connection or a connection of another type, mirroring
        /// GetConnectionString.
        /// </summary>
        public override void SetConnectionString(Connection connection, DataConnectionString connectionString)
        {
            if (connection == null)
			{
				return;
            }

            if (connection.ConnectionType != ConnectionType.Database)
            {
                return;
            }
            
            connection.DataReport.SetConnectionString(connectionString);
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            if (connection == null)
            {
                return;
            }

            connection.DataReport.Domain = domain;
        }

        /// <summary>
        /// Returns false only for a null connection; otherwise the value is stored and true is
        /// returned.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
            {
                return false;
            }
            
            connection.DataReport.Password = password;

            return true;
        }

        /// <summary>
        /// Null connections are ignored, as in SetHostDomain.
        /// </summary>
        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
            {
                return;
            }

            connection.DataReport.UserName = userName;
        }
    }
}
