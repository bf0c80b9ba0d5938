/*
 * Builds an audit log entry for an administrative change, such as a user, security group, role,
 * license or repository being added, edited or deleted. The constructor passes the data source id
 * and the current repository id to LogAuditInfo. It then fills Message either from the caller's
 * text or from a resource string chosen by the ConnectionLogMessage value, and keeps the name and
 * the message kind.
 */
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class LogAdministrationAuditInfo : LogAuditInfo
    {
        #region Constructors

        /// <summary>
        /// Only a null message triggers the lookup, so an empty string is kept as given. For
        /// example, logMessage UserDeleted with no message gives Message =
        /// BusinessResources.LogMessage_UserDeleted.
        /// </summary>
        public LogAdministrationAuditInfo(string dataSourceId, ConnectionLogMessage logMessage, string name, string message = null) : base(dataSourceId, RepositoryManager.RepositoryID)
        {
            if (message == null)
            {
                Message = GetTypeDescription(logMessage);
            }

            else
            {
                Message = message;
            }

            Name = name;

            LogMessage = logMessage;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Maps each administrative ConnectionLogMessage value to its localized resource text. Any
        /// value without a case, including non-administrative kinds, falls through to an empty
        /// string, so Message can end up empty.
        /// </summary>
        private static string GetTypeDescription(ConnectionLogMessage type)
        {
            switch (type)
            {
                case ConnectionLogMessage.UserAdded:
                    return BusinessResources.LogMessage_UserAdded;
                case ConnectionLogMessage.UserDeleted:
                    return BusinessResources.LogMessage_UserDeleted;
                case ConnectionLogMessage.UserEdited:
                    return BusinessResources.ConnectionLogMessage_UserEdited;
                case ConnectionLogMessage.SecurityGroupAdded:
                    return BusinessResources.LogMessage_SecurityGroupAdded;
                case ConnectionLogMessage.SecurityGroupDeleted:
                    return BusinessResources.LogMessage_SecurityGroupDeleted;
                case ConnectionLogMessage.SecurityGroupEdited:
                    return BusinessResources.LogMessage_SecurityGroupEdited;
                case ConnectionLogMessage.RoleAdded:
                    return BusinessResources.LogMessage_RoleAdded;
                case ConnectionLogMessage.RoleDeleted:
                    return BusinessResources.LogMessage_RoleDeleted;
                case ConnectionLogMessage.RoleEdited:
                    return BusinessResources.LogMessage_RoleEdited;
                case ConnectionLogMessage.ResetPassword:
                    return BusinessResources.ConnectionLogMessage_UserResetPassword;
                case ConnectionLogMessage.LicenseAdded:
                    return BusinessResources.ConnectionLogMessage_LicenseAdded;
                case ConnectionLogMessage.LicenseEdited:
                    return BusinessResources.ConnectionLogMessage_LicenseEdited;
                case ConnectionLogMessage.LicenseDeleted:
                    return BusinessResources.ConnectionLogMessage_LicenseDeleted;
                case ConnectionLogMessage.RepositoryAdded:
                    return BusinessResources.LogMessage_RepositoryAdded;
                case ConnectionLogMessage.RepositoryDeleted:
                    return BusinessResources.LogMessage_RepositoryDeleted;
                case ConnectionLogMessage.RepositoryEdited:
                    return BusinessResources.LogMessage_RepositoryEdited;
                case ConnectionLogMessage.ConnectionHistoryVersionReset:
                    return BusinessResources.ConnectionLogMessage_ConnectionHistoryVersionReset;
                case ConnectionLogMessage.VaultMasterPasswordChanged:
                    return BusinessResources.ConnectionLogMessage_VaultMasterPasswordChanged;
            }

            return string.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The raw kind given to the constructor, kept even when the caller supplied its own
        /// message text. Derived classes may reassign it.
        /// </summary>
        public ConnectionLogMessage LogMessage { get; protected set; }
        /// <summary>
        /// Stored as given by the caller; the constructor does not check it, so it may be null.
        /// </summary>
        public string Name { get; private set; }

        #endregion


    }
}
