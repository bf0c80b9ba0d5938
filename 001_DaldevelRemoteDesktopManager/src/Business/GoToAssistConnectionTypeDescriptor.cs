/*
 * Routes the generic password and user name accessors to the GotoAssist part, where the user name
 * is stored in the Email field. Host accessors are left to the base class. The kind is flagged
 * deprecated and supports credentials, the credential repository and connection overrides.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GoToAssistConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public GoToAssistConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_GoToAssist, ConnectionType.GoToAssist, SvgNames.GoToAssist)
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentialRepository = true;
            SupportCredentials = true;
            SupportConnectionOverrides = true;
            IsDeprecated = true;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection.GotoAssist.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.GotoAssist.Email;
        }

        /// <summary>
        /// Only this setter guards against a null connection, returning false. A connection whose
        /// GotoAssist part is null still throws.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;

            connection.GotoAssist.Password = password;
            return true;
        }

        /// <summary>
        /// The value passed as the user name is stored in Email, so GetHostUserName returns it
        /// unchanged.
        /// </summary>
        public override void SetHostUserName(Connection connection, string email)
        {
            connection.GotoAssist.Email = email;
        }
    }
}
