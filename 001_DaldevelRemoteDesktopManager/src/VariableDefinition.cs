/*
 * Describes one substitution variable that entries can use: its upper-cased name, group,
 * description, the modes it applies to and the ProcessVariableAction run for it. GetVariableName
 * builds the token written in fields, either ${NAME} or ${PREFIX:NAME}, where GetPrefix maps the
 * mode to one of the prefix constants. IsSupportedMode checks a mode against SupportedMode, and a
 * Global entry in that list matches any mode. The constants give the prefixes and the tokens of
 * the built-in variables.
 */
using static Daldevel.RemoteDesktopManager.Managers.VariableManager;
using Daldevel.Utils;
using static Daldevel.RemoteDesktopManager.Managers.VariableManager;

namespace Daldevel.RemoteDesktopManager
{
    public class VariableDefinition
    {
        /// <summary>
        /// Prefixes placed before the colon in a token to name the mode whose value it reads;
        /// GetPrefix returns most of them for their modes.
        /// </summary>
        public const string VariableCompanyModePrefix = "COMPANY";
        public const string VariableComputerModePrefix = "COMPUTER";
        public const string VariableCustomerModePrefix = "CUSTOMER";
        public const string VariableDatabaseModePrefix = "DB";
        public const string VariableDomainModePrefix = "DOMAIN";
        public const string VariableFolderModePrefix = "FOLDER";
        public const string VariableGroupModePrefix = "GROUP";
        public const string VariableIdentityModePrefix = "IDENTITY";
        public const string VariableParentModePrefix = "PARENT";
        public const string VariableSiteModePrefix = "SITE";
        public const string VariableSoftwareModePrefix = "SOFTWARE";
        public const string LinkedOwnerPrefix = "LINKED_OWNER";

        // The variables that every entry offers, as they are written in its fields.
        public const string HostVariable = "${HOST}";
        public const string HostWithoutDomainVariable = "${HOST_WITHOUT_DOMAIN}";
        public const string UserNameVariable = "${USERNAME}";
        public const string PasswordVariable = "${PASSWORD}";
        public const string IdVariable = "${SESSION_ID}";
        public const string IdDataSourceVariable = "${DATASOURCE_ID}";
        public const string DynamicPortVariable = "${DYNAMIC_PORT}";
        public const string GroupVariable = "${GROUP}";
        public const string QuickConnectVariable = "${QUICK_CONNECT}";
        public const string RemoteManagementServerHostVariable = "${REMOTE_MANAGEMENT_SERVER_HOST}";
        /// <summary>
        /// Parent tokens are built from the prefix constant, so HostParentVariable is
        /// ${PARENT:HOST}, the same shape that GetVariableName gives for Parent mode.
        /// </summary>
        public const string HostParentVariable = "${" + VariableParentModePrefix + ":HOST}";
        public const string UserNameParentVariable = "${" + VariableParentModePrefix + ":USERNAME}";
        public const string PasswordParentVariable = "${" + VariableParentModePrefix + ":PASSWORD}";
        public const string IdParentVariable = "${" + VariableParentModePrefix + ":SESSION_ID}";
        /// <summary>
        /// Linked owner tokens use the LINKED_OWNER prefix, which GetPrefix never returns, so
        /// GetVariableName cannot produce these tokens.
        /// </summary>
        public const string LinkedOwnerNameVariable = "${" + LinkedOwnerPrefix + ":NAME}";
        public const string LinkedOwnerFolderVariable = "${" + LinkedOwnerPrefix + ":FOLDER}";
        public const string LinkedOwnerHostVariable = "${" + LinkedOwnerPrefix + ":HOST}";
        public const string LinkedOwnerRootVariable = "${" + LinkedOwnerPrefix + ":ROOT}";

        /// <summary>
        /// Caches the unprefixed token, which is filled on the first call to GetVariableName with a
        /// mode that has no prefix.
        /// </summary>
        string _calcName;

        ProcessVariableAction _action;
        string _description;
        string _groupName;
        readonly string _name;
        bool _supportAddhoc;
        bool _supportDefault;
        VariableMode[] _supportedMode;
        bool _supportGlobal;
        long _usedCount;
        bool _visible;

