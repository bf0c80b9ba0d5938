/*
 * Resolves variable placeholders in entry data and free text by substituting values from several
 * sources in a fixed order: the private vault, the root vault, the option variables, the data
 * source variables, and finally the registered system variable definitions. Whole entries are
 * serialized to a string, replaced, and deserialized again, with ConnectionSubData carrying over
 * what the round trip would drop. Each definition's UsedCount orders the shared definition list,
 * so frequently resolved definitions are tried first. Initialize seeds those counts from the
 * root's VariablePriorityList, and OnUpdate writes them back. Replacement recurses into values
 * that themselves hold variables, up to MaxNesting levels.
 */
namespace Daldevel.RemoteDesktopManager.Managers;

using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Options;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

public static partial class VariableManager
{
    #region Properties

    /// <summary>
    /// Group name under which LoadDefaultSystemVariableDefinitions registers the built-in entry
    /// variables.
    /// </summary>
    public const string GlobalGroupName = "Global";

    /// <summary>
    /// Shared, ordered list of every registered definition; AddVariable appends to it, and Sort
    /// reorders it by descending UsedCount, which is the order the replacement loops try
    /// definitions in.
    /// </summary>
    private static readonly List<VariableDefinition> SystemVariableDefinitions;

    /// <summary>
    /// Set by Initialize once the root connection was ready, so the priority seeding and the
    /// OnUpdate subscription happen at most once.
    /// </summary>
    private static bool IsInitialized = false;

    /// <summary>
    /// When set, the entry list orders an entry of a database folder against one of no database
    /// folder by path alone; off by default.
    /// </summary>
    public static bool IsUsingJetBrainsMono { get; set; }

    /// <summary>
    /// Backing array set by LoadDefaultSystemVariableDefinitions from the static constructor and
    /// read by DumpVariables.
    /// </summary>
    private static EnvironmentVariableDefinition[] m_environmentVariables;

    public static EnvironmentVariableDefinition[] EnvironmentVariables
    {
        get => m_environmentVariables;
        private set => m_environmentVariables = value;
    }

    /// <summary>
    /// True only when the private connection manager is ready, supported, and its engine has a root
    /// connection; ReplaceVariablesOnPrivateVariables reads the engine's root variables only in
    /// that case.
    /// </summary>
    public static bool HasPrivateVaultVariables
    {
        get
        {
            if (PrivateConnectionManager.IsReady && PrivateConnectionManager.IsSupported())
            {
                return PrivateConnectionManager.Engine.HasRootConnection;
            }

            return false;
        }
    }

    /// <summary>
    /// This property and the six below it pass the matching VariableDefinition placeholder through
    /// unchanged.
    /// </summary>
    public static String HostParentVariable
    {
        get
        {
            return VariableDefinition.HostParentVariable;
        }
    }

    public static String HostVariable
    {
        get
        {
            return VariableDefinition.HostVariable;
        }
    }

    public static String HostWithoutDomainVariable
    {
        get
        {
            return VariableDefinition.HostWithoutDomainVariable;
        }
    }

    public static String PasswordParentVariable
    {
        get
        {
            return VariableDefinition.PasswordParentVariable;
        }
    }

    public static String RemoteManagementServerHostVariable
    {
        get
        {
            return VariableDefinition.RemoteManagementServerHostVariable;
        }
    }

    public static String UserNameParentVariable
    {
        get
        {
            return VariableDefinition.UserNameParentVariable;
        }
    }

    public static String UserNameVariable
    {
        get
        {
            return VariableDefinition.UserNameVariable;
        }
    }

    /// <summary>
    /// Returns a copy of the list, so callers can enumerate it while Sort or AddVariable changes
    /// the shared list.
    /// </summary>
    public static VariableDefinition[] Variables => SystemVariableDefinitions.ToArray();

    #endregion

    #region Methods

    /// <summary>
    /// Runs once before first use of the class, so the built-in definitions and environment
    /// variables exist before any replacement runs.
    /// </summary>
    static VariableManager()
    {
        SystemVariableDefinitions = new List<VariableDefinition>();
        LoadDefaultSystemVariableDefinitions();
    }

    /// <summary>
    /// Shorthand that registers a visible definition with ad hoc and global support both off.
    /// </summary>
    public static VariableDefinition AddVariable(String name, String groupName, String description, VariableMode[] supportedMode, ProcessVariableAction action)
    {
        return AddVariable(name, groupName, description, supportedMode, action, true, false);
    }

    /// <summary>
    /// Appends without checking for an existing name, so registering a name twice yields two
    /// definitions that are both tried. New definitions start at the end of the list until the next
    /// Sort.
    /// </summary>
    public static VariableDefinition AddVariable(String name, String groupName, String description, VariableMode[] supportedMode, ProcessVariableAction action, Boolean visible, Boolean supportAdhoc, Boolean supportGlobal = false)
    {
        VariableDefinition variableDefinition = new VariableDefinition(name, groupName, description, supportedMode, action, visible, supportAdhoc, supportGlobal);

        SystemVariableDefinitions.Add(variableDefinition);

        return variableDefinition;
    }

