/*
 * Keeps the signed-in user's rights for the loaded connection data source in static state: add,
 * edit and delete flags, the administrator flag, the user ID, role names and a merged
 * CustomSecurity object. The UI reads that state through permission properties and Can* checks.
 * LoadSecurity fills it online, LoadOfflineSecurity and SetOfflineSecurityInfo fill it offline,
 * and ClearSecurity grants full rights to data sources without users. GetOfflineSecurityInfo
 * snapshots the same fields so they can be restored offline. Entry checks apply rules in a fixed
 * order (private vault, user flags, security group details, role rights) and return a
 * CanSaveResult at the first denial. A 15-second timer rechecks time-based access and marks the
 * user as logged out once it lapses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

using Timer = System.Timers.Timer;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class SecurityManager
    {
        #region local variable

        /// <summary>
        /// Created once in the static constructor and exposed through DefaultManager; being
        /// readonly, it cannot be replaced later.
        /// </summary>
        private static readonly ISecurityManager _securityManager;

        /// <summary>
        /// Raw user flags. The public AllowAdd, AllowDelete and AllowEdit getters combine them with
        /// data source, private vault and read-only state, so reading a field directly can give a
        /// different answer than the property.
        /// </summary>
        private static bool _allowAdd;
        private static bool _allowDelete;
        private static bool _allowEdit;
        private static bool _isAdministrator;
        private static bool _isChangePasswordAllowed;
        /// <summary>
        /// Null when there is no user context. ClearSecurity, LoadOfflineSecurity and ClearUserInfo
        /// clear it, and LoadSecurity sets it from the data source user. HasAccess grants access
        /// while it is null.
        /// </summary>
        private static Guid? _userInfoID;
        /// <summary>
        /// Backing field for CurrentRoles; the property maps null to an empty array both when
        /// reading and when writing.
        /// </summary>
        private static string[] _currentRole;
        /// <summary>
        /// Built lazily by the TimeBasedAccessTimer getter; stays null until that property is first
        /// read.
        /// </summary>
        private static System.Timers.Timer _timeBasedAccessTimer;
        /// <summary>
        /// Starts as new CustomSecurity(true), the same argument ClearSecurity uses when it grants
        /// full rights, so CustomSecurity is never null before a load.
        /// </summary>
        private static CustomSecurity _customSecurity;
        private static bool _delayedAccessCheckActivated;
        private static bool _hasEditableUserChanged;
        /// <summary>
        /// Set to true by ProcessTimeBasedAccessTick when a time window closes; anything else that
        /// reads it sees the lapse after the user has been marked logged out.
        /// </summary>
        private static bool _userAlreadyLostAccess;

        #endregion 
        #region Property
        /// <summary>
        /// Runs before the first use of any member, so DefaultManager and CustomSecurity already
        /// hold values when the first permission check happens.
        /// </summary>
        static SecurityManager()
        {
            _securityManager = new CurrentDataSourceSecurityManager();
            _customSecurity = new CustomSecurity(true);
        }
        public static bool AllowAdd
        {
            get
            {
                // Adding needs a loaded source, then either a current private vault or the cached
                // user flag, and finally a writable state. Example: private vault current but
                // marked read-only gives IsCurrent true, then !IsReadOnly is false, so adding is
                // refused.
                if (ConnectionService.IsDataSourceLoaded && (PrivateConnectionManager.IsCurrent || _allowAdd))
                {
                    return !IsReadOnly;
                }
            
                return false;
            }
            // Writes only the backing field; the getter's load, private vault and read-only
            // conditions still apply on every read.
            private set => _allowAdd = value;
        }

        public static bool AllowClipboardPassword
        {
            get
            {
                // Matches only when a current UI engine exists and its DataSource is not null;
                // with no engine the method falls through and returns true.
                if (EngineCurrencyManager.CurrentUIEngine is { DataSource: { } dataSource } uiEngine)
                {
                    if (dataSource.IsAdvancedDataSource)
                    {
                        // Only advanced data sources consult the settings. Missing settings there
                        // count as a refusal, while simple sources allow clipboard passwords.
                        return uiEngine.DataSourceSettings?.AllowClipboardPassword ?? false;
                    }
                }

                return true;
            }
        }

        public static bool AllowDelete
        {
            get
            {
                if (!ConnectionService.IsDataSourceLoaded)
                {
                    return false;
                }

                // Unlike AllowAdd, a current private vault returns true before the IsReadOnly
                // test, so a read-only private vault still reports delete as allowed here.
                // CanDelete(Connection) applies the read-only rule to private entries separately.
                if (PrivateConnectionManager.IsCurrent)
                {
                    return true;
                }

                return _allowDelete && !IsReadOnly;
            }
            private set => _allowDelete = value;
        }

        public static bool AllowDragAndDrop
        {
            get
            {
                // No data source means no drag and drop; administrators bypass the CustomSecurity
                // flag.
                if (ConnectionService.DataSource != null)
                {
                    if (IsAdministrator)
                        return true;

                    return CustomSecurity.AllowDragAndDrop;
                }

                return false;
            }
        }

        public static bool AllowEdit
        {
            get
            {
                if (!ConnectionService.IsDataSourceLoaded)
                {
                    return false;
                }

                if (PrivateConnectionManager.IsCurrent)
                {
                    return true;
                }

                return _allowEdit && !IsReadOnly;
            }
            private set => _allowEdit = value;
        }

        public static bool AllowOfflineMode
        {
            get
            {
                // Both the user's CustomSecurity and the engine's data source settings must allow
                // offline mode. A missing engine or missing settings counts as a refusal.
                if (CustomSecurity == null || !CustomSecurity.AllowOfflineMode)
                {
                    return false;
                }

                return EngineCurrencyManager.CurrentUIEngine?.DataSourceSettings?.AllowOfflineMode ?? false;
            }
        }

        public static bool AllowSendKeyPassword
        {
            get
            {
                var uiEngine = EngineCurrencyManager.CurrentUIEngine;
                // Unlike AllowClipboardPassword, having no current data source returns false here
                // rather than true.
                if (uiEngine?.DataSource is { } dataSource)
                {
                    if (!dataSource.IsAdvancedDataSource)
                    {
                        return true;
                    }

                    // Advanced sources that do not support data source settings fall back to
                    // allowing send-key passwords.
                    if (!dataSource.IsDataSourceSettingsSupported)
                    {
                        return true;
                    }

                    // When settings apply, sending is allowed only if it is enabled and the
                    // password variable is not disabled. Example: AllowSendKeyPassword true with
                    // DisablePasswordVariable true gives false.
                    if (uiEngine.DataSourceSettings.AllowSendKeyPassword)
                    {
                        return !uiEngine.DataSourceSettings.DisablePasswordVariable;
                    }

                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Needs the Export data source role right and the data-source-level test in
        /// CanExportFromDataSource; both must pass.
        /// </summary>
        public static bool CanExport => SecurityRoleManager.HasAccess(SecurityRoleDataSourceRight.Export) && CanExportFromDataSource;

        /// <summary>
        /// Import has no data-source-level test, only the role right.
        /// </summary>
        public static bool CanImport => SecurityRoleManager.HasAccess(SecurityRoleDataSourceRight.Import);

        /// <summary>
        /// Determines whether connections can be Moved or not.  This method will return always true when the
        /// UI is in a private mode
        /// </summary>
        /// <returns></returns>
        public static bool CanMove => PrivateConnectionManager.IsCurrent || CustomSecurity.CanMove;

        /// <summary>
        /// Like the other forwarding properties, this dereferences ConnectionService.DataSource
        /// directly and assumes a data source is loaded.
        /// </summary>
        public static bool CanUserSaveAzureADUser => ConnectionService.DataSource.Security.CanUserSaveAzureADUser;

        /// <summary>
        /// Administrators always see information; other users depend on the merged CustomSecurity
        /// flag.
        /// </summary>
        public static bool CanViewInformations => IsAdministrator ? true : CustomSecurity.CanViewInformations;

        public static string ConnectionUnsafePassword
        {
            get
            {
                // Empty string when there is no UI engine, no settings, or no value set.
                return EngineCurrencyManager.CurrentUIEngine?.DataSourceSettings?.ConnectionUnsafePassword ?? string.Empty;
            }
        }

        public static string CurrentLoggedUserName
        {
            get
            {
                // Resolution order matters. An offline user name wins first, then the
                // ConnectionDataUsername option can blank the result, then source types with their
                // own user name, then the security layer. Example: offline with a stored name
                // returns that name even when the option is off.
                if (ConnectionService.DataSource is { } dataSource)
                {
                    if (OfflineManager.IsOffline && !string.IsNullOrEmpty(dataSource.OfflineEngine.OfflineUserName))
                    {
                        return dataSource.OfflineEngine.OfflineUserName;
                    }

                    // When the option is off, an online session reports an empty user name even
                    // though a user is signed in.
                    if (!OptionManager.Options.ConnectionDataUsername)
                    {
                        return string.Empty;
                    }

                    if (dataSource is IDaldevelOnlineDriveConnectionDataSource oDataSource)
                    {
                        return oDataSource.UserName;
                    }

                    if (dataSource is HubConnectionDataSource hdataSource)
                    {
                        return hdataSource.UserName;
                    }

                    return dataSource.Security.CurrentLoggedUserName;
                }

                return string.Empty;
            }
        }

        public static string CurrentWindowsUserName
        {
            get
            {
                // With a session user name, the result combines it with the local Windows user
                // through the LogXOnY resource format. Without one, it is just the local user
                // name.
                var session = SessionManager.CurrentSession;
                if (!string.IsNullOrEmpty(session?.UserName))
                {
                    return string.Format(BusinessResources.LogXOnY, SessionManager.CurrentSession.UserName, EnvironmentUtils.UserName);
                }

                return EnvironmentUtils.UserName;
            }
        }

        public static string[] CurrentRoles
        {
            // Never returns null, so callers can enumerate roles without checking first.
            get => _currentRole ?? Array.Empty<string>();
            // A null assignment is stored as an empty array, keeping the getter's guarantee.
            private set => _currentRole = value ?? Array.Empty<string>();
        }

        public static CustomSecurity CustomSecurity
        {
            get => _customSecurity;
            private set => _customSecurity = value;
        }

        /// <summary>
        /// The security manager created in the static constructor for the current data source.
        /// </summary>
        public static ISecurityManager DefaultManager => _securityManager;

        /// <summary>
        /// Plain flag with a public setter; this class only stores it, and other code decides when
        /// it is set.
        /// </summary>
        public static bool DelayedAccessCheckActivated
        {
            get => _delayedAccessCheckActivated;
            set => _delayedAccessCheckActivated = value;
        }

        /// <summary>
        /// Plain flag with a public setter; no logic here reacts when it changes.
        /// </summary>
        public static bool HasEditableUserChanged
        {
            get => _hasEditableUserChanged;
            set => _hasEditableUserChanged = value;
        }

        /// <summary>
        /// These capability properties forward to the loaded data source's security layer without
        /// caching. Each read reflects the current source and needs one to be loaded.
        /// </summary>
        public static bool IsActiveDirectoryRoleSupported => ConnectionService.DataSource.Security.IsActiveDirectoryRoleSupported;

        public static bool IsAdministrator
        {
            get => _isAdministrator;
            private set => _isAdministrator = value;
        }
        public static bool IsChangePasswordAllowed
        {
            get => _isChangePasswordAllowed;
            private set => _isChangePasswordAllowed = value;
        }

        public static bool IsContainedDatabaseUserSupported => ConnectionService.DataSource.Security.IsContainedDatabaseUserSupported;

        public static bool IsCreateDatabaseLoginSupported => ConnectionService.DataSource.Security.IsCreateDatabaseLoginSupported;

        public static bool IsCustomRoleSupported => ConnectionService.DataSource.Security.IsCustomRoleSupported;

        /// <summary>
        /// Reads the data source itself, not its security layer, like
        /// IsEntryExpiringNotificationSupported below.
        /// </summary>
        public static bool IsDataSourceExpired => ConnectionService.DataSource.IsExpired;

        public static bool IsDisableUserSupported => ConnectionService.DataSource.Security.IsDisableUserSupported;

        public static bool IsEntryExpiringNotificationSupported => ConnectionService.DataSource.SupportEntryExpiringNotification;

        public static bool IsFixSqlLoginSupported => ConnectionService.DataSource.Security.IsFixSqlLoginSupported;

        public static bool IsHasAccessSupported => ConnectionService.DataSource.Security.IsHasAccessSupported;

        public static bool IsLoginEmailSupported => ConnectionService.DataSource.Security.IsLoginEmailSupported;

        public static bool IsMaximumUserReached => ConnectionService.DataSource.Security.IsMaximumUserReached;

        public static bool IsReadOnly
        {
            get
            {
                // Read-only when the DisableAllRoleLimitation option is set or when the source is
                // not online or writable offline. A current private vault then uses its own
                // read-only flag. Example: online, writable, shared vault gives false.
                if (OptionManager.Options.DisableAllRoleLimitation || !OfflineManager.IsOnlineOrWritableOffline)
                {
                    return true;
                }

                if (PrivateConnectionManager.IsCurrent)
                {
                    return PrivateConnectionManager.IsReadOnly;
                }

                return false;
            }
        }
        /// <summary>
        /// The security layer's IsAdministratorChangePasswordAllowed is exposed under the
        /// reset-password name used by the administration UI.
        /// </summary>
        public static bool IsResetPasswordAllowed => ConnectionService.DataSource.Security.IsAdministratorChangePasswordAllowed;

        /// <summary>
        /// True when either custom roles or Active Directory roles are supported by the current
        /// source.
        /// </summary>
        public static bool IsRoleSupported => IsCustomRoleSupported || IsActiveDirectoryRoleSupported;

        public static bool IsSecurityHistorySupported => ConnectionService.DataSource.Security.IsSecurityHistorySupported;

        public static bool IsSQLPermissionsForUserSupported => ConnectionService.DataSource.Security.IsSQLPermissionsForUserSupported;

        public static bool IsSQLWindowsAuthenticationSupported => ConnectionService.DataSource.Security.IsSQLWindowsAuthenticationSupported;

        public static bool IsTlsOptionSupported => ConnectionService.DataSource.Security.IsTlsOptionSupported;
        public static bool IsTwoFactorSupported => ConnectionService.DataSource.Security.IsTwoFactorSupported;

        public static bool IsUnlockUsersSupported => ConnectionService.DataSource.Security.IsUnlockUsersSupported;

        public static bool IsUserAccountSupported => ConnectionService.DataSource.Security.IsUserAccountSupported;

        public static bool IsUserEmailInviteSupported => ConnectionService.DataSource.Security.IsUserEmailInviteSupported;

        public static bool IsUserEmailRequired => ConnectionService.DataSource.Security.IsUserEmailRequired;

        public static bool IsUserLicenceTypeModeSupported => ConnectionService.DataSource.Security.IsUserLicenceTypeModeSupported;

        public static bool IsUserMustChangePasswordAtNextLogonSupported => ConnectionService.DataSource.Security.IsUserMustChangePasswordAtNextLogonSupported;

        public static bool IsUserProfileJobTitleSupported => ConnectionService.DataSource.Security.IsUserProfileJobTitleSupported;

        public static bool IsUserProfilePhoneNumbersSupported => ConnectionService.DataSource.Security.IsUserProfilePhoneNumbersSupported;

        public static bool IsUserProfileSupported => ConnectionService.DataSource.Security.IsUserProfileSupported;

        public static bool IsUserRenameSupported => ConnectionService.DataSource.Security.IsUserRenameSupported;

        public static bool IsUserSupported => ConnectionService.DataSource.Security.IsUserSupported;

        public static bool IsWindowsAuthenticationSupported => ConnectionService.DataSource.Security.IsWindowsAuthenticationSupported;

        public static bool RevealPasswordDisabled
        {
            get
            {
                // Either policy flag disables reveal before the data source is looked at.
                if (PolicyManager.Policy.ForceHidePasswordForAdministrators) 
                    return true;

                if (PolicyManager.Policy.DisableRevealPassword)
                    return true;

                var dataSourceEngine = EngineCurrencyManager.DataSourceEngine;
                // With no data source engine or data source, reveal counts as disabled: the method
                // returns true.
                if (dataSourceEngine?.DataSource is { } dataSource)
                {
                    if (dataSource.DisableRevealPassword)
                    {
                        return true;
                    }

                    // With a data source present, reveal is disabled by the source's own flag or
                    // when its settings do not allow reveal.
                    return dataSourceEngine.DataSourceSettings.AllowRevealPassword == false;
                }
                return true;
            }
        }

        /// <summary>
        /// Null-tolerant, unlike the forwarding properties. Several methods below test it for null
        /// before calling through it.
        /// </summary>
        public static SecuritySubDataSource SecurityDataSource => ConnectionService.DataSource == null ? null : ConnectionService.DataSource.Security;

        public static Timer TimeBasedAccessTimer
        {
            get
            {
                if (_timeBasedAccessTimer == null)
                {
                    // Created on first access only. It is not started here; UserHasAccess starts
                    // it after a successful check.
                    _timeBasedAccessTimer = new Timer();
                    // 15000 milliseconds, so time-based access is rechecked every 15 seconds while
                    // the timer runs.
                    _timeBasedAccessTimer.Interval = 15000;
                    // System.Timers.Timer raises Elapsed on a thread-pool thread when no
                    // synchronizing object is set, so the tick handler runs off the UI thread.
                    _timeBasedAccessTimer.Elapsed += TimeBasedAccessTimer_Tick;
                }

                return _timeBasedAccessTimer;
            }
        }

        public static bool UserAlreadyLostAccess
        {
            get => _userAlreadyLostAccess;
            set => _userAlreadyLostAccess = value;
        }

        public static bool UserAllowOfflineMode
        {
            get
            {
                BaseOfflineEngine offineEngine = null;

                // Each read has a side effect: it reloads offline security for the current data
                // source before inspecting it.
                OfflineManager.LoadSecurity(ConnectionService.DataSource);

                offineEngine = ConnectionService.DataSource.OfflineEngine;

                CustomSecurity offlineSecurity = null;

                if (offineEngine != null)
                {
                    // The user's custom security is stored as a serialized string and is
                    // deserialized here. An absent engine, user or string leaves offlineSecurity
                    // null.
                    var customSecurity = offineEngine.User?.UserSecurity?.CustomSecurity;
                    offlineSecurity = SerializationManager.LoadObjectFromString<CustomSecurity>(customSecurity, false);
                }

                // No offline security object means no restriction, so offline mode is allowed.
                if (offlineSecurity == null)
                {
                    return true;
                }

                if (offlineSecurity.OfflineMode == OfflineMode.Disabled)
                {
                    return false;
                }

                // Only Disabled and WriteOnlyOffline refuse. Every other OfflineMode value allows
                // offline use.
                return offlineSecurity.OfflineMode != OfflineMode.WriteOnlyOffline;
            }
        }

        public static Guid? UserInfoID
        {
            get => _userInfoID;
            private set => _userInfoID = value;
        }

        public static string UserInfoIDValue
        {
            get
            {
                // Empty string rather than null when there is no user ID. Otherwise the Guid is
                // formatted with its default hyphenated form.
                if (!UserInfoID.HasValue)
                {
                    return string.Empty;
                }

                return UserInfoID.ToString();
            }
        }

        private static bool CanExportFromDataSource
        {
            get
            {
                // Only XML data sources restrict export here; every other type passes.
                if (EngineCurrencyManager.DataSourceEngine.DataSource.DataSourceType != DataSourceType.Xml)
                {
                    return true;
                }

                // Private vaults and sources without a root connection pass. Otherwise the user
                // needs the Export right on the root connection.
                if (PrivateConnectionManager.IsCurrent)
                {
                    return true;
                }

                if (!EngineCurrencyManager.DataSourceEngine.HasRootConnection)
                {
                    return true;
                }

                return SecurityRoleManager.HasAccess(EngineCurrencyManager.DataSourceEngine.RootConnection, SecurityRoleRight.Export);
            }
        }

        #endregion


        #region CanAdd, CanDelete, CanEdit

        /// <summary>
        /// Determines if an entry can be added and specifies a message if it can not.
        /// </summary>
        public static CanSaveResult CanAdd(Connection connection)
        {
            SaveMode saveMode = SaveMode.Add;
            // A null connection means a generic add. The else branch then checks only the cached
            // AllowAdd flag.
            if (connection != null)
            {
                // Private entries only respect the read-only state; user flags, security groups
                // and roles are not consulted.
                if (connection.IsPrivate)
                {
                    if (IsReadOnly)
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.ReadOnly);
                    }
                    else
                    {
                        return DefaultCanSaveResult(saveMode);
                    }
                }
                else
                {
                    // Shared entries go through three gates in order: user flag, security group
                    // details, role rights. The first failure decides the error kind.
                    if (!AllowAdd)
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidUserPrivilege);
                    }

                    var result = SecurityGroupManager.CanAddBySecurityGroupDetails(connection);

                    // A group denial is returned as produced by SecurityGroupManager, keeping its
                    // own message instead of a generic error.
                    if (result.Result == false)
                    {
                        return result;
                    }

                    if (SecurityRoleManager.CanAdd(connection))
                    {
                        return DefaultCanSaveResult(saveMode);
                    }
                    else
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidRolePrivilege);
                    }
                }
            }
            else
            {
                if (AllowAdd)
                {
                    return DefaultCanSaveResult(saveMode);
                }

                return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidUserPrivilege);
            }
        }

        /// <summary>
        /// Determines if an entry can be added in a group
        /// </summary>
        public static CanSaveResult CanAddInGroup(string group)
        {
            // A writable private vault allows adding in any group at once. A read-only private
            // vault falls through to AllowAdd, which then returns false and yields
            // InvalidUserPrivilege.
            if (PrivateConnectionManager.IsCurrent)
            {
                if (IsReadOnly == false)
                {
                    return DefaultCanSaveResult(SaveMode.Add);
                }
            }

            if (AllowAdd == false)
            {
                return ErrorCanSaveResult(SaveMode.Add, CanSaveResult.ValidationError.InvalidUserPrivilege);
            }

            // Group and role denials are flagged IsDeniedInGroup so callers can tell them apart
            // from the plain user-privilege refusal above.
            var result = SecurityGroupManager.CanAddInGroup(group);

            if (result.Result == false)
            {
                result.IsDeniedInGroup = true;
                return result;
            }

            if (SecurityRoleManager.CanAddInGroup(group))
            {
                return DefaultCanSaveResult(SaveMode.Add);
            }
            else
            {
                result = ErrorCanSaveResult(SaveMode.Add, CanSaveResult.ValidationError.InvalidRolePrivilege);
                result.IsDeniedInGroup = true;
                return result;
            }
        }

        /// <summary>
        /// Determines if an entry can be deleted and specifies a message if it can not.
        /// </summary>
        public static CanSaveResult CanDelete(Connection connection)
        {
            // Same order as CanAdd: private entries check only read-only state, shared entries
            // check user flag, security group details, then role rights.
            SaveMode saveMode = SaveMode.Delete;
            if (connection != null)
            {
                if (connection.IsPrivate)
                {
                    if (IsReadOnly)
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.ReadOnly);
                    }
                    else
                    {
                        return DefaultCanSaveResult(saveMode);
                    }
                }
                else
                {
                    if (!AllowDelete)
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidUserPrivilege);
                    }

                    var result = SecurityGroupManager.CanDeleteBySecurityGroupDetails(connection);

                    if (result.Result == false)
                    {
                        return result;
                    }

                    if (SecurityRoleManager.CanDelete(connection))
                    {
                        return DefaultCanSaveResult(saveMode);
                    }
                    else
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidRolePrivilege);
                    }
                }
            }
            else
            {
                if (AllowDelete)
                {
                    return DefaultCanSaveResult(saveMode);
                }

                return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidUserPrivilege);
            }
        }

        public static bool CanDelete(Connection[] connections)
        {
            // An empty or null selection counts as deletable.
            if (connections == null || connections.Any() == false)
            {
                return true;
            }

            foreach (var connection in connections)
            {
                // Stops at the first entry that fails. The security group details are checked
                // again for each entry, including private ones that EnableDelete approves without
                // them.
                if (!EnableDelete(connection) || SecurityGroupManager.CanDeleteBySecurityGroupDetails(connection).Result == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Determines if an entry can be deleted in a group
        /// </summary>
        public static CanSaveResult CanDeleteInGroup(string group)
        {
            // No private vault shortcut here, unlike CanAddInGroup. AllowDelete itself returns
            // true for a current private vault, so the group and role checks still run.
            if (AllowDelete == false)
            {
                return ErrorCanSaveResult(SaveMode.Delete, CanSaveResult.ValidationError.InvalidUserPrivilege);
            }

            var result = SecurityGroupManager.CanDeleteInGroup(group);

            if (result.Result == false)
            {
                result.IsDeniedInGroup = true;
                return result;
            }

            if (SecurityRoleManager.CanDeleteInGroup(group))
            {
                return DefaultCanSaveResult(SaveMode.Delete);
            }
            else
            {
                result = ErrorCanSaveResult(SaveMode.Delete, CanSaveResult.ValidationError.InvalidRolePrivilege);
                result.IsDeniedInGroup = true;
                return result;
            }
        }

        /// <summary>
        /// Determines if an entry can be edited and specifies a message if it can not.
        /// </summary>
        public static CanSaveResult CanEdit(Connection connection)
        {
            SaveMode saveMode = SaveMode.Edit;
            if (connection != null)
            {
                // The entry's own read-only flag is checked before the private branch, so a
                // read-only entry cannot be edited even inside a writable private vault.
                if (connection.IsReadOnly)
                {
                    return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.ReadOnly);
                }
                
                if (connection.IsPrivate)
                {
                    if (IsReadOnly)
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.ReadOnly);
                    }
                    else
                    {
                        return DefaultCanSaveResult(saveMode);
                    }
                }
                else
                {
                    if (!AllowEdit)
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidUserPrivilege);
                    }

                    var result = SecurityGroupManager.CanEditBySecurityGroupDetails(connection);

                    if (result.Result == false)
                    {
                        return result;
                    }

                    if (SecurityRoleManager.CanEdit(connection))
                    {
                        return DefaultCanSaveResult(saveMode);
                    }
                    else
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidRolePrivilege);
                    }
                }
            }
            else
            {
                if (AllowEdit)
                {
                    return DefaultCanSaveResult(saveMode);
                }

                return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidUserPrivilege);
            }
        }


        public static CanEditResult CanEdit(Connection[] connections)
        {
            // An empty or null selection gives no disabled entries and full view access.
            if (connections == null || connections.Any() == false)
                return new CanEditResult(null, true);

            var connectionsDisabledToEdit = new List<Connection>();
            bool hasViewAccessToAll = true;
            // Read once before the loop so every entry is judged against the same root-view
            // default.
            bool canViewRootDefault = SecurityRoleManager.CanViewRootDefault;

            foreach (var connection in connections)
            {
                // Entries the user cannot view are not added to the disabled list; they only clear
                // hasViewAccessToAll. Example: one hidden, one read-only and one editable entry
                // gives a list holding the read-only entry and false.
                if (SecurityRoleManager.CanView(connection, canViewRootDefault) == false)
                {
                    hasViewAccessToAll = false;
                    continue;
                }

                if (!EnableEdit(connection))
                {
                    connectionsDisabledToEdit.Add(connection);
                    continue;
                }

                // Entries that pass EnableEdit are still checked against security group details
                // and marked disabled if refused there.
                if (SecurityGroupManager.CanEditBySecurityGroupDetails(connection).Result == false)
                    connectionsDisabledToEdit.Add(connection);
            }

            return new CanEditResult(connectionsDisabledToEdit, hasViewAccessToAll);
        }

        /// <summary>
        /// Determines if the information of an entry can be edited and specifies a message if it can not.
        /// </summary>
        public static CanSaveResult CanEditInformation(Connection connection)
        {
            SaveMode saveMode = SaveMode.Edit;

            // Unlike CanEdit, the entry's own IsReadOnly flag is not tested, so information on a
            // read-only entry can still be edited when the other checks pass.
            if (connection != null)
            {
                if (connection.IsPrivate)
                {
                    if (IsReadOnly)
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.ReadOnly);
                    }
                    else
                    {
                        return DefaultCanSaveResult(saveMode);
                    }
                }
                else
                {
                    if (!AllowEdit)
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidUserPrivilege);
                    }

                    var result = SecurityGroupManager.CanEditBySecurityGroupDetails(connection);

                    if (result.Result == false)
                    {
                        return result;
                    }

                    // The only other difference from CanEdit: the role check uses the
                    // information-edit right.
                    if (SecurityRoleManager.CanEditInformation(connection))
                    {
                        return DefaultCanSaveResult(saveMode);
                    }
                    else
                    {
                        return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidRolePrivilege);
                    }
                }
            }
            else
            {
                if (AllowEdit)
                {
                    return DefaultCanSaveResult(saveMode);
                }

                return ErrorCanSaveResult(saveMode, CanSaveResult.ValidationError.InvalidUserPrivilege);
            }
        }

        /// <summary>
        /// Determines if an entry can be edited in a group
        /// </summary>
        public static CanSaveResult CanEditInGroup(string group)
        {
            // Same shape as CanDeleteInGroup: user flag, then security group, then role, with
            // group and role denials flagged IsDeniedInGroup.
            if (AllowEdit == false)
            {
                return ErrorCanSaveResult(SaveMode.Edit, CanSaveResult.ValidationError.InvalidUserPrivilege);
            }

            var result = SecurityGroupManager.CanEditInGroup(group);

            if (result.Result == false)
            {
                result.IsDeniedInGroup = true;
                return result;
            }

            if (SecurityRoleManager.CanEditInGroup(group))
            {
                return DefaultCanSaveResult(SaveMode.Edit);
            }
            else
            {
                result = ErrorCanSaveResult(SaveMode.Edit, CanSaveResult.ValidationError.InvalidRolePrivilege);
                result.IsDeniedInGroup = true;
                return result;
            }
        }

        /// <summary>
        /// Determines if the password of an entry can be viewed.
        /// </summary>
        public static bool CanViewPassword(Connection connection)
        {
            // A missing data source or any reveal-disabling rule refuses before the entry is
            // inspected.
            if (ConnectionService.DataSource == null || RevealPasswordDisabled)
            {
                return false;
            }

            // Works on a clone so that applying credential overrides below does not change the
            // caller's entry.
            var clone = connection.Clone(true, false);

            if (connection.IsPrivate)
            {
                return CanViewPrivatePassword(clone);
            }

            // Overrides are applied to the clone first, so the credential chain resolved next is
            // the one that will actually be used.
            if (ConnectionOverrideManager.HasCredentialsOverride(connection))
            {
                ConnectionOverrideManager.ApplyOverride(clone, OverrideMode.All, true);
            }

            bool canViewCredential = true;
            var credentialConnectionId = ConnectionDefinitionManager.GetCredentialConnectionId(clone);

            // Credential entries skip the chain walk; only the role check on the entry itself
            // applies to them.
            if (!string.IsNullOrEmpty(credentialConnectionId) && clone.ConnectionType != ConnectionType.CredentialEntry)
            {
                if (!Connection.IsStaticCredentialID(credentialConnectionId))
                {
                    // External Credential
                    var credentialConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(credentialConnectionId);

                    // The linked credential entry is checked with this same method, including its
                    // own chain. A link that cannot be found leaves canViewCredential true.
                    if (credentialConnection != null)
                    {
                        canViewCredential = CanViewPassword(credentialConnection);
                    }
                }
                else if (clone.CredentialConnectionID == Connection.InheritedCredentialConnectionID)
                {
                    // Inherited credentials are resolved through the ancestor groups, walked from
                    // the direct parent upward.
                    Connection[] linkedGroupConnection = GroupConnectionTypeManager.GetInheritedGroups(clone, true);

                    //We iterate thru the connection.The last connection will be the direct parent.
                    for (int i = linkedGroupConnection.Length - 1; i > -1; i--)
                    {
                        Connection groupConnection = linkedGroupConnection[i];

                        if (groupConnection == null)
                        {
                            continue;
                        }

                        // The first group that defines its own credentials or has a credentials
                        // override decides. Example: groups A, B, C with C inheriting and B
                        // defining credentials gives CanViewPassword(B).
                        if (groupConnection.CredentialConnectionID != Connection.InheritedCredentialConnectionID || ConnectionOverrideManager.HasCredentialsOverride(groupConnection))
                        {
                            canViewCredential = CanViewPassword(groupConnection);
                            break;
                        }
                    }
                }
                else if (clone.CredentialConnectionID == Connection.ParentCredentialConnectionID)
                {
                    // Parent credentials defer to the parent entry; an entry with no parent keeps
                    // canViewCredential true.
                    if (clone.Parent != null)
                    {
                        canViewCredential = CanViewPassword(clone.Parent);
                    }
                }
            }

            // The non-short-circuit & evaluates both sides; the result is true only when the role
            // allows it on the clone and the credential chain allows it.
            return SecurityRoleManager.CanViewPassword(clone) & canViewCredential;
        }

        public static bool AllowRevealPassword(Connection connection, bool dontCheckConnection = false)
        {
            var dataSource = ConnectionService.DataSource;
            if (dataSource == null)
            {
                return false;
            }

            // Administrators are covered by this policy too; it refuses before any other check.
            if (PolicyManager.Policy.ForceHidePasswordForAdministrators)
            {
                return false;
            }

            if (dataSource.DisableRevealPassword)
            {
                return false;
            }

            // Only advanced sources apply reveal settings, administrator rights and per-entry
            // checks. Other sources allow reveal once the source and policy flags above pass.
            if (dataSource.IsAdvancedDataSource)
            {
                if (RevealPasswordDisabled == true)
                {
                    return false;
                }

                // Administrators, and callers that ask not to check the entry, skip the per-entry
                // password check.
                if (IsAdministrator || dontCheckConnection)
                {
                    return true;
                }

                return Kernel.ActionService.CanViewPassword(connection, true);
            }

            return true;
        }

        #endregion

        #region Overriden Groups Permissions
        public static string GetEditPermissions(Connection connection)
        {
            // Returns display text for who may edit, built by GetPermissions.
            return GetPermissions(connection, SecurityRoleRight.CanEdit);
        }

        public static string GetDeletePermissions(Connection connection)
        {
            return GetPermissions(connection, SecurityRoleRight.CanDelete);
        }

        public static string GetViewPermissions(Connection connection)
        {
            return GetPermissions(connection, SecurityRoleRight.CanView);
        }

        private static string GetPermissions(Connection connection, SecurityRoleRight right)
        {
            // Builds display text for who holds a right. Inherited entries describe the inherited
            // access, Custom entries look up the per-right setting, and Everyone gives an empty
            // string.
            switch (connection.Security.RoleOverride)
            {
                case SecurityRoleOverride.Inherited:
                    return SecurityRoleManager.GetInheritedAccessInfo(connection, right, false).Text;
                case SecurityRoleOverride.Custom:
                {
                    // With a Custom override the per-right setting is read. Example: a CanView
                    // setting of Custom with roles R1 and R2 shows the roles formatted by
                    // SecurityRoleManager.
                    var group = connection.Security.GetPermissions(right);

                    if (group.Override == SecurityRoleOverride.Override)
                        return LocalizationManager.GetEnumText(SecurityRoleOverride.Override);

                    if (group.Override == SecurityRoleOverride.Denied)
                        return LocalizationManager.GetEnumText(SecurityRoleOverride.Denied);

                    if (group.Override == SecurityRoleOverride.Inherited)
                        return SecurityRoleManager.GetInheritedAccessInfo(connection, right, false).Text;

                    if (group.Override == SecurityRoleOverride.Custom)
                        return SecurityRoleManager.FormatRoles(group.Roles);

                    return string.Empty;
                }
                case SecurityRoleOverride.Everyone:
                    return string.Empty;
                case SecurityRoleOverride.Override:
                    return LocalizationManager.GetEnumText(SecurityRoleOverride.Override);
                case SecurityRoleOverride.Denied:
                    return LocalizationManager.GetEnumText(SecurityRoleOverride.Denied);
                default:
                    return string.Empty;
            }
        }

        public static List<Guid> GetInheritedSecurityGroups(Connection connection, string groupName = null)
        {
            // Null gives an empty list, not null, so callers can enumerate the result.
            if (connection == null)
                return new List<Guid>();

            // Child entries take the security groups of their parent entry.
            if (connection.IsChild)
                return GetInheritedSecurityGroups(connection.Parent, groupName);

            // Without a group name, the entry's main group path is used.
            if (groupName == null)
                groupName = connection.GroupMain;

            // Resolves the group connections along the path; the loop then keeps the security
            // group of each one flagged as inherited.
            var roleOverrides = GroupConnectionManager.SplitInGroupConnections(EngineCurrencyManager.DataSourceEngine, groupName, true, false);

            var securityGroups = new List<Guid>();
            foreach (var roleOverride in roleOverrides)
            {
                if (roleOverride == null)
                    continue;

                if (roleOverride.SecurityGroup == Guid.Empty)
                    continue;

                if (roleOverride.SecurityGroupInherited == false)
                    continue;

                // Keeps first-seen order while skipping duplicates, so a group that appears on
                // several levels is listed once.
                if (securityGroups.Contains(roleOverride.SecurityGroup))
                    continue;

                securityGroups.Add(roleOverride.SecurityGroup);
            }

            return securityGroups;
        }



        #endregion Overriden Groups Permissions

        #region Methods

        public static void ApplyDataSourceSettings(ConnectionEngine engine)
        {
        }

        public static bool FixSqlLogin(UserEntity user)
        {
            // Returns false when no data source is loaded instead of calling through a null
            // security layer.
            if (SecurityDataSource == null)
            {
                return false;
            }

            return SecurityDataSource.FixSqlLogin(user);
        }

        public static UserEntity GetCurrentLoggedInUserNotCached(BaseConnectionDataSource dataSource=null)
        {

            // Defaults to the current data source. Result is null when there is no source or
            // security layer.
            dataSource = dataSource ?? ConnectionService.DataSource;
            var security = dataSource?.Security;

            if (security != null)
            {
                // Offline returns the offline engine's user as is, without merging roles.
                if (dataSource.Engine.IsOffline)
                {
                    return dataSource.OfflineEngine.User;
                }

                var u = dataSource.Security.GetUser();
                if (u == null)
                {
                    return null;
                }

                // Administrators, and sources without custom roles, are returned without role
                // merging.
                if (u.UserSecurity.IsAdministrator)
                {
                    return u;
                }

                if (dataSource.Security.IsCustomRoleSupported==false)
                {
                    return u;
                }

                // Loads the user's groups and then merges every role's rights into this user
                // object; the returned entity is changed in place.
                u.GetGroups();
                MergeCustomSecurity(u, RoleManager.GetAllRoles(true, false));

                return u;
            }

            return null;
        }

        public static SecurityInfo GetOfflineSecurityInfo(BaseConnectionDataSource dataSource)
        {
            if (UserInfoID.HasValue)
            {
                // Logs the user ID at offline debug level only when one is set.
                LogManager.LogDebug(DebugStopwatchManager.IndentMessage(UserInfoID.ToString()), DebugLevel.Offline, false);
            }

            // Snapshots the cached state so SetOfflineSecurityInfo can restore it later.
            // OfflineUserEntity is fetched fresh, and UserOverrideString is reset to empty.
            var securityInfo = new SecurityInfo
            {
                UserInfoID = UserInfoID,
                CanAdd = AllowAdd,
                CanDelete = AllowDelete,
                CanEdit = AllowEdit,
                IsAdministrator = IsAdministrator,
                CustomSecurity = CustomSecurity,
                GroupInfos = GroupInfoManager.GroupInfoRole,
                AllGroupInfos = GroupInfoManager.GetAllGroupInfos(),
                SecurityValues = dataSource.GetOfflineValues(),
                Repositories = RepositoryManager.UserRepositoryInfos,
                IsChangePasswordAllowed = IsChangePasswordAllowed,
                CurrentRolesForOfflineOnly = CurrentRoles,
                OfflineUserEntity = GetCurrentLoggedInUserNotCached(),
                SerializeForOffline = true,
                UserOverrideString = string.Empty
            };

            // The offline user name comes from the fetched user's security name. It is null when
            // no user was found.
            securityInfo.OfflineUser = securityInfo.OfflineUserEntity == null ? null : securityInfo.OfflineUserEntity.UserSecurity?.Name;
            return securityInfo;
        }

        public static RepositoryAssignmentEntity[] GetRepositoryRoles(Guid repositoryId)
        {
            // These lookups call through SecurityDataSource without a null test and pass null as
            // the third argument.
            return SecurityDataSource.GetRepositoryRoles(repositoryId, null);
        }

        public static RepositoryAssignmentEntity[] GetRepositoryUsers(Guid repositoryId)
        {
            return SecurityDataSource.GetRepositoryUsers(repositoryId, null);
        }

        public static RoleAssignment[] GetRoleAssignments(Guid roleId)
        {
            return SecurityDataSource.GetRoleAssignments(roleId, null);
        }

        public static SecurityGroupAssignment[] GetSecurityGroupAssignments(Guid securityGroupId)
        {
            return SecurityDataSource.GetSecurityGroupAssignments(securityGroupId, null);
        }

        public static Guid GetSecurityGroupIDByName(string name)
        {
            // Null or empty names give Guid.Empty, as do missing group lists.
            if (string.IsNullOrEmpty(name) == true)
                return Guid.Empty;

            var allGroups = GroupInfoManager.GetAllGroupInfos();

            if (allGroups == null)
                return Guid.Empty;

            // Name matching ignores case using the current culture. With no match, FirstOrDefault
            // on Guid gives Guid.Empty. Example: "sales" finds a group named "Sales".
            return allGroups.Where(group => string.Equals(group.Name, name, StringComparison.CurrentCultureIgnoreCase)).Select(group => group.ID).FirstOrDefault();
        }

        public static string GetSecurityGroupName(string securityId, GroupInfoEntity[] groupInfos)
        {
            // Empty IDs give an empty string. The Guid constructor throws a FormatException for
            // text that is not a valid Guid.
            if (string.IsNullOrEmpty(securityId))
                return string.Empty;

            return GetSecurityGroupName(new Guid(securityId), groupInfos);
        }

        public static string GetSecurityGroupName(Guid securityId, GroupInfoEntity[] groupInfos)
        {
            // Null or empty group lists give an empty string. An ID with no match gives null, from
            // FirstOrDefault on strings.
            if (ArrayUtils.IsNullOrEmpty(groupInfos))
                return string.Empty;

            return groupInfos.Where(s => s.ID == securityId).Select(s => s.Name).FirstOrDefault();
        }

        public static string GetSecurityGroupNames(Connection connection, string separator = ", ")
        {
            if (connection == null)
            {
                // Returns null, not an empty string, for a null connection and when no group names
                // are found.
                return null;
            }

            var groups = GetSecurityGroups(connection);
            var names = new List<string>();
            var infos = GroupInfoManager.GetAllGroupInfos();

            // Group IDs with no known name are dropped from the output.
            foreach (var g in groups)
            {
                var name = GetSecurityGroupName(g, infos);
                if (string.IsNullOrEmpty(name))
                {
                    name = GetSecurityGroupName(g, infos);
                }

                if (!string.IsNullOrEmpty(name))
                {
                    names.Add(name);
                }
            }

            string val = null;

            if (names.Any())
            {
                // Names are sorted with the default string comparer and joined with the separator.
                // Example: Sales and Admin give "Admin, Sales".
                val = names.OrderBy(x => x).Aggregate((current, next) => $"{current}{separator}{next}");
            }

            return val;
        }

        public static List<Guid> GetSecurityGroups(Connection connection)
        {
            // Null gives an empty list, so recursion through missing parents ends cleanly.
            if (connection == null)
                return new List<Guid>();

            // Order of the result: groups inherited from the group path, then the entry's own
            // group, then any new groups from the parent chain.
            var securityGroups = GetInheritedSecurityGroups(connection);

            if (connection.SecurityGroup != Guid.Empty && securityGroups.Contains(connection.SecurityGroup) == false)
                securityGroups.Add(connection.SecurityGroup);

            // Child entries add their parent's full set recursively, skipping duplicates.
            if (connection.IsChild)
            {
                var inherited = GetSecurityGroups(connection.Parent);
                if (inherited != null)
                {
                    foreach (var p in inherited)
                    {
                        if (securityGroups.Contains(p) == false)
                            securityGroups.Add(p);
                    }
                }
            }

            return securityGroups;
        }

        public static SQLPermissionEntity GetSQLPermissionsForUser(string username)
        {
            return ConnectionService.DataSource.Security.GetSQLPermissionsForUser(username);
        }

        public static TwoFactorInfo GetTwoFactorInfo(Guid userInfoID)
        {
            // The result is never null. A missing record becomes a new object with type None and
            // IsConfigured false.
            var twoFactorInfo = ConnectionService.DataSource.Security.GetTwoFactorInfo(userInfoID);

            if (twoFactorInfo == null)
            {
                twoFactorInfo = new TwoFactorInfo
                {
                    AuthenticationType = TwoFactorAuthenticationType.None,
                    IsConfigured = false
                };
            }
            else if (twoFactorInfo.AuthenticationType == TwoFactorAuthenticationType.None)
            {
                // A stored record of type None is reported as neither configured nor
                // pre-configured, whatever its flags held.
                twoFactorInfo.IsConfigured = false;
                twoFactorInfo.IsPreConfigured = false;
            }

            return twoFactorInfo;
        }

        // returns a list of security group guid that the specified user belongs to.
        public static Guid[] GetUserGroupInfos(Guid userInfoID, bool useCache = true)
        {
            // An unsupported or missing source, an empty user ID, or no group membership all give
            // an empty array, never null.
            if (SecurityDataSource == null || SecurityDataSource.IsSupported == false)
            {
                return Array.Empty<Guid>();
            }

            if (userInfoID == Guid.Empty)
            {
                return Array.Empty<Guid>();
            }

            // useCache is passed through to GroupInfoManager, which decides whether cached
            // membership is used.
            var groupInfos = GroupInfoManager.GetGroupInfos(userInfoID, useCache);

            if (ArrayUtils.IsNullOrEmpty(groupInfos))
            {
                return Array.Empty<Guid>();
            }

            return groupInfos.Select(s => s.ID).ToArray();
        }

        /// <summary>
        /// Gets the info about the user/groups
        /// </summary>
        public static DataTable GetUserGroupInfosForAdministration()
        {
            // Null when no data source is loaded.
            if (SecurityDataSource == null)
            {
                return null;
            }
            return SecurityDataSource.GetAllUserGroupInfos();
        }

        public static string[] GetUsersLocked()
        {
            // Empty when users are unsupported or nobody is logged in.
            if (SecurityDataSource == null || !SecurityDataSource.IsUserSupported || !ConnectionService.IsUserLoggedIn)
            {
                return new string[0];
            }

            return SecurityDataSource.GetUsersLocked();
        }

        public static bool HasAccess(Guid securityGroup, IEnumerable<Guid> groupInfos = null)
        {
            // An empty security group is open to everyone, and administrators pass every group.
            if (securityGroup == Guid.Empty) 
                return true;

            if (IsAdministrator) 
                return true;

            // No user ID means no user context to restrict, so access is granted.
            if (!UserInfoID.HasValue)
                return true;

            // Memberships are fetched from cache only when the caller did not supply them.
            // Example: group G with memberships X and G gives true.
            if (groupInfos == null)
                groupInfos = GetUserGroupInfos(UserInfoID.Value, true);

            foreach (var item in groupInfos)
            {
                if (item == securityGroup) 
                    return true;
            }

            return false;
        }

        public static bool HasSecurityManagement()
        {
            // Shows a message to the user as a side effect before refusing on simple data sources.
            if (ConnectionService.DataSource == null || !ConnectionService.DataSource.IsAdvancedDataSource)
            {
                UIService.ShowMessage(MsgResources.SecurityManagementSqlServerOnly);
                return false;
            }

            return true;
        }

        public static bool IsDenied(Guid groupInfoID, bool isAdministrator, IEnumerable<string> denyList)
        {
            // The Guid is converted to its default hyphenated string and compared as text.
            return IsDenied(groupInfoID.ToString(), isAdministrator, denyList);
        }

        public static bool IsDenied(string securityGroup, bool isAdministrator, IEnumerable<string> denyList)
        {
            // Administrators are never denied, whatever the list holds.
            if (isAdministrator)
            {
                return false;
            }

            foreach (var item in denyList)
            {
                // Entries are compared without regard to case; any single match denies.
                if (StringUtils.AreCaseInsensitiveEquals(item, securityGroup))
                {
                    return true;
                }
            }

            return false;
        }

        public static void ClearUserInfo()
        {
            // Only the user ID is cleared; the cached permission flags and CustomSecurity keep
            // their values.
            UserInfoID = null;
        }
        public static bool UserHasAccess(UserEntity user, UserHasAccessMode hasAccessMode)
        {
            // A user without security data is let through.
            var userSecurity = user?.UserSecurity;
            if (userSecurity == null)
            {
                return true;
            }

            if (ConnectionService.DataSource.SupportUserTimeBasedAccess)
            {
                // The time window is checked against the engine's current user, not the user
                // passed in.
                if (!VerifyUserTimeBasedAccess(EngineCurrencyManager.DataSourceEngine.User))
                {
                    return false;
                }
            }

            // The recheck timer starts only after the time-based test passes. Starting a running
            // timer just keeps it enabled.
            TimeBasedAccessTimer.Start();

            switch (hasAccessMode)
            {
                case UserHasAccessMode.All:
                    // Full mode allows desktop access, or scripting access when running under
                    // PowerShell. Example: no desktop right, PowerShell host, scripting right
                    // gives true.
                    if (user.UserSecurity.HasAccessRDM)
                    {
                        return true;
                    }

                    return PowerShellManager.IsPowerShell && user.UserSecurity.HasAccessScripting;
                case UserHasAccessMode.Web:
                    return user.UserSecurity.HasAccessWeb;
                case UserHasAccessMode.WebLogin:
                    return user.UserSecurity.HasAccessWebLogin;
                case UserHasAccessMode.Launcher:
                    return user.UserSecurity.HasAccessLauncher;
                // Modes not listed are allowed.
                default:
                    return true;
            }
        }

        public static bool VerifyUserTimeBasedAccess(UserEntity user)
        {
            // A missing user, an administrator, or a source without time-based access passes at
            // once.
            if (user == null)
            {
                return true;
            }

            if (user.UserSecurity.IsAdministrator || !ConnectionService.DataSource.SupportUserTimeBasedAccess)
            {
                return true;
            }

            // The window comes from the user's deserialized custom security. Without one, access
            // is allowed.
            CustomSecurity security = user.UserSecurity.GetCustomSecurityObject();
            if (!(security is null))
            {
                // The check uses the data source's current UTC time and the offline state, not the
                // local clock.
                return TimeBasedConnectionUsageManager.HasAccess(new TimeBasedUsageSettings { SelectedDayOfWeek = security.SelectedDayOfWeek, TimeBasedUsageDays = security.TimeBasedUsageDays, TimeBasedUsageHours = security.TimeBasedUsageHours, TimeBasedUsageStartTime = security.TimeBasedUsageStartTime, TimeBasedUsageEndTime = security.TimeBasedUsageEndTime }, null, ConnectionService.DataSource.CurrentUtcTime, OfflineManager.IsOffline);
            }

            return true;
        }
        #endregion

        #region Licenses
        public static bool DeleteLicense(DataSourceLicense license)
        {
            // Forwards to the data source; a data source must be loaded.
            return ConnectionService.DataSource.DeleteLicense(license);
        }

        public static SaveDataRowResult SaveLicense(DataSourceLicense license)
        {
            // Adds the license or updates the existing one through the data source and returns its
            // save result.
            return ConnectionService.DataSource.AddOrUpdateLicense(license);
        }
        #endregion

        #region private method

        public static bool EnableAdd(Connection connection, bool isRoot)
        {

            // A null connection is treated as adding at the root.
            if (connection == null)
            {
                isRoot = true;
            }

            if (!ConnectionService.IsDataSourceLoaded)
                return false;

            // Entries from an external repository can never be added to, edited or deleted through
            // these helpers.
            if (connection != null && connection.IsExternalRepository)
            {

                return false;
            }

            // Root adds are decided by RootConnectionManager, even when a non-null connection was
            // passed with isRoot set.
            if (isRoot)
            {
                return RootConnectionManager.CanAddInRoot;
            }

            return SecurityManager.CanAdd(connection).Result;
        }

        public static bool EnableDelete(Connection connection)
        {
            // Same guard order as EnableAdd: loaded source, then external repository, then the
            // full CanDelete rules.
            if (!ConnectionService.IsDataSourceLoaded)
                return false;

            if (connection != null && connection.IsExternalRepository)
                return false;

            return SecurityManager.CanDelete(connection).Result;
        }

        public static bool EnableEdit(Connection connection)
        {
            if (!ConnectionService.IsDataSourceLoaded)
                return false;

            if (connection != null && connection.IsExternalRepository)
                return false;

            // Returns only the Result flag of CanEdit, dropping the error reason.
            return SecurityManager.CanEdit(connection).Result;
        }

        public static bool EnableEditInformation(Connection connection)
        {
            if (!ConnectionService.IsDataSourceLoaded)
                return false;

            if (connection != null && connection.IsExternalRepository)
                return false;

            // Uses the information-edit rules, which skip the entry's own read-only flag.
            return SecurityManager.CanEditInformation(connection).Result;
        }

        private static bool CanViewPrivatePassword(Connection connection)
        {
            // Private data entries, static credential IDs and entries with no credential link may
            // show their password. A private entry linked to another entry's credentials may not.
            if (ConnectionDefinitionManager.IsDataEntryType(connection, true))
            {
                return true;
            }

            if (Connection.IsStaticCredentialID(connection.CredentialConnectionID))
            {
                return true;
            }

            return string.IsNullOrEmpty(connection.CredentialConnectionID);
        }

        private static void ClearSecurity()
        {
            // Used when the data source has no users: everyone is treated as an administrator with
            // full add, edit and delete rights.
            CurrentRoles = Array.Empty<string>();
            AllowAdd = true;
            AllowDelete = true;
            AllowEdit = true;
            IsAdministrator = true;
            UserInfoID = null;
            CustomSecurity = new CustomSecurity(true);
            // The repository list is reset to a single repository with an empty ID.
            RepositoryManager.UserRepositoryInfos = new[] { new Repository(Guid.Empty) };

            // Clears the saved per-user override string so no earlier user's overrides remain.
            ConnectionOverrideManager.ConnectionUserOverridesSaverString = null;
        }

        private static bool CreateUser(string windowsUsername, bool allowAdmin, bool isDatabaseAdministrator)
        {
            var dataSource = ConnectionService.DataSource;

            // Sources that cannot create users on the fly report success without creating
            // anything.
            if (dataSource.Security.IsCreateDynamicUserSupported == false)
            {
                return true;
            }

            try
            {
                var user = UserEntity.Create();

                user.UserSecurity.Name = windowsUsername;
                // Windows and database administrators are both created as application
                // administrators.
                user.UserSecurity.IsAdministrator = (allowAdmin || isDatabaseAdministrator);
                user.UserSecurity.IsEnabled = true;
                user.UserSecurity.ServerUserType = dataSource.Security.DynamicUserServerType;

                // The custom security uses the same administrator flag, has SQL user management
                // disabled, and is stored serialized on the user.
                var customSecurity = new CustomSecurity(user.UserSecurity.IsAdministrator) { DisableSqlUserManagement = true };
                customSecurity.IntegratedSecurity = dataSource.Security.CreateDynamicUserIntegratedSecurity;

                var customData = new SecuritySubDataSource.SaveUserInfoAdvancedCustomData(false, true);

                user.UserSecurity.CustomSecurity = SerializationManager.SaveObjectToString(customSecurity);

                // Only a Failed save result counts as failure; other results continue to the audit
                // log.
                if (dataSource.Security.SaveUser(user, false, null, customData, null, SaveUserElement.All) == SaveDataRowResult.Failed)
                {
                    return false;
                }

                var logMessage = string.Empty;
                if (allowAdmin)
                {
                    logMessage = MsgResources.WindowsUserHasBeenAddedAsAdministrator;
                }
                else if (isDatabaseAdministrator)
                {
                    logMessage = MsgResources.WindowsUserHasBeenAddedAsDatabaseAdministrator;
                }

                // The audit text is the base message plus an administrator suffix when one
                // applies.
                dataSource.Log.LogAdministrationAudit(new LogAdministrationAuditInfo(dataSource.ID.ToString(), ConnectionLogMessage.UserAdded, windowsUsername, MsgResources.WindowsUserHasBeenAdded + logMessage));
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as false instead of being rethrown.
                LogManager.LogDebug(ex, false, true);
                return false;
            }
        }

        private static bool FindWindowsUser(SecuritySubDataSource securityDataSource)
        {
            bool refreshRepositories = false;
            bool result;

            try
            {
                // At security debug level the user sees a warning that the integrated user was not
                // found.
                if (OptionService.Options.IsDebugLevel(DebugLevel.Security))
                {
                    UIService.ShowWarningMessage(string.Format(MsgResources.UnableToFindIntegratedUserWithDefault, securityDataSource.CurrentLoggedUserName), false);
                }

                LogManager.LogDebug(DebugStopwatchManager.IndentMessage("No current user name" + securityDataSource.CurrentLoggedUserName), DebugLevel.Security, false);

                // System administrators are created as administrators. A successful create sets
                // the flag that makes the finally block refresh repositories.
                if (securityDataSource.IsSystemAdministrator)
                {
                    if (!CreateUser(securityDataSource.CurrentLoggedUserName, true, false))
                    {
                        return false;
                    }

                    LogManager.LogDebug(DebugStopwatchManager.IndentMessage("Failed to create User"), DebugLevel.Security, false);
                    refreshRepositories = true;
                    return true;
                }

                if (securityDataSource.IsDatabaseAdministrator)
                {
                    if (!CreateUser(securityDataSource.CurrentLoggedUserName, false, true))
                    {
                        return false;
                    }

                    LogManager.LogDebug(DebugStopwatchManager.IndentMessage("Failed to create User"), DebugLevel.Security, false);
                    refreshRepositories = true;
                    return true;
                }


                // Plain users first lose all cached rights and get a non-administrator
                // CustomSecurity, so nothing from an earlier state remains while their account is
                // created.
                AllowAdd = false;
                AllowDelete = false;
                AllowEdit = false;
                IsAdministrator = false;
                CustomSecurity = new CustomSecurity(false);
                RepositoryManager.UserRepositoryInfos = new[] { new Repository(Guid.Empty) };
                RepositoryManager.Refresh(false);
                IsChangePasswordAllowed = false;

                // The create result drives both the return value and the repository refresh in
                // finally.
                result = refreshRepositories = CreateUser(securityDataSource.CurrentLoggedUserName, false, false);
                return result;
            }
            finally
            {
                // Runs on every exit path, including the early returns, but refreshes only after a
                // successful create.
                if (refreshRepositories)
                    RepositoryManager.Refresh(true);
            }
        }

        private static CanSaveResult ErrorCanSaveResult(SaveMode saveMode, CanSaveResult.ValidationError validationError)
        {
            // Error results carry the save mode and reason, with null for the third constructor
            // argument.
            return new CanSaveResult(saveMode, validationError, null);
        }

        private static CanSaveResult DefaultCanSaveResult(SaveMode saveMode)
        {
            return new CanSaveResult(saveMode);
        }

        /// <summary>
        /// Merges the custom security of all the user's role and custom security to provide an accumulated
        /// representation of the user's rights
        /// </summary>
        /// <param name="user"></param>
        /// <param name="roles"></param>
        private static void MergeCustomSecurity(UserEntity user, RoleEntity[] roles)
        {
            // Null or empty role lists and administrator users leave the user untouched.
            if (roles == null)
                return;

            string[] roleCustomRoles;

            if (roles.Length == 0)
                return;

            if (user.UserSecurity.IsAdministrator)
                return;

            RoleSecurityGroupDetails roleSecurityGroupDetail = new RoleSecurityGroupDetails(user);
            CustomSecurity customSecurity = user.UserSecurity.GetCustomSecurityObject();

            // The user's role list comes from user.Roles, or from the custom security's
            // CustomRoles when that is null, and is upper-cased for matching.
            if (user.Roles == null)
                roleCustomRoles = customSecurity.CustomRoles;
            else
                roleCustomRoles = user.Roles;

            if (roleCustomRoles == null)
            {
                roleCustomRoles = Array.Empty<string>();
            }

            string[] roleCustomRolesUpper = roleCustomRoles.Select(x => x.ToUpperInvariant()).ToArray();

            List<Repository> repositories = user.UserSecurity.GetRepositories().ToList();

            foreach (var role in roles)
            {
                var roleName = role.UserSecurity.Name.ToUpperInvariant();

                roleName = DomainManager.TrimDomain(roleName);


                // A role applies when the user's list holds its ID or its upper-cased name with
                // the domain trimmed. Disabled roles are skipped.
                if (!ArrayUtils.Exists(roleCustomRolesUpper, role.UserSecurity.ID.ToString().ToUpperInvariant())
                    && !ArrayUtils.Exists(roleCustomRolesUpper, roleName))
                {
                    continue;
                }

                if (!role.UserSecurity.IsEnabled)
                {
                    continue;
                }

                if (role.UserSecurity.IsAdministrator == false)
                {
                    // Non-administrator roles can only add rights through OR. Example: user CanAdd
                    // false, role A CanAdd true, role B CanAdd false leaves CanAdd true.
                    user.UserSecurity.CanAdd |= role.UserSecurity.CanAdd;
                    user.UserSecurity.CanEdit |= role.UserSecurity.CanEdit;
                    user.UserSecurity.CanDelete |= role.UserSecurity.CanDelete;
                }
                else
                {
                    // An administrator role promotes the user fully; later roles are still merged.
                    user.UserSecurity.IsAdministrator = true;
                    user.UserSecurity.CanDelete = true;
                    user.UserSecurity.CanEdit = true;
                    user.UserSecurity.CanAdd = true;
                    user.UserSecurity.HasAccessRDM = true;
                    user.UserSecurity.HasAccessWeb = true;
                    user.UserSecurity.HasAccessWebLogin = true;
                    user.UserSecurity.HasAccessLauncher = true;

                    customSecurity.SetAsAdministrator();
                }
                
                CustomSecurity roleCustomSecurity = role.UserSecurity.GetCustomSecurityObject();

                // The highest OfflineMode value among the user and the matched roles wins.
                if (roleCustomSecurity.OfflineMode > customSecurity.OfflineMode)
                {
                    customSecurity.OfflineMode = roleCustomSecurity.OfflineMode;
                }

                if (roleCustomSecurity.CanExport)
                {
                    customSecurity.CanExport = true;
                }

                if (roleCustomSecurity.CanImport)
                {
                    customSecurity.CanImport = true;
                }

                if (roleCustomSecurity.CanViewInformations)
                {
                    customSecurity.CanViewInformations = true;
                }

                if (roleCustomSecurity.CanViewGlobalLogs)
                {
                    customSecurity.CanViewGlobalLogs = true;
                }

                // DenyAddInRoot works the other way: any matched role that denies adding in the
                // root makes the user denied.
                if (roleCustomSecurity.DenyAddInRoot)
                {
                    customSecurity.DenyAddInRoot = true;
                }

                var groups = role.GetGroups();
                if (groups != null)
                {
                    foreach (var group in groups)
                    {
                        // Deny flags are merged per security group through
                        // RoleSecurityGroupDetails. Its totals are copied back after each role, so
                        // the last copy holds all merged roles.
                        roleSecurityGroupDetail.Merge(group, roleCustomSecurity.DenyAdd, roleCustomSecurity.DenyEdit, roleCustomSecurity.DenyDelete);
                    }
                }

                customSecurity.DenyAdd = roleSecurityGroupDetail.DenyAdd;
                customSecurity.DenyEdit = roleSecurityGroupDetail.DenyEdit;
                customSecurity.DenyDelete = roleSecurityGroupDetail.DenyDelete;
                // Role repositories are gathered and deduplicated by ID before being saved on the
                // user.
                repositories.AddRange(role.UserSecurity.GetRepositories());
            }

            // Writes the merged groups, the serialized custom security and the repository list
            // back onto the user object.
            user.Groups = roleSecurityGroupDetail.Groups;
            user.UserSecurity.CustomSecurity = customSecurity.ToXml();
            user.UserSecurity.SaveRepositories(ExtensionUtils.DistinctBy2(repositories, r => r.ID).ToArray());
        }

        private static void TimeBasedAccessTimer_Tick(object sender, EventArgs e)
        {
            // Runs on a thread-pool thread because of System.Timers.Timer.
            ProcessTimeBasedAccessTick();
        }

        public static void ProcessTimeBasedAccessTick()
        {
            // Acts only while a user is logged in to a logged data source that supports time-based
            // access.
            if (ConnectionService.IsUserLoggedIn)
            {
                if (ConnectionService.DataSource.IsLogged)
                {
                    if (ConnectionService.DataSource.SupportUserTimeBasedAccess)
                    {
                        if (!VerifyUserTimeBasedAccess(EngineCurrencyManager.DataSourceEngine.User))
                        {
                            // On a lapse the timer stops, the user is marked logged out and as
                            // having lost access, offline is cleared, and connections are
                            // refreshed.
                            TimeBasedAccessTimer.Stop();
                            {
                                ConnectionService.IsUserLoggedIn = false;

                                UserAlreadyLostAccess = true;

                                ConnectionService.DataSource.IsOffline = false;

                                Kernel.ActionService.RefreshConnections(false, false, true, false);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region migrated from DataSource

        /// <summary>
        /// Resets the password of the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="newPassword">The new password.</param>
        /// <returns><c>true</c>, if the password was reset.</returns>
        public static bool ResetPassword(UserEntity user, string newPassword)
        {
            // Forwards to the current data source's security layer and returns whether the
            // password was reset.
            return ConnectionService.DataSource.Security.ResetPassword(user, newPassword);
        }

        /// <summary>
        /// Resets the user security context and caches.
        /// </summary>
        public static void ResetUserSecurityContextAndCaches()
        {
            // Clears the connection cache, then the group, role and user managers' caches, then
            // the data source's user cache.
            ConnectionService.DataSource.ResetConnectionCache();
            GroupInfoManager.ResetCache();
            RoleManager.ResetCache();
            UserManager.ResetCache();
            ConnectionService.DataSource.ResetUserCache();
        }

        /// <summary>
        /// Saves the Two Factor Info.
        /// </summary>
        /// <param name="userSecurityEntityID">The UserSecurity entity ID.</param>
        /// <param name="twoFactorInfo">The Two Factor Info object.</param>
        public static bool SaveTwoFactorInfo(string userSecurityEntityID, TwoFactorInfo twoFactorInfo)
        {
            // Forwards to the current data source's security layer and returns its save result.
            return ConnectionService.DataSource.Security.SaveTwoFactorInfo(userSecurityEntityID, twoFactorInfo);
        }

        /// <summary>
        /// Sets the offline security.
        /// </summary>
        /// <param name="securityInfo">The security info.</param>
        public static void SetOfflineSecurityInfo(SecurityInfo securityInfo)
        {
            if (securityInfo == null)
            {
                // A null snapshot leaves the current state unchanged.
                return;
            }

            // Restores the fields captured by GetOfflineSecurityInfo, including group info,
            // repositories, overrides and data source offline values.
            AllowAdd = securityInfo.CanAdd;
            AllowDelete = securityInfo.CanDelete;
            AllowEdit = securityInfo.CanEdit;
            IsAdministrator = securityInfo.IsAdministrator;
            CustomSecurity = securityInfo.CustomSecurity;
            CurrentRoles = securityInfo.CurrentRolesForOfflineOnly;
            RepositoryManager.UserRepositoryInfos = securityInfo.Repositories;
            ConnectionOverrideManager.ConnectionUserOverridesSaverString = securityInfo.UserOverrideString;
            UserInfoID = securityInfo.UserInfoID;
            GroupInfoManager.SetSecurityInfo(securityInfo);
            ConnectionService.DataSource.SetOfflineValues(securityInfo.SecurityValues);

            // The offline hash and user name stored here are what IsOfflineHashValid compares
            // against later.
            ConnectionService.DataSource.OfflineEngine.OfflineHash = securityInfo.OfflineHash;
            ConnectionService.DataSource.OfflineEngine.OfflineUserName = securityInfo.OfflineUser;

            IsChangePasswordAllowed = securityInfo.IsChangePasswordAllowed;
        }

        /// <summary>
        /// Determines whether the offline hash is valid for the specified user name and password.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        /// <param name="userName">The user name.</param>
        /// <param name="password">The password.</param>
        /// <returns><c>true</c> if the offline hash is valid; otherwise, <c>false</c>.</returns>
        public static bool IsOfflineHashValid(BaseConnectionDataSource dataSource, string userName, string password)
        {
            // Empty user names or passwords are refused before any hashing.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                return false;
            }

            // The password's hash must equal the stored offline hash.
            if (global::RemoteDesktopManager.Business.Shared.Managers.UnsafeEncryptionManager.CreateHash(password) != dataSource.OfflineEngine.OfflineHash)
            {
                return false;
            }

            // The user name must match exactly; string == compares case-sensitively.
            return userName == dataSource.OfflineEngine.OfflineUserName;
        }

        /// <summary>
        /// Loads the security of the data source: the offline copy while offline, else full
        /// rights when the data source has no users or the signed-in user's ID when it has, and
        /// the vaults the user may reach.
        /// </summary>
        public static bool LoadSecurity(BaseConnectionDataSource dataSource)
        {
            // Offline sessions take the offline path, which refreshes repositories itself.
            if (OfflineManager.IsOffline)
                return LoadOfflineSecurity(dataSource);

            if (!dataSource.Security.IsUserSupported)
                ClearSecurity();
            else
                UserInfoID = dataSource.Security.GetUser()?.ID;

            RepositoryManager.Refresh(false);
            return true;
        }

        /// <summary>
        /// Loads the offline security.
        /// </summary>
        public static bool LoadOfflineSecurity(BaseConnectionDataSource dataSource)
        {
            // Private vault mode returns success without changing any cached security.
            if (dataSource.PrivateVaultMode == true)
            {
                return true;
            }

            // Add, edit and delete start from the source's offline-edit setting, with no
            // administrator rights and no user ID, before the offline copy is loaded.
            bool allowOfflineEdit = dataSource.AllowOfflineEdit;
            AllowAdd = allowOfflineEdit;
            AllowDelete = allowOfflineEdit;
            AllowEdit = allowOfflineEdit;

            IsAdministrator = false;
            UserInfoID = null;
            CustomSecurity = new CustomSecurity(false);
            RepositoryManager.UserRepositoryInfos = new[] { new Repository(Guid.Empty) };

            var result = OfflineManager.LoadSecurity(dataSource);

            // Repositories are refreshed only when the offline copy loaded.
            if (result)
            {
                RepositoryManager.Refresh(false);
            }

            return result;
        }
        #endregion

        public static void SetResetTwoFactor(string userID, bool resetTwoFactor)
        {
            // Forwards to the current data source's security layer for the given user ID.
            ConnectionService.DataSource.Security.SetResetTwoFactor(userID, resetTwoFactor);
        }

        public static ServerUserType[] SupportedServerUserTypes()
        {
            if (SecurityDataSource == null)
            {
                // Without a data source only the built-in user type is offered.
                return new[] { ServerUserType.Builtin };
            }

            return SecurityDataSource.SupportedServerUserTypes();
        }

        /// <summary>
        /// Unlocks the users.
        /// </summary>
        /// <param name="users">The users list.</param>
        public static SaveDataRowResult UnlockUsers(string[] users)
        {
            if (SecurityDataSource == null)
            {
                // Without a data source the unlock is reported as failed.
                return SaveDataRowResult.Failed;
            }

            return SecurityDataSource.UnlockUsers(users);
        }

        public static void UpdateLicenseUsers(string serial, LicenseAssignmentEntity[] itemList)
        {
            // These updates call through SecurityDataSource without a null test and pass null as
            // the last argument.
            SecurityDataSource.UpdateLicenseUsers(serial, itemList, null);
        }

        public static void UpdateRepositoryRoles(Guid repositoryId, IEnumerable<RepositoryAssignmentEntity> itemList)
        {
            SecurityDataSource.UpdateRepositoryRoles(repositoryId, itemList, null);
        }

        public static void UpdateRepositoryUsers(Guid repositoryId, IEnumerable<RepositoryAssignmentEntity> itemList)
        {
            SecurityDataSource.UpdateRepositoryUsers(repositoryId, itemList, null);
        }

        /// <summary>
        /// Updates the role users.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <param name="itemList">The role assignments.</param>
        public static void UpdateRoleUsers(Guid roleId, IEnumerable<RoleAssignment> itemList)
        {
            // The assignments are copied into an array before being passed on.
            SecurityDataSource.UpdateRoleUsers(roleId, itemList.ToArray(), null);
        }

        /// <summary>
        /// Updates the security group users.
        /// </summary>
        public static void UpdateSecurityGroupUsers(Guid securityGroupId, IEnumerable<SecurityGroupAssignment> assignments)
        {
            // Forwards the assignments to the security layer for the given security group.
            SecurityDataSource.UpdateSecurityGroupUsers(securityGroupId, assignments, null);
        }

        /// <summary>
        /// Updates the user name.
        /// </summary>
        /// <param name="user">The user.</param>
        public static bool UpdateUserName(UserEntity user)
        {
            // Returns false when no data source is loaded.
            if (SecurityDataSource == null)
            {
                return false;
            }

            return SecurityDataSource.UpdateUserName(user);
        }

        /// <summary>
        /// Validates the name of the user.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="isWindowsAuthentication">if set to <c>true</c> [is windows authentication].</param>
        /// <param name="isNew">if set to <c>true</c> [is new].</param>
        /// <returns><c>true</c> if username is valid, <c>false</c> otherwise.</returns>
        public static bool ValidateUserName(string userName, bool isWindowsAuthentication, bool isNew)
        {
            // Validation rules belong to the current data source's security layer; a data source
            // must be loaded.
            return ConnectionService.DataSource.Security.ValidateUserName(userName, isWindowsAuthentication, isNew);
        }
    }
}