        /// <summary>
        /// The short constructor makes the variable visible, with ad hoc and global support turned
        /// off.
        /// </summary>
        public VariableDefinition(string name, string groupName, string description,
            VariableMode[] supportedMode, ProcessVariableAction action) : this(name, groupName, description, supportedMode, action, true, false, false)
        {

        }

        public VariableDefinition(string name, string groupName, string description, 
            VariableMode[] supportedMode, ProcessVariableAction action,
            bool visible, bool supportAddhoc, bool supportGlobal)
        {
            SupportedMode = supportedMode;
            // SupportDefault always starts as true, because no constructor takes a value for it.
            SupportDefault = true;
            Action = action; 
            // The name is stored upper-cased by the culture-sensitive ToUpper, so "host" becomes
            // HOST. A null name stays null.
            _name = name?.ToUpper();
            Description = description;
            Visible = visible;
            GroupName = groupName;
            SupportAddhoc = supportAddhoc;
            SupportGlobal = supportGlobal;
        }

        public ProcessVariableAction Action { get { return _action; } set { _action = value; } }

        public string Description { get { return _description; } set { _description = value; } }

        public string GroupName { get { return _groupName; } set { _groupName = value; } }

        public string Name => _name;

        public bool SupportAddhoc { get { return _supportAddhoc; } set { _supportAddhoc = value; } }

        public bool SupportDefault { get { return _supportDefault; } set { _supportDefault = value; } }

        public VariableMode[] SupportedMode { get { return _supportedMode; } set { _supportedMode = value; } }

        public bool SupportGlobal { get { return _supportGlobal; } set { _supportGlobal = value; } }

        public long UsedCount { get { return _usedCount; } set { _usedCount = value; } }

        public bool Visible { get { return _visible; } set { _visible = value; } }

        /// <summary>
        /// Returns the same result as GetVariableName.
        /// </summary>
        public string GetFormatedName(VariableMode mode)
        {
            return GetVariableName(mode);
        }

        public string GetVariableName(VariableMode mode)
        {
            string prefix = GetPrefix(mode);

            // For example, Name HOST in Site mode gives ${SITE:HOST}. Prefixed tokens are rebuilt
            // on every call and never cached.
            if (!string.IsNullOrEmpty( prefix ))
            {
                return "${" + prefix + ":" + Name + "}" ;
            }

            // Every mode without a prefix shares this one cached ${NAME} string. Name is readonly,
            // so the cache cannot go stale.
            if (_calcName == null)
            {
                _calcName = "${" + Name + "}"; 
            }

            return _calcName ;

        }

        public bool IsSupportedMode(VariableMode mode)
        {
            // When SupportedMode is null or empty, no mode is supported, not even Global.
            if (SupportedMode.IsNullOrEmpty())
            {
                return false;
            }

            foreach (var item in SupportedMode)
            {
                // A Global entry accepts every mode. For example, {Global} accepts Site, while
                // {Site} accepts only Site and rejects Global.
                if (item == mode || item == VariableMode.Global)
                {
                    return true;
                }
            }

            return false;
        }

        private static string GetPrefix(VariableMode mode)
        {
            switch (mode)
            {
                case VariableMode.Database:
                    return VariableDatabaseModePrefix;
                case VariableMode.Site:
                    return VariableSiteModePrefix;
                case VariableMode.Group:
                    return VariableGroupModePrefix;
                case VariableMode.Company:
                    return VariableCompanyModePrefix;
                case VariableMode.Customer:
                    return VariableCustomerModePrefix;
                case VariableMode.Identity:
                    return VariableIdentityModePrefix;
                // Folder, Session and Macro share the FOLDER prefix, so a Session-mode token for
                // HOST reads ${FOLDER:HOST}.
                case VariableMode.Folder:
                case VariableMode.Session:
                case VariableMode.Macro:
                    return VariableFolderModePrefix;                    
                case VariableMode.Domain:
                    return VariableDomainModePrefix;                    
                case VariableMode.Software:
                    return VariableSoftwareModePrefix;
                case VariableMode.Computer:
                    return VariableComputerModePrefix;
                case VariableMode.Parent:
                    return VariableParentModePrefix;
                // Any mode not listed here, including Global, gets no prefix and so uses the plain
                // ${NAME} token.
                default:
                    return string.Empty;                    
            }
        }
    }
}