    /// <summary>
    /// Resolves every placeholder in a whole entry by serializing it to a string, replacing in the
    /// text, and loading a new entry from the result. AddOn.Properties is replaced separately and
    /// assigned after the reload. When neither text passes the ContainsTwo check for either
    /// identifier, the same instance is returned; otherwise a new instance is returned, or null if
    /// the replaced text no longer deserializes.
    /// </summary>
    public static Connection ApplyVariables(Boolean isUri, Boolean isAddhoc, Connection connection, int nesting = 0)
    {
        if (connection == null)
        {
            return null;
        }

        var input = StringUtils.NullToEmpty(SerializationManager.SaveObjectToString(connection));
        var addOnProperties = StringUtils.NullToEmpty(connection.AddOn?.Properties);

        if (!input.ContainsTwo(Encryption.StringStartIdentifier) && !input.ContainsTwo(Encryption.ObfuscateStringStartIdentifier)
            && !addOnProperties.ContainsTwo(Encryption.StringStartIdentifier) && !addOnProperties.ContainsTwo(Encryption.ObfuscateStringStartIdentifier))
        {
            return connection;
        }

        // Captured from the original before the round trip, and restored onto the reloaded entry
        // below.
        var subData = new ConnectionSubData(connection);

        // Passes nesting + 1 so the depth counts this entry-level pass; resolvePassword is true,
        // so system variables read prepared credentials.
        addOnProperties = ReplaceVariables(addOnProperties, isUri, isAddhoc, connection, nesting + 1, true, false);
        input = ReplaceVariables(input, isUri, isAddhoc, connection, nesting + 1, true, false);

        Connection result = SerializationManager.LoadObjectFromString<Connection>(input, false);
        if (result == null)
        {
            return null;
        }

        subData.Restore(result);
        // Assigned after Restore, so the separately replaced add-on text wins over whatever
        // Restore or the reload put there.
        result.AddOn.Properties = addOnProperties;

        return result;
    }

    /// <summary>
    /// Replaces variables in GroupDetails.ConnectionString only. The work happens on a clone, so
    /// the caller's entry keeps its raw string; without a match, the original instance is returned.
    /// </summary>
    public static Connection ApplyVariablesForConnectionString(Boolean isUri, Boolean isAddhoc, Connection connection, int nesting = 0)
    {
        if (connection == null) return null;

        var source = connection.GroupDetails.ConnectionString;
        if (!source.ContainsTwo(Encryption.StringStartIdentifier) && !source.ContainsTwo(Encryption.ObfuscateStringStartIdentifier))
        {
            return connection;
        }

        var clone = ConnectionService.CloneConnection(connection, false);

        // Resolved against the clone, so any preparation done on the context affects only the
        // copy.
        source = ReplaceVariables(source, isUri, isAddhoc, clone, nesting + 1, true, false);
        clone.GroupDetails.ConnectionString = source;

        return clone;
    }

    /// <summary>
    /// Runs only the dynamic port replacement pass: resolvePassword is false and resolveDynamicPort
    /// is true, at nesting 0. The entry goes through the same serialize, replace, and reload round
    /// trip as ApplyVariables, with the same null result when reloading fails.
    /// </summary>
    public static Connection ResolveDynamicPortVariable(Connection connection)
    {
        var subData = new ConnectionSubData(connection);
        string serializedData = SerializationManager.SaveObjectToString(connection);
        string replacedData = ReplaceVariables(serializedData, false, false, connection, 0, false, true);
        Connection newConnection = SerializationManager.LoadObjectFromString<Connection>(replacedData, false);

        connection = newConnection;

        if (connection == null)
        {
            return null;
        }

        // Sub-data captured from the input is restored onto the reloaded entry, since the
        // serialized text does not carry it.
        subData.Restore(connection);

        return connection;
    }

    /// <summary>
    /// Fills the linked-owner placeholders of a credential entry from its owner's name, folder,
    /// host, and root folder. The credential is round-tripped through its serialized text. Without
    /// an owner, or when the text has no LinkedOwnerPrefix, the same instance is returned.
    /// </summary>
    public static CredentialsConnection ResolveLinkedOwnerVariables(CredentialsConnection credentials, Connection owner)
    {
        var source = SerializationManager.SaveObjectToString(credentials);

        if (string.IsNullOrEmpty(source) || owner == null || !source.Contains(VariableDefinition.LinkedOwnerPrefix))
        {
            return credentials;
        }

        // For a three-segment folder path this returns the first segment; a path without a
        // separator returns the whole path.
        string getRoot()
        {
            // First segment of the owner's folder path split on StringUtils.GroupSeparator, or
            // empty when the owner has no folder.
            return !string.IsNullOrEmpty(owner.Group) ? owner.Group.Split(StringUtils.GroupSeparator)[0] : string.Empty;
        }

        // Each value lambda runs only when its placeholder is present, and its result is
        // XML-encoded by ProcessVariable.
        source = ProcessVariable(source, VariableDefinition.LinkedOwnerNameVariable, () => owner.NameExpanded);
        source = ProcessVariable(source, VariableDefinition.LinkedOwnerFolderVariable, () => owner.Group);
        source = ProcessVariable(source, VariableDefinition.LinkedOwnerHostVariable, () => owner.Host);
        source = ProcessVariable(source, VariableDefinition.LinkedOwnerRootVariable, getRoot);

        // The Cid is read before the reload and written back onto the reloaded instance, so the
        // identifier stays that of the original credential.
        Guid cid = credentials.Cid;
        credentials = SerializationManager.LoadObjectFromString<CredentialsConnection>(source, false);
        credentials.Cid = cid;

        return credentials;
    }

