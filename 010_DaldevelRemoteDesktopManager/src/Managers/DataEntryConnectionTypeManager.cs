/*
 * Keeps a fixed registry of data-entry descriptors and answers questions about data-entry
 * connections: matching a type and subtype to a descriptor, support checks, the default open
 * action, host details and enabled clipboard actions. The static constructor fills the registry
 * once, so lookups and clipboard actions both follow that registration order. Many Touch methods
 * follow one pattern: they do nothing for a null connection, build a log comment from a resource
 * string, and hand it to the log manager with a log category. Where a description is given, it is
 * appended in parentheses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Options;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class DataEntryConnectionTypeManager
    {
        #region Constructor
        /// <summary>
        /// The static field initializer runs before this body, so the list exists here even though
        /// it is declared further down. Registration order matters because Find returns the first
        /// match and GetEnabledClipboardCustomAction lists actions in this order.
        /// </summary>
        static DataEntryConnectionTypeManager()
        {
            _descriptors.Add(new DataEntryAlarmConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryCreditCardConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryCredentialConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryOtherConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryBankConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryCryptoColdStorageConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryEmailAccountConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryPassportConnectionTypeDescriptor());
            _descriptors.Add(new DataEntrySafeDepositConnectionTypeDescriptor());
            _descriptors.Add(new DataEntrySecureNoteConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryWebConnectionTypeDescriptor());
            _descriptors.Add(new DataEntrySoftwareConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryWifiConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryApplicationSendKeyConnectionTypeDescriptor());
            _descriptors.Add(new DataEntrySocialSecurityNumberConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryMembershipConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryDriverLicenseConnectionTypeDescriptor());
            _descriptors.Add(new DataEntryDoorCodeConnectionTypeDescriptor());
        }
        #endregion

        #region Fields
        /// <summary>
        /// Filled only by the static constructor and never changed afterwards.
        /// </summary>
        private static readonly List<DataEntryConnectionTypeDescriptor> _descriptors = new List<DataEntryConnectionTypeDescriptor>();
        #endregion

        #region Static Properties
        /// <summary>
        /// ToArray builds a new array on each read, so callers can't add or remove registry entries
        /// through it.
        /// </summary>
        public static DataEntryConnectionTypeDescriptor[] Descriptors => _descriptors.ToArray();
        #endregion

        #region Static Methods
        /// <summary>
        /// Creates a data-entry connection tagged with a single type and an empty subtype, which is
        /// the subtype form Find treats as "no subtype".
        /// </summary>
        public static Connection CreateConnection(DataEntryConnectionType connectionType)
        {
            var connection = ConnectionManager.CreateConnectionInstance(ConnectionType.DataEntry, false, true);
            connection.DataEntry.ConnectionTypes.Add(new DataEntryConnectionTypeInfo(connectionType, string.Empty));
            return connection;
        }

        /// <summary>
        /// Walks the registry in order and returns the first descriptor whose type matches and
        /// whose subtype matches ignoring case, or null if none does.
        /// </summary>
        public static DataEntryConnectionTypeDescriptor Find(DataEntryConnectionType connectionType, string connectionSubType)
        {
            // A null subtype is treated as empty, so Find(type, null) and Find(type, "") give the
            // same result.
            if (connectionSubType == null)
            {
                connectionSubType = string.Empty;
            }

            foreach (var descriptor in _descriptors)
            {
                // Both sides are upper-cased before comparing, so a stored subtype "abc" matches a
                // request for "ABC".
                if (descriptor.ConnectionType == connectionType && descriptor.SubType.ToUpper() == connectionSubType.ToUpper())
                {
                    return descriptor;
                }
            }

            return null;
        }

        /// <summary>
        /// Only Embedded and External pass through unchanged; any other mode falls back to
        /// Embedded. GetDefaultAction relies on this to pick between the embedded and external
        /// browser.
        /// </summary>
        public static ConnectionDisplayMode GetDataEntryDisplayMode(ConnectionDisplayMode displayMode)
        {
            switch (displayMode)
            {
                case ConnectionDisplayMode.Embedded:
                    return ConnectionDisplayMode.Embedded;
                case ConnectionDisplayMode.External:
                    return ConnectionDisplayMode.External;
                default:
                    return ConnectionDisplayMode.Embedded;
            }
        }

        /// <summary>
        /// Maps the entry's chosen default action to an open mode, using Attach for a null
        /// connection and for any action not listed.
        /// </summary>
        public static OpenConnectionMode GetDefaultAction(Connection connection)
        {
            if (connection == null) return OpenConnectionMode.Attach;
            switch (connection.DataEntry.DefaultAction)
            {
                case DataEntryAction.Default:
                {
                    // The Default action opens a browser only when the entry has the Web type and
                    // a non-empty main URL. Otherwise it falls back to Attach. For example, a Web
                    // entry with an empty UrlMain returns Attach.
                    if (!connection.DataEntry.HasType(DataEntryConnectionType.Web) ||
                        string.IsNullOrEmpty(connection.DataEntry.UrlMain)) return OpenConnectionMode.Attach;
                    // An embedded display mode, or any mode that GetDataEntryDisplayMode folds
                    // into Embedded, opens the in-app data-entry browser. External opens the
                    // outside browser.
                    if (GetDataEntryDisplayMode(connection.DisplayMode) == ConnectionDisplayMode.Embedded) return OpenConnectionMode.DataEntryBrowserWeb;
                    return OpenConnectionMode.BrowserWeb;
                }
                case DataEntryAction.View:          
                {
                    // Unlike Default, View does not check for the Web type or a URL before
                    // choosing a browser mode.
                    if (GetDataEntryDisplayMode(connection.DisplayMode) == ConnectionDisplayMode.Embedded) return OpenConnectionMode.DataEntryBrowserWeb;
                    return OpenConnectionMode.BrowserWeb;
                }
                case DataEntryAction.CopyPassword:  return OpenConnectionMode.CopyPassword;
                case DataEntryAction.CopyUsername:  return OpenConnectionMode.CopyUsername;
                case DataEntryAction.LaunchUrlPortOpen: return OpenConnectionMode.DataEntryLaunchUrlPortOpen;
                case DataEntryAction.LaunchUrlPortClosed: return OpenConnectionMode.DataEntryLaunchUrlPortClosed;
                case DataEntryAction.LaunchHost: return OpenConnectionMode.DataEntryLaunchHost;
                default:                            return OpenConnectionMode.Attach;
            }
        }

        /// <summary>
        /// Collects every enabled clipboard action from every descriptor, in registration order and
        /// then each descriptor's own order. Whether an action is enabled is decided per connection
        /// by the action itself. An action reachable from two descriptors appears twice.
        /// </summary>
        public static ConnectionCustomAction[] GetEnabledClipboardCustomAction(Connection connection)
        {
            var actions = new List<ConnectionCustomAction>();
            foreach (var descriptor in _descriptors)
            {
                foreach (var action in descriptor.ClipboardCustomActions)
                {
                    if (action.IsEnabled(connection))
                    {
                        actions.Add(action);
                    }
                }
            }

            return actions.ToArray();
        }

        /// <summary>
        /// The host and credential getters delegate to ConnectionBusinessHelper, so the data-entry
        /// specific lookup rules live there.
        /// </summary>
        public static string GetHost(Connection connection)
        {
            return ConnectionBusinessHelper.GetDataEntryHost(connection);
        }

        public static string GetHostDomain(Connection connection)
        {
            return ConnectionBusinessHelper.GetDataEntryHostDomain(connection);
        }

        public static string GetHostPassword(Connection connection)
        {
            return ConnectionBusinessHelper.GetDataEntryHostPassword(connection);
        }

        /// <summary>
        /// Returns 0 for every connection, whatever it holds.
        /// </summary>
        public static int GetHostPort(Connection connection)
        {
            return 0;
        }

        public static string GetHostUserName(Connection connection)
        {
            return ConnectionBusinessHelper.GetDataEntryHostUserName(connection);
        }

        /// <summary>
        /// Returns the host alone, with no port suffix. This matches GetHostPort always giving 0.
        /// </summary>
        public static string GetHostWithPort(Connection connection)
        {
            return GetHost(connection);
        }

        /// <summary>
        /// Concatenates a prefix, the enum's name and the subtype. For example, Web with subtype ""
        /// gives "DataEntryWeb", and Web with "X" gives "DataEntryWebX". A null subtype adds
        /// nothing, as string concatenation treats it as empty.
        /// </summary>
        public static string GetTypeID(DataEntryConnectionType connectionType, string connectionSubType)
        {
            return "DataEntry" + connectionType + connectionSubType;
        }

        /// <summary>
        /// Returns false for null connections and for any connection whose type is not DataEntry,
        /// so callers need no type check first.
        /// </summary>
        public static bool HasType(Connection connection, DataEntryConnectionType dataEntryConnectionType)
        {
            if (connection == null)
            {
                return false;
            }

            switch (connection.ConnectionType)
            {
                case ConnectionType.DataEntry:
                    return connection.DataEntry.HasType(dataEntryConnectionType);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Supported only if every type and subtype pair on the entry is supported. The loop stops
        /// at the first failure. An entry with no types counts as supported.
        /// </summary>
        public static bool IsSupported(DataEntryConnection connection)
        {
            foreach (var connectionType in connection.ConnectionTypes)
            {
                if (!IsSupported(connectionType.DataEntryConnectionType, connectionType.SubConnectionType))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A pair with no registered descriptor is treated as unsupported. Otherwise SupportManager
        /// decides.
        /// </summary>
        public static bool IsSupported(DataEntryConnectionType type, string subType)
        {
            var descriptor = Find(type, subType);
            if (descriptor != null)
            {
                return SupportManager.IsSupported(descriptor);
            }
            return false;
        }

        /// <summary>
        /// Records that stored credentials were supplied to a web login, logged under the
        /// ViewedConnection category.
        /// </summary>
        public static void SuppliedLoginCredentials(Connection connection, OpenSessionComment prompt)
        {
            if (connection == null)
            {
                return;
            }

            LogManager.LogConnectionViewed(connection, BusinessResources.LogMessage_SuppliedUsernamePasswordToWebLogin, prompt, ConnectionLogMessage.ViewedConnection);
        }

        public static void TouchCopyConnectionString(Connection connection, OpenSessionComment prompt)
        {
            if (connection == null)
            {
                return;
            }

            LogManager.LogConnectionViewed(connection, BusinessResources.ConnectionLogMessage_ConnectionStringViewed, prompt, ConnectionLogMessage.ConnectionStringViewed);
        }

        /// <summary>
        /// The label is inserted into the resource format string, so the log names which custom
        /// field was copied.
        /// </summary>
        public static void TouchCopyCustomData(Connection connection, string customDataLabel, OpenSessionComment prompt = null)
        {
            if (connection == null)
            {
                return;
            }

            LogManager.LogConnectionViewed(connection, string.Format(BusinessResources.LogMessage_CopiedXToClipboard, customDataLabel), prompt, ConnectionLogMessage.CopyCustomData);
        }

        /// <summary>
        /// The optional description is added in parentheses. For example, a description of "work"
        /// turns the message into the resource text followed by " (work)".
        /// </summary>
        public static void TouchCopyDomain(Connection connection, OpenSessionComment prompt, string description)
        {
            if (connection == null)
            {
                return;
            }

            var comment = BusinessResources.LogMessage_CopiedDomainToClipboard;

            if (!string.IsNullOrEmpty(description))
            {
                comment += $" ({description})";
            }

            LogManager.LogConnectionViewed(connection, comment, prompt, ConnectionLogMessage.CopyDomain);
        }

        /// <summary>
        /// Same message building as TouchCopyDomain, logged under the CopyOneTimePassword category.
        /// </summary>
        public static void TouchCopyOneTimePassword(Connection connection, OpenSessionComment prompt, string description)
        {
            if (connection == null)
            {
                return;
            }

            var comment = BusinessResources.LogMessage_CopiedOneTimePasswordToClipboard;

            if (!string.IsNullOrEmpty(description))
            {
                comment += $" ({description})";
            }

            LogManager.LogConnectionViewed(connection, comment, prompt, ConnectionLogMessage.CopyOneTimePassword);
        }

        /// <summary>
        /// Uses the same suffix rule, but logs under the ViewedConnection category rather than a
        /// copy-specific one.
        /// </summary>
        public static void TouchCopyPassword(Connection connection, OpenSessionComment prompt, string description)
        {
            if (connection == null)
            {
                return;
            }

            var comment = BusinessResources.LogMessage_CopiedPasswordToClipboard;

            if (!string.IsNullOrEmpty(description))
            {
                comment += $" ({description})";
            }

            LogManager.LogConnectionViewed(connection, comment, prompt, ConnectionLogMessage.ViewedConnection);
        }

        public static void TouchCopySerial(Connection connection, OpenSessionComment prompt)
        {
            if (connection == null)
            {
                return;
            }

            LogManager.LogConnectionViewed(connection, BusinessResources.LogMessage_CopiedSerialToClipboard, prompt, ConnectionLogMessage.CopyCustomData);
        }

        /// <summary>
        /// Uses the same suffix rule and logs under the CopyUsername category.
        /// </summary>
        public static void TouchCopyUserName(Connection connection, OpenSessionComment prompt, string description)
        {
            if (connection == null)
            {
                return;
            }

            var comment = BusinessResources.LogMessage_CopiedUsernameToClipboard;

            if (!string.IsNullOrEmpty(description))
            {
                comment += $" ({description})";
            }

            LogManager.LogConnectionViewed(connection, comment, prompt, ConnectionLogMessage.CopyUsername);
        }

        /// <summary>
        /// Logs against the credential entry, not the connection, naming the connection and the
        /// localized destination. Only the connection is null-checked here.
        /// </summary>
        public static void TouchCredentialUsed(Connection credential, Connection connection, CredentialRepositoryDestination destination)
        {
            if (connection == null)
            {
                return;
            }

            // An entry that uses itself as its credential is not logged as using a credential.
            if (credential.ID == connection.ID)
            {
                return;
            }

            // The data source ID comes from ConnectionManager, while the repository ID comes from
            // the credential, so the log lands in the credential's own repository.
            LogManager.LogConnectionInformation(new LogConnectionInformationInfo(credential, ConnectionManager.DataSourceID, credential.RepositoryID, string.Format(BusinessResources.LogMessage_UsedByConnectionXDestinationY, connection.Name, LocalizationManager.GetEnumText(destination))), true);
        }

        /// <summary>
        /// Records that a typing macro was run, logged under the ExecuteQuickConnect category.
        /// </summary>
        public static void TouchExecuteTypingMacro(Connection connection, OpenSessionComment prompt)
        {
            if (connection == null)
            {
                return;
            }

            LogManager.LogConnectionViewed(connection, BusinessResources.ConnectionLogMessage_TypingMacroExecuted, prompt, ConnectionLogMessage.ExecuteQuickConnect);
        }

        public static void TouchLoginCredentials(Connection connection, OpenSessionComment prompt)
        {
            if (connection == null)
            {
                return;
            }

            LogManager.LogConnectionViewed(connection, BusinessResources.LogMessage_UsedUsernamePasswordForLogin, prompt, ConnectionLogMessage.CopyCustomData);
        }

        /// <summary>
        /// The three PowerShell-read methods pass a null prompt, so no session comment goes into
        /// these log entries.
        /// </summary>
        public static void TouchRDMGetDomain(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            LogManager.LogConnectionViewed(connection, BusinessResources.LogMessage_DomainWasReadInPowerShell, null, ConnectionLogMessage.CopyCustomData);
        }

        public static void TouchRDMGetPassword(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            LogManager.LogConnectionViewed(connection, BusinessResources.LogMessage_PasswordWasReadInPowerShell, null, ConnectionLogMessage.ViewedConnection);
        }

        public static void TouchRDMGetUserName(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            LogManager.LogConnectionViewed(connection, BusinessResources.LogMessage_UsernameWasReadInPowerShell, null, ConnectionLogMessage.CopyCustomData);
        }

        /// <summary>
        /// The prompt is optional, so callers with no session comment can omit it.
        /// </summary>
        public static void TouchViewSensitiveData(Connection connection, OpenSessionComment prompt = null)
        {
            if (connection == null)
            {
                return;
            }

            LogManager.LogConnectionViewed(connection, BusinessResources.ConnectionLogMessage_SensitiveDataViewed, prompt, ConnectionLogMessage.SensitiveDataViewed);
        }

        /// <summary>
        /// The description defaults to empty, which adds no suffix. A non-empty one is appended in
        /// parentheses, as in the copy methods.
        /// </summary>
        public static void TouchViewPassword(Connection connection, OpenSessionComment prompt = null, string description = "")
        {
            if (connection == null)
            {
                return;
            }

            var comment = BusinessResources.ConnectionLogMessage_PasswordViewed;

            if (!string.IsNullOrEmpty(description))
            {
                comment += $" ({description})";
            }

            LogManager.LogConnectionViewed(connection, comment, prompt, ConnectionLogMessage.ViewedConnection);
        }
        #endregion
    }
}
