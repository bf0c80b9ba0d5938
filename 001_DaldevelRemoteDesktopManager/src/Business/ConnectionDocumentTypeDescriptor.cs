/*
 * Describes the document connection type to the rest of the program: the constructor turns off
 * every capability flag it sets, and the overrides only read and write the password kept in the
 * connection's Document data.
 */
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business
{    
	public class ConnectionDocumentTypeDescriptor : ConnectionTypeDescriptor
	{
		public ConnectionDocumentTypeDescriptor()
			: base(Properties.BusinessResources.ConnectionType_Document, ConnectionType.Document, SvgNames.Document)
		{
			this.SupportOpen = false;
			this.SupportCredentials = false;
			this.SupportPing = false;
			this.SupportExternal = false;
            this.SupportEmbedded = false;
            this.SupportCredentialRepository = false;
            this.SupportConnectionOverrides = false;            
			this.SupportFullscreen = false;
            this.ConnectionCategory = ConnectionCategory.Other;
        }
        public override string DefaultOS
        {
            get { return "Windows"; }
        }

        /// <summary>
        /// A null connection gives null; the resolving flag is ignored and the stored password
        /// comes back as it is.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null) return null;
            return connection.Document.Password;
        }

        public override string GetParameter(Connection connection)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns false only for a null connection; otherwise the password is stored and true is
        /// returned.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
            {
                return false;
            }
            
            connection.Document.Password = password;

            return true;
        }
    }
}