    /// <summary>
    /// Orders by descending UsedCount; definitions with equal counts have no guaranteed relative
    /// order, because List.Sort is not stable.
    /// </summary>
    public static void Sort()
    {
        SystemVariableDefinitions.Sort((l, r) => r.UsedCount.CompareTo(l.UsedCount));
    }

    /// <summary>
    /// Returns if the specified string contains system variables.
    /// </summary>
    public static Boolean ContainsVariable(String text)
    {
        // Null or empty text never holds a variable, so callers can skip serialization and
        // replacement.
        if (String.IsNullOrEmpty(text))
        {
            return false;
        }

        if (text.ContainsTwo(Encryption.StringStartIdentifier))
        {
            return true;
        }

        return text.ContainsTwo(Encryption.ObfuscateStringStartIdentifier);
    }

    /// <summary>
    /// Writes a CSV of every placeholder to Variables.csv in the user's temp folder. The file has
    /// one row per placeholder for each mode (the two modifier modes excluded), followed by one row
    /// per environment variable definition.
    /// </summary>
    public static void DumpVariables()
    {
        Csv variables = new Csv();

        variables.AddRow(new[] { "Modifier/name", "Dynamic Value", "Example value" });

        foreach (VariableMode variableMode in Enum.GetValues(typeof(VariableMode)))
        {
            if (variableMode == VariableMode.ModifierGlobal || variableMode == VariableMode.ModifierConnection)
            {
                continue;
            }

            // For Global and Connection, GetVariablesForMode also appends the default and parent
            // placeholders.
            foreach (KeyValuePair<String, String> variable in VariableManager.GetVariablesForMode(variableMode))
            {
                variables.AddRow(new[] { variableMode.ToString(), variable.Key, variable.Value });
            }
        }

        foreach (EnvironmentVariableDefinition environmentVariable in VariableManager.EnvironmentVariables)
        {
            variables.AddRow(new[] { "Environment", environmentVariable.Name, environmentVariable.Example });
        }

        variables.WriteToFile(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Variables.csv"));
    }

    public static OptionVariable EditCustomVariableOption(OptionVariable variable)
    {
        return EditCustomVariableOption(variable, null);
    }

    public static OptionVariable EditCustomVariableOption(OptionVariable variable, OptionVariable[] referenceOptionVariables)
    {
        return null;
    }

    /// <summary>
    /// Any exception from the expansion is logged at debug level and the input is returned
    /// unchanged, so a bad value never stops the caller.
    /// </summary>
    public static String ExpandEnvironmentVariables(String value)
    {
        try
        {
            return EnvironmentUtils.ExpandEnvironmentVariables(value);
        }
        catch (Exception ex)
        {
            LogManager.LogDebug(ex, false, true);
            return value;
        }
    }

    /// <summary>
    /// Environment variables are expanded first, so FormatGlobal sees their expanded text; null or
    /// empty input is returned as is.
    /// </summary>
    public static String ExpandVariables(String value)
    {
        if (String.IsNullOrEmpty(value))
        {
            return value;
        }

        return FormatGlobal(ExpandEnvironmentVariables(value));
    }

    /// <summary>
    /// Ad hoc form of ReplaceVariables with credentials resolved and no dynamic port.
    /// ReplaceVariablesForVariable calls it with nesting + 1 to resolve values that hold variables
    /// themselves.
    /// </summary>
    public static String FormatAddhoc(String str, bool isUri, Connection connection, int nesting = 0)
    {
        return ReplaceVariables(str, isUri, true, connection, nesting, true, false);
    }

    public static String FormatGlobal(String value)
    {
        if (String.IsNullOrEmpty(value))
        {
            return value;
        }

        if (!value.ContainsTwo(Encryption.StringStartIdentifier))
        {
            return value;
        }

        value = ReplaceVariablesOnPrivateVariables(value, out bool isResolved);
        if (isResolved)
        {
            return value;
        }

        if (RootConnectionManager.HasRootConnection)
        {
            value = ReplaceVariablesOnVaultVariables(value, RootConnectionManager.RootConnection.Root.Variables, out isResolved);
            if (isResolved)
            {
                return value;
            }
        }

        OptionVariable[] globalVariables = OptionService.Options.VariablesArray;
        foreach (OptionVariable op in globalVariables)
        {
            // Entries whose name or SafeValue is empty are skipped; the substituted text is Value,
            // not SafeValue.
            if (String.IsNullOrEmpty(op.Name) || String.IsNullOrEmpty(op.SafeValue))
                continue;

            value = ProcessVariable(value, op.Name, () => op.Value);
            if (!value.ContainsTwo(Encryption.StringStartIdentifier))
            {
                return value;
            }
        }

        DataSourceVariable[] datasourceVariables = ConnectionManager.DataSourceSettings.DataSourceVariables;
        foreach (DataSourceVariable dsv in datasourceVariables)
        {
            if (String.IsNullOrEmpty(dsv.Name) || String.IsNullOrEmpty(dsv.Value))
            {
                continue;
            }

            value = ProcessVariable(value, dsv.Name, () => dsv.Value);

            if (!value.ContainsTwo(Encryption.StringStartIdentifier))
            {
                return value;
            }
        }

        // Set only when a definition resolves for the first time (UsedCount goes from 0 to 1), so
        // the list re-sorts then and not on every use.
        Boolean needSort = false;

        try
        {
            foreach (VariableDefinition variableDefinition in SystemVariableDefinitions)
            {
                if (!variableDefinition.SupportGlobal)
                {
                    continue;
                }

                // The action gets a null connection, isUri false, and nesting 0, so the ad hoc
                // flag is off and the value is XML-encoded.
                value = ReplaceVariablesForVariable(value, variableDefinition.GetVariableName(VariableMode.Global), variableDefinition.Action, null, VariableMode.Global, false, false, 0);

                if (!value.ContainsTwo(Encryption.StringStartIdentifier))
                {
                    needSort = variableDefinition.UsedCount++ == 0;
                    return value;
                }
            }
        }
        finally
        {
            if (needSort)
            {
                Sort();
            }
        }

        return value;
    }

    /// <summary>
    /// Reports isResolved false and leaves the text unchanged unless HasPrivateVaultVariables
    /// holds.
    /// </summary>
    private static String ReplaceVariablesOnPrivateVariables(String value, out Boolean isResolved)
    {
        isResolved = false;

        if (HasPrivateVaultVariables)
        {
            return ReplaceVariablesOnVaultVariables(value, PrivateConnectionManager.Engine.RootConnection.Root.Variables, out isResolved);
        }

        return value;
    }

    /// <summary>
    /// Substitutes the vault variables in array order and stops at the first one after which the
    /// StringStartIdentifier no longer passes ContainsTwo. isResolved is true only in that case; an
    /// empty array or unnamed variables leave it false.
    /// </summary>
    private static String ReplaceVariablesOnVaultVariables(String value, VaultVariable[] variables, out Boolean isResolved)
    {
        isResolved = false;

        foreach (var variable in variables)
        {
            if (String.IsNullOrEmpty(variable.Name))
            {
                continue;
            }

            value = ProcessVariable(value, variable.Name, () => variable.Value);

            if (!value.ContainsTwo(Encryption.StringStartIdentifier))
            {
                isResolved = true;
                return value;
            }
        }

        return value;
    }

    private static void LoadDefaultSystemVariableDefinitions()
    {
        // Fixed set of environment variable definitions that DumpVariables lists.
        EnvironmentVariables = new[]
        {
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", UIResources.lblVariablePrompt),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", ""),
                new EnvironmentVariableDefinition("", "")
            };

        // The variables every entry offers, read from the entry (or its prepared copy) they are
        // resolved for; ad hoc too, since a value holding variables is resolved in turn ad hoc.
        VariableMode[] connectionMode = { VariableMode.Connection };
        // The slice [2..^1] drops the first two characters and the last one of the placeholder,
        // keeping the bare name: for a 10-character placeholder it keeps characters 2 through 8,
        // seven in all. Each of these definitions is visible and ad hoc, but not global.
        AddVariable(VariableDefinition.HostVariable[2..^1], GlobalGroupName, UIResources.lblHost, connectionMode, (c, m, u, a) => c.Host, true, true);
        // Reads the entry's host through GetHostWithoutDomain, so only the part before the first
        // backslash is substituted.
        AddVariable(VariableDefinition.HostWithoutDomainVariable[2..^1], GlobalGroupName, UIResources.lblHost, connectionMode, (c, m, u, a) => GetHostWithoutDomain(c.Host), true, true);
        AddVariable(VariableDefinition.UserNameVariable[2..^1], GlobalGroupName, UIResources.lblVariableUsername, connectionMode, (c, m, u, a) => c.HostUserName, true, true);
        AddVariable(VariableDefinition.PasswordVariable[2..^1], GlobalGroupName, UIResources.lblVariablePassword, connectionMode, (c, m, u, a) => c.HostPassword, true, true);
        AddVariable(VariableDefinition.IdVariable[2..^1], GlobalGroupName, UIResources.lblVariableCurrentSessionID, connectionMode, (c, m, u, a) => c.ID.ToString(), true, true);
        AddVariable(VariableDefinition.IdDataSourceVariable[2..^1], GlobalGroupName, UIResources.lblVariableDataSourceID, connectionMode, (c, m, u, a) => c.DataSourceID.ToString(), true, true);
        AddVariable(VariableDefinition.GroupVariable[2..^1], GlobalGroupName, UIResources.lblVariableFolder, connectionMode, (c, m, u, a) => c.Group, true, true);
        AddVariable(VariableDefinition.QuickConnectVariable[2..^1], GlobalGroupName, UIResources.lblVariableQuickConnect, connectionMode, (c, m, u, a) => c.QuickConnectValue, true, true);
    }

