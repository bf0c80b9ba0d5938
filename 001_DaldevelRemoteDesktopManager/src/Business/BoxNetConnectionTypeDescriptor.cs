/*
 * Describes the BoxNet connection type and resolves its credentials. Anonymous entries have none,
 * and UseMyAccountSettings switches reading from the entry to the user's own BoxNet settings.
 * Setting a non-empty user name turns anonymous mode off.
 */
using RemoteDesktopManager.AddOn;
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class BoxNetConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        ///<inheritdoc/>
        public BoxNetConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_BoxNet, ConnectionType.BoxNet, SvgNames.BoxNet)
        {
            this.SupportExternal = false;
            this.SupportEmbedded = true;
            this.SupportLogCloseEmbedded = ConnectionLogCloseMode.IntegratedAutomatically;
            this.ConnectionCategory = ConnectionCategory.Tools;
        }

        ///<inheritdoc/>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // A null connection or anonymous mode gives null, not an empty string, so callers see
            // no password at all.
            if (connection == null
                || connection.BoxNet.Anonymous)
                return null;

            // With UseMyAccountSettings the entry's own password is ignored in favour of the user
            // settings value.
            if (connection.BoxNet.UseMyAccountSettings)
            {
                return Kernel.DataSourceService.UserSettings.BoxNetPassword;
            }
            else
            {
                return connection.BoxNet.Password;
            }
        }

        ///<inheritdoc/>
        public override string GetHostUserName(Connection connection)
        {
            if (connection == null
                || connection.BoxNet.Anonymous)
                return null;

            if (connection.BoxNet.UseMyAccountSettings)
            {
                return Kernel.DataSourceService.UserSettings.BoxNetUsername;
            }
            else
            {
                return connection.BoxNet.UserName;
            }
        }

        ///<inheritdoc/>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;

            // Always writes to the entry, even when UseMyAccountSettings means reads will come
            // from user settings.
            connection.BoxNet.Password = password;
            return true;
        }

        ///<inheritdoc/>
        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.BoxNet.UserName = userName;

            // Example: an anonymous entry given the user name "admin" becomes non-anonymous, and
            // GetHostUserName then returns "admin", or the user-settings name if
            // UseMyAccountSettings is set. An empty or null name leaves Anonymous unchanged.
            if (!String.IsNullOrEmpty(userName))
                connection.BoxNet.Anonymous = false;
        }
    }
}
