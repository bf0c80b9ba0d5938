/*
 * Maps the generic host, domain, user name and password accessors one to one onto the FileExplorer
 * part of a Connection, so a value set through a setter comes back from the matching getter. The
 * constructor enables credentials, embedding and the credential repository, ties host repository
 * support to HostTypeManager.IsRepositorySupported, and files the kind under Other. None of the
 * accessors check for null, so each one needs a connection whose FileExplorer part is present.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class FileExplorerConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public FileExplorerConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_FileExplorer, ConnectionType.FileExplorer, SvgNames.FileExplorer)
        {
            SupportCredentials = true;
            SupportEmbedded = true;
            SupportCredentialRepository = true;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            ConnectionCategory = ConnectionCategory.Other;
        }



        public override string GetHost(Connection connection)
        {
            return connection.FileExplorer.Host;
        }

        public override string GetHostDomain(Connection connection)
        {
            return connection.FileExplorer.Domain;
        }

        /// <summary>
        /// The resolving flag is not used; the stored password comes back unchanged.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection.FileExplorer.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.FileExplorer.UserName;
        }

        public override void SetHost(Connection connection, string host)
        {
            connection.FileExplorer.Host = host;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.FileExplorer.Domain = domain;
        }

        /// <summary>
        /// Reports true after every write that completes; the only way it fails is a null
        /// dereference, which throws instead of returning false.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            connection.FileExplorer.Password = password;
            return true;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.FileExplorer.UserName = userName;
        }

        /// <summary>
        /// Builds a new one-element array on each read, holding the localized file explorer
        /// keyword.
        /// </summary>
        public override string[] Keywords => new[] { BusinessResources.ConnectionType_FileExplorer_Keyword };
    }
}
