/*
 * Answers questions about the root connection of the current data source, reading it through
 * EngineCurrencyManager.DataSourceEngine on each access instead of caching it. The add and edit
 * checks combine SecurityManager, the legacy custom-security flag and SecurityRoleManager rights.
 * A factory method builds a separate root that allows every data source right.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class RootConnectionManager
    {
        #region Members

        /// <summary>
        /// Evaluated once, when the type is initialized, so the stored text is not translated again
        /// afterwards.
        /// </summary>
        public static readonly string DEFAULT_ROOT_NAME = nameof(DEFAULT_ROOT_NAME).Translate();

        #endregion

        #region Properties

        public static bool CanAddInRoot
        {
            get
            {
                // A private connection source skips every check below, so adding in root is always
                // allowed there.
                if (PrivateConnectionManager.IsCurrent)
                    return true;

                // The deny flag applies only while legacy security is enabled.
                if (((BaseCustomSecurity)SecurityManager.CustomSecurity).DenyAddInRoot && ApplicationSettings.Instance.UseLegacySecurity)
                    return false;

                if (SecurityManager.AllowAdd == false || HasRootConnection == false)
                    return false;

                // Both the ConnectionAdd right on the root itself and the data-source-wide
                // ConnAddinRoot right must hold.
                return SecurityRoleManager.HasAccess(RootConnection, SecurityRoleRight.ConnectionAdd) &&
                       SecurityRoleManager.HasAccess(SecurityRoleDataSourceRight.ConnAddinRoot);
            }
        }

        public static bool CanEditRoot
        {
            get
            {
                if (SecurityRoleManager.HasAccess(SecurityRoleDataSourceRight.ConnEditInRoot) == false ||
                    HasRootConnection == false)
                    return false;

                return SecurityManager.EnableEdit(RootConnection);
            }
        }

        public static bool HasCredentialRoot => EngineCurrencyManager.DataSourceEngine.HasCredentialRoot;

        /// <summary>
        /// Unlike IsReady, this reads DataSourceEngine without a null check.
        /// </summary>
        public static bool HasRootConnection => EngineCurrencyManager.DataSourceEngine.HasRootConnection;

        /// <summary>The root of the current data source is loaded.</summary>
        public static bool IsReady => EngineCurrencyManager.DataSourceEngine?.HasRootConnection ?? false;

        /// <summary>Raised when the root of the current data source is saved.</summary>
        public static event EventHandler OnUpdate;

        public static bool IsShortcutAllowed => true;

        public static Connection RootConnection => EngineCurrencyManager.DataSourceEngine.RootConnection;

        #endregion

        #region Methods

        public static Connection CreateNoneRootConnection()
        {
            var root = Connection.CreateRoot();
            // Creates one Allow override for each value of SecurityRoleDataSourceRight, so the
            // returned root grants every data source right.
            root.Root.Permissions = Enum.GetValues(typeof(SecurityRoleDataSourceRight)).Cast<SecurityRoleDataSourceRight>().Select(child => new DataSourcePermission { Right = child, Override = SecurityRoleOverride.Allow }).ToArray();
            return root;
        }

        #endregion
    }
}