    /// <summary>
    /// URI form of ReplaceVariables: not ad hoc, nesting 0, credentials resolved, and no dynamic
    /// port.
    /// </summary>
    public static String FormatUri(String str, Connection connection)
    {
        return ReplaceVariables(str, true, false, connection, 0, true, false);
    }

    /// <summary>
    /// Builds a new dictionary on each call, mapping placeholders that have no registered
    /// definition here to their UI labels; GetVariablesForMode adds them for the Global mode.
    /// </summary>
    public static Dictionary<String, String> GetDefaultVariables()
    {
        Dictionary<String, String> result = new Dictionary<String, String>
            {
                { VariableDefinition.QuickConnectVariable, UIResources.lblVariableQuickConnect },
                { VariableDefinition.UserNameVariable, UIResources.lblVariableUsername },
                { VariableDefinition.PasswordVariable, UIResources.lblVariablePassword },
                { VariableDefinition.IdVariable, UIResources.lblVariableCurrentSessionID },
                { VariableDefinition.IdDataSourceVariable, UIResources.lblVariableDataSourceID },
                { VariableDefinition.DynamicPortVariable, UIResources.lblVariableDynamicPort },
                { VariableDefinition.GroupVariable, UIResources.lblVariableFolder }
            };

        return result;
    }

    /// <summary>
    /// Returns the text before the first backslash: a host of two segments joined by a backslash
    /// yields the first segment. A host that starts with a backslash has an empty first segment, so
    /// the whole host is returned; null or empty yields the empty string.
    /// </summary>
    public static String GetHostWithoutDomain(String host)
    {
        if (string.IsNullOrEmpty(host))
        {
            return string.Empty;
        }

        var splitted = host.Split(new[] { @"\" }, StringSplitOptions.None);

        if (!splitted.Any())
        {
            return host;
        }

        var hostToreturn = splitted.ElementAt(0);

        if (!string.IsNullOrEmpty(hostToreturn))
        {
            return hostToreturn;
        }

        return host;
    }

    /// <summary>
    /// New dictionary on each call, mapping the four linked-owner placeholders that
    /// ResolveLinkedOwnerVariables fills to their labels.
    /// </summary>
    public static Dictionary<String, String> GetLinkedOwnerVariables()
    {
        Dictionary<string, string> result = new Dictionary<String, String>
            {
                { VariableDefinition.LinkedOwnerNameVariable, UIResources.lblVariableLinkedOwnerName },
                { VariableDefinition.LinkedOwnerFolderVariable, UIResources.lblVariableLinkedOwnerFolder },
                { VariableDefinition.LinkedOwnerHostVariable, UIResources.lblVariableLinkedOwnerHost },
                { VariableDefinition.LinkedOwnerRootVariable, UIResources.lblVariableLinkedOwnerRoot }
            };

        return result;
    }

    /// <summary>
    /// New dictionary on each call, mapping the parent placeholders to their labels;
    /// GetVariablesForMode adds them for the Connection mode.
    /// </summary>
    public static Dictionary<String, String> GetParentVariables()
    {
        Dictionary<String, String> result = new Dictionary<String, String>
            {
                { VariableDefinition.UserNameParentVariable, UIResources.lblVariableParentUsername },
                { VariableDefinition.PasswordParentVariable, UIResources.lblVariableParentPassword },
                { VariableDefinition.IdParentVariable, UIResources.lblVariableParentSessionID }
            };

        return result;
    }

    /// <summary>
    /// Maps each formatted placeholder to its description, in the current sort order of the
    /// definitions. Dictionary.Add throws ArgumentException on a repeated key, so a definition name
    /// that formats to the same text as a default or parent placeholder would fail here.
    /// </summary>
    public static Dictionary<String, String> GetVariablesForMode(VariableMode variableMode)
    {
        Dictionary<String, String> result = new Dictionary<String, String>();

        foreach (VariableDefinition variableDefinition in Variables)
        {
            if (!variableDefinition.IsSupportedMode(variableMode))
            {
                continue;
            }

            result.Add(variableDefinition.GetFormatedName(variableMode), variableDefinition.Description);
        }

        //add default variables for global mode
        if (variableMode == VariableMode.Global)
        {
            foreach (var variable in GetDefaultVariables())
            {
                result.Add(variable.Key, variable.Value);
            }
        }

        //add Parent variables for connection
        if (variableMode == VariableMode.Connection)
        {
            foreach (var variable in GetParentVariables())
            {
                result.Add(variable.Key, variable.Value);
            }
        }

        return result;
    }

    /// <summary>
    /// True when the text holds the host placeholder that ReplaceImportVariables fills.
    /// </summary>
    public static Boolean HasImportVariables(String value)
    {
        return StringUtils.NullToEmpty(value).Contains(HostVariable);
    }

    /// <summary>
    /// Seeds UsedCount from the root's VariablePriorityList and subscribes OnUpdate. If the root
    /// connection is not ready yet, it returns without setting IsInitialized, so a later call can
    /// try again. The finally block marks the class initialized even when seeding throws.
    /// </summary>
    public static void Initialize()
    {
        if (IsInitialized)
        {
            return;
        }

        if (!RootConnectionManager.IsReady)
        {
            return;
        }

        RootConnectionManager.OnUpdate += OnUpdate;

        try
        {
            // The first listed name gets the list's Count and each later found name one less;
            // names without a definition are skipped without using up a number. For the list A, X,
            // C with X unknown: A gets 3 and C gets 2.
            Int32 variableIndex = RootConnectionManager.RootConnection.Root.VariablePriorityList.Count;
            foreach (String variableName in RootConnectionManager.RootConnection.Root.VariablePriorityList)
            {
                VariableDefinition variableDefinition = SystemVariableDefinitions.FirstOrDefault(variable => variable.Name == variableName);
                if (variableDefinition == null)
                {
                    continue;
                }

                variableDefinition.UsedCount = variableIndex--;
            }

            // Sorting brings the seeded definitions to the front in priority order.
            Sort();

            VariableDefinition[] variables = Variables;
            // Flattens every seeded count to 1 after sorting. The order from the list is kept,
            // while a definition seeded with 1 and one resolved for the first time later compare
            // as equal. The loop stops at the first zero, which after the sort is where the
            // unseeded definitions begin.
            for (Int32 index = 0; index < variables.Length; index++)
            {
                VariableDefinition variableDefinition = variables[index];
                if (variableDefinition.UsedCount == 0)
                {
                    break;
                }
                variableDefinition.UsedCount = 1;
            }
        }
        finally
        {
            IsInitialized = true;
        }

        return;
    }

    /// <summary>
    /// Rewrites the root's priority list from the definitions used so far, highest count first;
    /// OrderByDescending keeps the current list order among equal counts, so the next Initialize
    /// restores the same order.
    /// </summary>
    private static void OnUpdate(object sender, EventArgs e)
    {
        RootConnectionManager.RootConnection.Root.VariablePriorityList.Clear();
        RootConnectionManager.RootConnection.Root.VariablePriorityList.AddRange(SystemVariableDefinitions
            .Where(variable => variable.UsedCount > 0)
            .OrderByDescending(variable => variable.UsedCount)
            .Select(variable => variable.Name));
    }

    /// <summary>
    /// Replaces every host placeholder with the XML-encoded computer name.
    /// </summary>
    public static String ReplaceImportVariables(String value, String computer)
    {
        return ProcessVariable(value, HostVariable, () => computer);
    }


    /// <summary>
    /// Keeps the nesting at 0 and lets the caller choose whether credentials are prepared first.
    /// </summary>
    public static String ReplaceVariables(String value, Connection connection, Boolean resolvePassword)
    {
        return ReplaceVariables(value, connection, 0, resolvePassword);
    }

    public static String ReplaceVariables(String value, Connection connection, int nesting = 0, Boolean resolvePassword = true)

    {
        // Without an entry, nothing is resolved and the text is returned unchanged, even when it
        // holds only global variables.
        if (connection == null)
        {
            return value;
        }

        return ReplaceVariables(value, false, false, connection, nesting, resolvePassword, false);
    }

    /// <summary>
    /// Replaces the variables of the text in the order ReplaceVariablesOnAllVariables follows,
    /// the system variables being read from the entry once its credentials are prepared when
    /// resolvePassword is set. A value that holds variables itself is resolved in turn, at most
    /// MaxNesting levels deep, so variables that name each other do not loop.
    /// </summary>
    public static String ReplaceVariables(String value, Boolean isUri, Boolean isAddhoc, Connection connection, int nesting, Boolean resolvePassword, Boolean resolveDynamicPort)
    {
        // Example: a call at nesting 11 exceeds MaxNesting (10) and returns the text with its
        // placeholders left in place.
        if (nesting > MaxNesting || !ContainsVariable(value))
        {
            return value;
        }

        // The dynamic port is the entry's port once its VPN has opened, so it is resolved only when asked.
        if (resolveDynamicPort && connection != null)
        {
            value = ProcessVariable(value, VariableDefinition.DynamicPortVariable, () => connection.HostPort.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        // Parent placeholders are resolved before the entry's own ones; ReplaceParentVariables
        // leaves the text unchanged when the entry has no parent.
        value = ReplaceParentVariables(value, connection, connection?.Parent, isAddhoc, nesting);
        // Only the system definitions read from this prepared context; descriptor lookups and
        // global definitions still use the original entry.
        Connection connectionContext = resolvePassword && connection != null ? PrepareUserCredentials(connection) : connection;

        return ReplaceVariablesOnAllVariables(value, isUri, isAddhoc, connection, connectionContext, nesting);
    }

    /// <summary>
    /// Upper bound on the nesting depth checked by ReplaceVariables.
    /// </summary>
    private const int MaxNesting = 10;

    private static Boolean IsProfileModeVariableDefinition(VariableMode variableMode)
    {
        return variableMode == VariableMode.ProfileGlobal || variableMode == VariableMode.ProfileConnection || variableMode == VariableMode.ProfileBrowsing;
    }

    /// <summary>
    /// Returns an entry whose Tools carry prepared credentials. When PreparedUserName is already
    /// set, the input is returned as is.
    /// </summary>
    private static Connection PrepareUserCredentials(Connection connection)
    {
        if (!String.IsNullOrEmpty(connection.Tools.PreparedUserName))
        {
            return connection;
        }

        // For sources other than the current session the credentials are prepared on the passed instance itself.
        if (connection.Tools.CredentialSource != ToolCredentialSource.CurrentSession)
        {
            // This path changes the caller's entry, unlike the current session path below.
            SessionToolManager.PrepareCredentials(connection);
            return connection;
        }

        // For the current session source a copy with a fresh ToolConnection is resolved, so the caller's
        // entry is left untouched. The prepared fields come from the resolved host credentials.
        connection = connection.Copy();
        connection.Tools = new ToolConnection();
        // Prepare may return a different instance than the copy passed in, so its result replaces
        // the local reference before the prepared fields are copied.
        connection = ConnectionService.Prepare(connection, true, false, false, false, true, false, CredentialResolveMode.IsUsedMandatoryPromptlingIfItemSecured);
        connection.Tools.PreparedDomain = connection.HostDomain;
        connection.Tools.PreparedPassword = connection.HostPassword;
        connection.Tools.PreparedUserName = connection.HostUserName;

        return connection;
    }

    /// <summary>
    /// Resolves parent placeholders against the parent entry: for each definition that supports the
    /// Connection mode, its Parent-mode name is replaced with the action's result. It stops at the
    /// first definition after which the StringStartIdentifier no longer passes ContainsTwo,
    /// counting that definition as used. A null entry, text, or parent returns the text unchanged.
    /// </summary>
    internal static String ReplaceParentVariables(String value, Connection connection, Connection parentConnection, Boolean isAddhoc, int nesting)
    {
        if (connection == null || value == null || parentConnection == null)
        {
            return value;
        }

        Boolean needSort = false;

        try
        {
            // Parent placeholders ("${PARENT:HOST}") are the parent-mode names of the
            // connection-mode definitions, evaluated against the parent entry.
            foreach (VariableDefinition variableDefinition in SystemVariableDefinitions)
            {
                if (!variableDefinition.IsSupportedMode(VariableMode.Connection))
                {
                    continue;
                }

                // The action receives the parent with VariableMode.Connection and isUri false, so
                // it reads the parent the same way it would read the entry itself.
                value = ReplaceVariablesForVariable(value, variableDefinition.GetVariableName(VariableMode.Parent), variableDefinition.Action, parentConnection, VariableMode.Connection, false, isAddhoc, nesting + 1);
                if (value.ContainsTwo(Encryption.StringStartIdentifier))
                {
                    continue;
                }

                needSort = variableDefinition.UsedCount++ == 0;
                return value;
            }
        }
        finally
        {
            if (needSort)
            {
                Sort();
            }
        }

        return value;
    }

    /// <summary>
    /// Replaces every occurrence of the placeholder with the XML-encoded result. The value lambda
    /// is invoked only when the placeholder occurs, and then only once.
    /// </summary>
    private static String ProcessVariable(String value, String variable, ProcessVariableActionValue valueAction)
    {
        if (string.IsNullOrEmpty(variable) || !value.Contains(variable))
        {
            return value;
        }

        return value.Replace(variable, StringUtils.XmlEncode(valueAction.Invoke()));
    }

    /// <summary>
    /// Calls the definition's action once and replaces every occurrence of the placeholder with the
    /// result. At nesting 1 or less, an ad hoc call gets the raw result; otherwise the result is
    /// XML-encoded. Trace: ReplaceVariables at nesting 0 reaches this method with 1, so an ad hoc
    /// value stays raw, while a nested FormatAddhoc at 2 comes back here with 3 and is encoded.
    /// </summary>
    private static String ReplaceVariablesForVariable(String value, String variable, ProcessVariableAction action, Connection connection, VariableMode variableMode, Boolean isUri, Boolean isAddhoc, int nesting)
    {
        if (String.IsNullOrEmpty(variable) || !value.Contains(variable))
        {
            return value;
        }

        String replacedValue;

        if (isAddhoc && nesting <= 1)
        {
            replacedValue = action(connection, variableMode, isUri, true);
        }
        else
        {
            replacedValue = StringUtils.XmlEncode(action(connection, variableMode, isUri, false));
        }

        // Resolve variables nested in the replaced value
        if (!String.IsNullOrEmpty(replacedValue) && replacedValue.ContainsTwo(Encryption.StringStartIdentifier))
        {
            // Values that contain variables are resolved again as ad hoc at nesting + 1, so
            // ReplaceVariables' MaxNesting check ends chains of variables that refer to each
            // other.
            replacedValue = FormatAddhoc(replacedValue, isUri, connection, nesting + 1);
        }

        return value.Replace(variable, replacedValue);
    }

    /// <summary>
    /// Core of ReplaceVariables: private vault, root vault, option variables, data source
    /// variables, then the definitions in UsedCount order. For each definition it tries the
    /// Connection name against the prepared context, then each descriptor's prefixed name against
    /// that descriptor's context, and then, when SupportDefault holds, the Global name against the
    /// original entry. The first point where the StringStartIdentifier no longer passes ContainsTwo
    /// ends the method.
    /// </summary>
    private static String ReplaceVariablesOnAllVariables(String value, Boolean isUri, Boolean isAddhoc, Connection connection, Connection connectionContext, int nesting)
    {
        if (connection == null || value == null)
        {
            return value;
        }

        value = ReplaceVariablesOnPrivateVariables(value, out bool isResolved);
        if (isResolved)
        {
            return value;
        }

        // Unlike FormatGlobal, the root connection is read here without checking HasRootConnection
        // first.
        value = ReplaceVariablesOnVaultVariables(value, RootConnectionManager.RootConnection.Root.Variables, out isResolved);
        if (isResolved)
        {
            return value;
        }

        OptionVariable[] globalVariables = OptionService.Options.VariablesArray;
        foreach (OptionVariable op in globalVariables)
        {
            if (String.IsNullOrEmpty(op.Name) || String.IsNullOrEmpty(op.SafeValue))
            {
                continue;
            }

            value = ProcessVariable(value, op.Name, () => op.Value);
            if (!value.ContainsTwo(Encryption.StringStartIdentifier))
            {
                return value;
            }
        }

        DataSourceVariable[] datasourceVariables = ConnectionManager.DataSourceSettings.DataSourceVariables;
        foreach (DataSourceVariable dsv in datasourceVariables)
        {
            if (String.IsNullOrEmpty(dsv.Name) || String.IsNullOrEmpty(dsv.Value))
            {
                continue;
            }

            value = ProcessVariable(value, dsv.Name, () => dsv.Value);

            if (!value.ContainsTwo(Encryption.StringStartIdentifier))
            {
                return value;
            }
        }

        Boolean needSort = false;

        try
        {
            foreach (VariableDefinition variableDefinition in SystemVariableDefinitions)
            {
                // In ad hoc mode, definitions registered without ad hoc support are skipped
                // entirely.
                if (isAddhoc && !variableDefinition.SupportAddhoc)
                {
                    continue;
                }

                if (connectionContext != null && variableDefinition.IsSupportedMode(VariableMode.Connection))
                {
                    value = ReplaceVariablesForVariable(value, variableDefinition.GetVariableName(VariableMode.Connection), variableDefinition.Action, connectionContext, VariableMode.Connection, isUri, isAddhoc, nesting + 1);
                    if (!value.ContainsTwo(Encryption.StringStartIdentifier))
                    {
                        needSort = variableDefinition.UsedCount++ == 0;
                        return value;
                    }
                }

                foreach (GroupConnectionTypeDescriptor descriptor in GroupConnectionTypeManager.Descriptors)
                {
                    if (String.IsNullOrEmpty(descriptor.VariablePrefix))
                    {
                        continue;
                    }

                    if (!value.Contains(String.Concat("", descriptor.VariablePrefix, "")))
                    {
                        continue;
                    }

                    if (!descriptor.IsVariableSupported(variableDefinition))
                    {
                        continue;
                    }

                    // The descriptor finds its own context from the original entry, not from the
                    // prepared credential copy.
                    Connection variableContext = descriptor.FindVariableContext(connection);
                    if (variableContext == null)
                    {
                        continue;
                    }

                    // Replaced under the descriptor's own placeholder name and variable mode.
                    value = ReplaceVariablesForVariable(value, descriptor.GetVariableName(variableDefinition.Name), variableDefinition.Action, variableContext, descriptor.VariableMode, isUri, isAddhoc, nesting + 1);
                    if (!value.ContainsTwo(Encryption.StringStartIdentifier))
                    {
                        needSort = variableDefinition.UsedCount++ == 0;
                        return value;
                    }
                }

                if (variableDefinition.SupportDefault)
                {
                    value = ReplaceVariablesForVariable(value, variableDefinition.GetVariableName(VariableMode.Global), variableDefinition.Action, connection, VariableMode.Global, isUri, isAddhoc, nesting + 1);
                }

                // Checked even when SupportDefault is false, so a definition whose descriptor pass
                // left no placeholders still ends the loop here and counts as used.
                if (!value.ContainsTwo(Encryption.StringStartIdentifier))
                {
                    needSort = variableDefinition.UsedCount++ == 0;
                    return value;
                }
            }
        }
        finally
        {
            if (needSort)
            {
                Sort();
            }
        }

        return value;
    }

    private static String GetScreenWidth()
    {
        var screen = ScreenHelperService.GetMainDestinationScreen();
        if (screen != null)
        {
            var resolution = screen.Bounds;
            return resolution.Width.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        return string.Empty;
    }

    private static String GetScreenHeight()
    {
        var screen = ScreenHelperService.GetMainDestinationScreen();
        if (screen != null)
        {
            var resolution = screen.Bounds;
            return resolution.Height.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        return string.Empty;
    }

    private static String GetAvailableScreenWidth()
    {
        var screen = ScreenHelperService.GetMainDestinationScreen();
        if (screen != null)
        {
            var resolution = screen.WorkingArea;
            return resolution.Width.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        return string.Empty;
    }

    private static String GetAvailableScreenHeight()
    {
        var screen = ScreenHelperService.GetMainDestinationScreen();
        if (screen != null)
        {
            var resolution = screen.WorkingArea;
            return resolution.Height.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        return string.Empty;
    }


    private static String GetScreenResolution()
    {
        return string.Empty;
    }

    private static String GetComputerName()
    {
        return EnvironmentUtils.MachineName;
    }

    private static String GetComputerNameNetBios()
    {
        return string.Empty;
    }

    #endregion

    /// <summary>
    /// Signature of every system definition's action: the entry to read (null for global
    /// resolution), the mode it is resolved in, whether the target is a URI, and whether the call
    /// is ad hoc.
    /// </summary>
    public delegate string ProcessVariableAction(Connection connection, VariableMode variableMode, bool isUri, bool isAddhoc);

    /// <summary>
    /// Deferred value used by ProcessVariable, so the value is computed only when the placeholder
    /// occurs.
    /// </summary>
    public delegate string ProcessVariableActionValue();
}
