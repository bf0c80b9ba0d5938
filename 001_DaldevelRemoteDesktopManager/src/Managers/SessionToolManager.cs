/*
 * Decides which session tools a connection shows, prepares connections and credentials for running
 * those tools, and starts the ping, wake-on-LAN, inventory report and Intel AMT actions. Two
 * static lists hold the shared state: the registered add-ons, and the built-in tool catalog, which
 * is filled the first time SessionTools is read while it is empty. Launch paths run through
 * PrepareConnection, which copies the connection through ConnectionService.Prepare and then runs
 * PrepareCommandLine, PrepareVPN and, when asked, PrepareCredentials, in that order. It returns
 * null as soon as a step declines. Visibility checks combine stored option entries, each tool's
 * default visibility and the connection's operating system flags.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Options;
using Daldevel.RemoteDesktopManager.Builtins;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;

using DialogResult = System.Windows.Forms.DialogResult;
using Environment = System.Environment;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class SessionToolManager
    {
        /// <summary>
        /// Returns a fresh array built by List.ToArray, so callers can iterate or change it without
        /// touching the registered list; only RegisterAddOn adds to that list.
        /// </summary>
        public static ISessionToolAddOn[] SessionToolAddOns
        {
            get { return _sessionToolAddOns.ToArray(); }
        }

        /// <summary>
        /// Reading this property fills the built-in catalog if it is empty, so the first read of
        /// SessionTools (including indirect reads through FindSessionTool) creates the fourteen
        /// default entries. Every read returns a new array copy.
        /// </summary>
        public static SessionTool[] SessionTools
        {
            get
            {
                if (_sessionTools.Count == 0)
                {
                    FillDefaultSessionTools();
                }

                return _sessionTools.ToArray();
            }
        }

        /// <summary>
        /// Static lists shared by every caller for the life of the process; add-ons are appended by
        /// RegisterAddOn and default tools by FillDefaultSessionTools, and nothing in this class
        /// removes entries.
        /// </summary>
        private static readonly List<ISessionToolAddOn> _sessionToolAddOns = new List<ISessionToolAddOn>();
        private static readonly List<SessionTool> _sessionTools = new List<SessionTool>();

        public const string NativeSessionToolComputerManagement = "COMPUTER_MANAGEMENT";

        public const string NativeSessionToolContinuousPing = "CONTINIOUS_PING";

        public const string NativeSessionToolEventViewer = "EVENTVIEWER";

        public const string NativeSessionToolInventoryReport = "INVENTORY_REPORT";

        public const string NativeSessionToolNetStat = "NETSTAT";

        public const string NativeSessionToolPing = "SINGLE_PING";

        public const string NativeSessionToolPortScan = "SINGLE_PORT_SCAN";

        public const string NativeSessionToolServerHomePage = "SERVER_HOME_PAGE";

        public const string NativeSessionToolServerRemoteManagement = "SERVER_REMOTE_MANAGEMENT";

        public const string NativeSessionToolSNMPReport = "SNMP_REPORT";

        public const string NativeSessionToolTerminalSessions = "TERMINAL_SESSIONS";

        public const string NativeSessionToolTraceRoute = "TRACE_ROUTE";

        public const string NativeSessionToolWakeOnLan = "WOL";

        public const string NativeSessionToolWindowsServices = "WINDOWS_SERVICES";

        public const string ThirdPartySessionToolIntelAmt = "INTEL_AMT";        

        /// <summary>
        /// Falls back to All when the id matches no catalog entry, so an unknown id is treated as
        /// visible on every platform rather than hidden.
        /// </summary>
        public static MacroScriptToolVisibility GetDefaultVisibility(string id)
        {
            SessionTool sessionTool = FindSessionTool(id);

            return sessionTool == null ? MacroScriptToolVisibility.All : sessionTool.DefaultVisibility;
        }

        /// <summary>
        /// True only for a meta-information connection whose tool type is MacroTool; a null
        /// connection or any other combination gives false.
        /// </summary>
        public static bool IsMacro(Connection connection)        
        {
            if (connection == null)
                return false;

            if (connection.ConnectionType == ConnectionType.MetaInformation && connection.Tools.ConnectionType == SessionToolConnectionType.MacroTool) 
                return true;

            return false;
        }

        /// <summary>
        /// Accepts the same meta-information condition as IsMacro but widens the tool type to eight
        /// kinds: macro, SSH shell, Telnet, serial SSH shell, Nmap scanner, script, PowerShell and
        /// Cmd. Any other connection type or tool type falls through to false.
        /// </summary>
        public static bool IsMacroOrScriptOnly(Connection connection)        
        {
            if (connection == null)
                return false;

            if (connection.ConnectionType == ConnectionType.MetaInformation)
                if (connection.Tools.ConnectionType == SessionToolConnectionType.MacroTool)
                    return true;
                else if (connection.Tools.ConnectionType == SessionToolConnectionType.SSHShell)
                    return true;
                else if (connection.Tools.ConnectionType == SessionToolConnectionType.Telnet)
                    return true;
                else if (connection.Tools.ConnectionType == SessionToolConnectionType.SerialSSHShell)
                    return true;
                else if (connection.Tools.ConnectionType == SessionToolConnectionType.NmapScanner)
                    return true;
                else if (connection.Tools.ConnectionType == SessionToolConnectionType.ScriptTool)
                    return true;
                else if (connection.Tools.ConnectionType == SessionToolConnectionType.PowerShell)
                    return true;
                else if (connection.Tools.ConnectionType == SessionToolConnectionType.Cmd)
                    return true;

            return false;            
        }

        /// <summary>
        /// Delegates entirely to ConnectionDefinitionService with its flag set to true; no null
        /// check happens here, so null handling depends on that service.
        /// </summary>
        public static bool IsMacroScriptTool(Connection connection)        
        {
            return ConnectionDefinitionService.IsSessionScriptToolType(connection, true);            
        }

        /// <summary>
        /// Determine if the standard session tool is visible with the given connection
        /// </summary>
        public static bool IsNativeSessionToolVisible(Connection connection, string id)
        {
            // A null connection hides the tool, while an empty id shows it, so callers with no id
            // still get the menu entry.
            if (connection == null)
                return false;

            if (string.IsNullOrEmpty(id))
                return true;

            // The option entry decides the starting visibility in three ways. If there is no
            // entry, the value is Default and the catalog is consulted below. If the entry is
            // visible, the tool's catalog default is used (or All if the id is unknown). If the
            // entry is hidden, the value is None.
            OptionSessionTool sessionToolOption = OptionService.Options.FindSessionTool(id);

            MacroScriptToolVisibility visibility = sessionToolOption == null
                ? MacroScriptToolVisibility.Default
                : sessionToolOption.Visible ? GetDefaultVisibility(id) : MacroScriptToolVisibility.None;
            SessionTool sessionTool = null;

            // Only the no-option path reaches this lookup. An id absent from the catalog is shown,
            // otherwise the catalog default replaces Default. For example, with no option and a
            // catalog entry whose default is Windows, the result is connection.IsWindowsOrUnknown.
            if (visibility == MacroScriptToolVisibility.Default)
            {
                sessionTool = FindSessionTool(id);
                
                if (sessionTool == null)
					return true;

                visibility = sessionTool.DefaultVisibility;				
			}

            // Because a visible option entry still resolves to the catalog default, a tool whose
            // catalog default is None stays hidden here whether or not an option entry exists for
            // it.
            switch (visibility)
            {
                case MacroScriptToolVisibility.All:
                    return true;
                case MacroScriptToolVisibility.None:
                    return false;
                // The Windows case uses IsWindowsOrUnknown, so a connection with no known
                // operating system still shows Windows-only tools.
                case MacroScriptToolVisibility.Windows:
                    return connection.IsWindowsOrUnknown;
                case MacroScriptToolVisibility.Mac:
                    return connection.IsMac;
                case MacroScriptToolVisibility.UnixLinux:
                    return connection.IsLinux;
                // NoHostIfMac shows the tool for Mac or strictly Windows connections, using
                // IsWindows rather than IsWindowsOrUnknown, so an unknown or Linux host hides it.
                case MacroScriptToolVisibility.NoHostIfMac:
                {
                    if (connection.IsMac)
                        return true;

                    return connection.IsWindows;
                }
                // Any visibility value not listed, including one this method does not handle,
                // shows the tool.
                default:
                    return true;
            }
        }

        /// <summary>
        /// Determine if the session tool is visible with the given connection
        /// </summary>
        public static bool IsSessionToolVisible(Connection connection, Connection sessionToolConnection)
        {
            // Both connections are required; a missing host connection or tool connection hides
            // the tool.
            if (connection == null || sessionToolConnection == null)
                return false;

            // The visibility comes from the tool connection's own setting. Only Default is
            // replaced, using SessionToolTypeService to derive a value from the tool connection's
            // type.
            MacroScriptToolVisibility visibility = sessionToolConnection.Tools.Visibility;

            if (visibility == MacroScriptToolVisibility.Default)
            {
                visibility = SessionToolTypeService.GetDefaultVisibility(sessionToolConnection);
            }

            // This switch has no NoHostIfMac case, so that value reaches default and shows the
            // tool, unlike in IsNativeSessionToolVisible.
            switch (visibility)
            {
                case MacroScriptToolVisibility.All:
                    return true;
                case MacroScriptToolVisibility.None:
                    return false;
                case MacroScriptToolVisibility.Windows:
                    return connection.IsWindowsOrUnknown;
                case MacroScriptToolVisibility.Mac:
                    return connection.IsMac;
                case MacroScriptToolVisibility.UnixLinux:
                    return connection.IsLinux;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Determines if the third party session tool is visible
        /// </summary>
        /// <param name="id">Third part session tool identifier</param>
        public static bool IsThirdPartyToolVisible(string id)
        {
            // An empty id hides a third-party tool, the opposite of IsNativeSessionToolVisible. An
            // id with no option entry is shown, and otherwise the entry's Visible flag decides.
            if (string.IsNullOrEmpty(id))
                return false;

            OptionSessionTool optionSessionTool = OptionService.Options.FindSessionTool(id);

            return optionSessionTool == null ? true : optionSessionTool.Visible;
        }       

        /// <summary>
        /// Starts the inventory report for the current connection of the source.
        /// </summary>
        /// <param name="source">Source used for the report</param>
        public static void OpenInventoryReport(IConnectionSource source)
        {
            // Nothing happens without a current connection. Only the single current connection is
            // reported, even when the source holds several.
            if (source == null || source.CurrentConnection == null)
                return;

            // Preparing with credentials runs PrepareCredentials with no source. That overwrites
            // the tool's prepared user name, domain and password from null values, so the fallback
            // below is what normally supplies the account. A null result (for example a declined
            // VPN prompt) cancels the report.
            Connection connection = PrepareConnection(source.CurrentConnection, true);

            if (connection == null)
                return;

            string userName = DomainService.GetUserFullName(connection.Tools.PreparedDomain, connection.Tools.PreparedUserName);
            string domain = connection.Tools.PreparedDomain;
            string password = connection.Tools.PreparedPassword;

            // When no prepared user name exists, the host account and password are used instead.
            // The domain still comes from the prepared value, which may be empty in this case.
            if (string.IsNullOrEmpty(userName))
            {
                userName = DomainService.GetUserFullName(connection.HostDomain, connection.HostUserName);
                password = connection.HostPassword;
            }

            string name = connection.Name;
            string host;

                host = connection.Host;

            // The connection ID is passed as the parent ID, and the report is started as a
            // non-dynamic instance.
            StartInventoryReport(name, host, userName, domain, password, connection.ID.ToString(), false);
        }

        /// <summary>
        /// Ping or Continuous ping
        /// </summary>
        /// <param name="source">Source used for the connection</param>
        /// <param name="ping">Indicates if it calls ping</param>
        /// <param name="continuousPing">Indicates if it calls a continuous ping</param>
        public static void Ping(IConnectionSource source, bool ping, bool continuousPing)
        {
            // The check looks at CurrentConnection, but the loop then pings every connection in
            // CurrentConnections, so a multi-selection sends one ping process per connection.
            if (source == null || source.CurrentConnection == null)
                return;

            Connection[] connections = source.CurrentConnections;

            for (int i = 0; i < connections.Length; i++)
            {
                Connection connection = connections[i];
                Connection preparedConnection = null;

                // Domain-only credential preparation runs on the original connection before it is
                // copied, so the copy made by PrepareConnection sees its result.
                CredentialTypeManager.PrepareCredentialsDomainOnly(connection, connection.CredentialConnectionID, CredentialRepositoryDestination.SessionTool);

                preparedConnection = PrepareConnection(connection, false);                    

                if (preparedConnection == null)
                    continue;

                // The empty-host test uses the original connection, while the pattern test below
                // uses the prepared copy, whose host may have been rewritten during preparation.
                if (string.IsNullOrEmpty(connection.Host))
                    continue;

                // The host must be made only of word characters, dots, hyphens, colons, percent
                // signs and square brackets. For example, "srv01.corp" or "[fe80::1%4]" pass,
                // while a host containing a space, quote or ampersand is skipped silently, so the
                // host cannot add extra tokens to the ping command line.
                if (!Regex.IsMatch(preparedConnection.Host ?? string.Empty, @"^[\w.\-:%\[\]]+$"))
                    continue;

                // The ping flag picks the program arguments: true uses the single-ping template,
                // false the continuous one.
                string argument = ping ? BuiltinResources.PingArguments : BuiltinResources.ContinuousPingArguments;
                StringBuilder pingArgument = new StringBuilder();

                // A leading space is added only when both flags are false. For example,
                // ping=false, continuousPing=false with host "srv01" produces " srv01", while
                // ping=false, continuousPing=true produces "srv01".
                if (!ping) // Continuous ping
                {
                    if (!continuousPing)
                    {
                        pingArgument.Append(" ");
                    }
                }

                pingArgument.Append(preparedConnection.Host);
                // Passing true makes StartProcess launch the browse program through the shell.
                StartProcess(argument, pingArgument.ToString(), true);
            }
        }

        /// <summary>
        /// Prefixes the command line when the command is executed through SSH
        /// </summary>
        /// <param name="connection">Connection to be prepared</param>
        public static bool PrepareCommandLine(Connection connection)
        {
            // A null connection signals failure, which makes PrepareConnection return null.
            if (connection == null)
                return false;

            // The SSH prefix is prepended to whatever command line is present. Calling this twice
            // on the same object would add the prefix twice, so it runs once per prepared copy.
            if (connection.Cmd.ExecutionMode == CommandLineExecutionMode.Ssh)
            {
                connection.CommandLine = BuiltinResources.SSHCommandPrefix + connection.CommandLine;
            }
            
            return true;
        }


        /// <summary>
        /// Build a connection string for a tool session
        /// </summary>
        /// <param name="connection">Source connection</param>
        /// <param name="applyCredentials">Determines if the credentials should be applied as well to the resulting prepared connection</param>
        public static Connection PrepareConnection(Connection connection, bool applyCredentials)
        {
            // The copy returned by ConnectionService.Prepare is the object that every later step
            // modifies, so the caller's connection is not changed by the command line, VPN or
            // credential steps.
            if (connection == null)
                return null;                        

            Connection preparedConnection = ConnectionService.Prepare(connection, applyCredentials ? true : false, true, true, true, true, false, CredentialResolveMode.Both); ;

            // The steps run in a fixed order: command line, VPN, then credentials. A VPN prompt
            // that the user answers with No therefore happens before any credential resolution and
            // stops the whole launch with null.
            if (!PrepareCommandLine(preparedConnection))
                return null;

            if (!PrepareVPN(preparedConnection))
                return null;

            // PrepareCredentials is called without a credential source, so none of its switch
            // cases run and the prepared fields are rebuilt from null user name, domain and
            // password.
            if (applyCredentials)
            {
                if (!PrepareCredentials(preparedConnection))
                    return null;
            }

            return preparedConnection;
        }

        public static bool PrepareCredentials(Connection connection, ToolCredentialSource? source = null, ConnectionUserNameFormat usernameFormatOverride = ConnectionUserNameFormat.FollowDaldevelPolicy, string originalConnectionID = "", SessionToolsPrepareCredentialsContext sessionToolsPrepareCredentialsContext = SessionToolsPrepareCredentialsContext.None)
        {
            // Returns false only for a null connection. Every other path that does not return
            // early writes the three prepared fields, even when no source is given.
            if (connection == null)
                return false;

            string host = connection.Host;

            // An empty host leaves the prepared credentials unchanged and still reports success.
            if (string.IsNullOrEmpty(host))
                return true;

            string userName = null;
            string domain = null;
            string password = null;
            // Email and UPN start from the connection's own metadata. The Itself and indirect
            // cases replace them with the credential connection's values, which become null when
            // that connection is not found.
            string email = connection.MetaInformation.AssociatedEmail;
            string upn = connection.MetaInformation.UPN;

            // When no source is given, userName, domain and password remain null and are written
            // to the prepared fields as they are.
            if (source.HasValue)
            {
                switch (source.Value)
                {
                    case ToolCredentialSource.None:
                        {
                            break;
                        }
                    case ToolCredentialSource.Inherit:
                    {
                        // PromptForToolCredentials returns true for any input, so this branch
                        // always goes on to read the stored tool credentials.
                        if (connection.Tools.PromptForCredentials)
                        {
                            if (!PromptForToolCredentials(connection.Tools, connection.Tools))
                                return false;
                        }

                        // Stored tool credentials are used only when both user name and password
                        // are non-empty. Otherwise all three stay null, including the domain.
                        if (!string.IsNullOrEmpty(connection.Tools.UserName) && !string.IsNullOrEmpty(connection.Tools.Password))
                        {
                            userName = connection.Tools.UserName;
                            domain = connection.Tools.Domain;
                            password = connection.Tools.Password;
                        }

                        break;
                    }
                    // The personal default credentials are used only when the resolver exists and
                    // allows insecure use; otherwise the whole preparation fails with false.
                    case ToolCredentialSource.MyDefault:
                    {
                        CredentialMyPersonalCredentialResolver x = TemplateService.ResolveMyDefaultCredentials();
                        if (x == null || !x.CanUseInsecure)
                            return false;

                        userName = x.UserName;
                        domain = x.Domain;
                        password = x.Password;
                        break;
                    }
                    case ToolCredentialSource.MyPrivilegedAccount:
                    {
                        CredentialMyPrivilegedAccountResolver x = TemplateService.ResolveMyPrivilegedAccount();
                        if (x == null || !x.CanUseInsecure)
                            return false;

                        userName = x.UserName;
                        domain = x.Domain;
                        password = x.Password;
                        break;
                    }
                    case ToolCredentialSource.ConnectionCredentials:
                        // A second preparation with credentials applied produces the host account.
                        // The credentials must allow insecure use and password copying, otherwise
                        // the method returns false.
                        var preparedConnection = ConnectionService.Prepare(connection, true, false, false, true, true, false, CredentialResolveMode.Both);

                        if (preparedConnection == null || !preparedConnection.Credentials.CanUseInsecure || !preparedConnection.Credentials.CanCopyPassword)
                            return false;

                        // With an original connection ID, the session-tool override of that
                        // connection is applied to the copy. Without one, the copy's own
                        // session-tool override is applied.
                        if (!string.IsNullOrEmpty(originalConnectionID))
                        {
                            var overrideToApply = ConnectionOverrideService.GetConnectionOverride(EngineCurrencyManager.DataSourceEngine.FindConnection(originalConnectionID), OverrideMode.SessionTool);
                            preparedConnection.ApplyOverride(overrideToApply,true);
                        }
                        else
                        {
                            ConnectionOverrideService.ApplyOverride(preparedConnection, OverrideMode.SessionTool, true);
                        }

                        userName = preparedConnection.HostUserName;
                        domain = preparedConnection.HostDomain;
                        password = preparedConnection.HostPassword;
                        break;
                    case ToolCredentialSource.Itself:
                    {
                        // A shallow clone is given a Remote Desktop type and the tool-specific
                        // credential links, so CredentialTypeManager resolves the tool's
                        // credential connection as it would for a Remote Desktop session, without
                        // altering the original.
                        var x = connection.Clone(false, false);

                        x.ConnectionType = ConnectionType.MicrosoftRemoteDesktop;
                        x.ConnectionSubType = null;
                        x.PersonalConnectionID = x.Tools.PersonalConnectionID;
                        x.CredentialDynamicDescription = x.Tools.CredentialDynamicDescription;
                        x.CredentialDynamicValue = x.Tools.CredentialDynamicValue;
                        x.CredentialConnectionID = x.Tools.CredentialConnectionID;
                        x.CredentialConnectionGroup = x.Tools.CredentialConnectionGroup;
                        CredentialTypeManager.PrepareCredentials(x, x.Tools.CredentialConnectionID, CredentialRepositoryDestination.SessionTool, null, CredentialResolveMode.Both, null, null);
                        
                        if (!x.Credentials.CanUseInsecure || !x.Credentials.CanCopyPassword)
                            return false;

                        userName = x.Tools.UserName;

                        domain = x.Tools.Domain;

                        // The password is copied only when the credential connection is missing or
                        // allows password variables. If that connection exists and forbids them,
                        // the password stays null while the user name and domain are still set.
                        var conn = EngineCurrencyManager.DataSourceEngine.FindConnection(x.Tools.CredentialConnectionID);

                        if (conn == null || conn.AllowPasswordVariable)
                        {
                            password = x.Tools.Password;
                        }
                        
                        email = conn?.MetaInformation.AssociatedEmail;
                        upn = conn?.MetaInformation.UPN;
                    }
                    break;
                    case ToolCredentialSource.ConnectionCredentialsModifyIndirectly:
                    {
                        // Same approach as the Itself case, but credentials are resolved through
                        // the tool's personal connection ID, and the dynamic-credential fields are
                        // not copied onto the clone.
                        var x = connection.Clone(false, false);

                        x.ConnectionType = ConnectionType.MicrosoftRemoteDesktop;
                        x.ConnectionSubType = null;
                        CredentialTypeManager.PrepareCredentials(x, x.Tools.PersonalConnectionID, CredentialRepositoryDestination.SessionTool, null, CredentialResolveMode.Both, null, null);

                        if (!x.Credentials.CanUseInsecure || !x.Credentials.CanCopyPassword)
                            return false;

                        userName = x.Tools.UserName;

                        var conn = EngineCurrencyManager.DataSourceEngine.FindConnection(x.Tools.PersonalConnectionID);

                        domain = x.Tools.Domain;

                        if (conn == null || conn.AllowPasswordVariable)
                        {
                            password = x.Tools.Password;
                        }

                        email = conn?.MetaInformation.AssociatedEmail;
                        upn = conn?.MetaInformation.UPN;
                    }
                    break;
                        
                }
            }

            // The user name is rewritten by DomainManager using the domain, email, UPN and the
            // requested format; the domain and password are stored as resolved.
            connection.Tools.PreparedUserName = DomainManager.ReplaceDomain(userName, domain, email, upn, usernameFormatOverride);
            connection.Tools.PreparedDomain = domain;
            connection.Tools.PreparedPassword = password;

            return true;
        }

        public static Connection PrepareIntelAMTConnection(Connection connection, bool kvm = false)
        {
            if (connection == null)
                return null;

            // The connection is cloned and variables are applied to the clone before anything
            // else, so later credential checks and copies see the substituted values and the
            // caller's object is untouched.
            connection = connection.Clone(true, false);
            connection = VariableManager.ApplyVariables(false, false, connection, 0);

            // A native Intel AMT connection is handled on its own path. With kvm, the full
            // PrepareConnection runs and the Intel user name and password become the KVM
            // credentials. Without kvm, only the AMT credential source below fills
            // IntelAMTUserName and IntelAMTPassword.
            if (connection.ConnectionType == ConnectionType.IntelAMT)
            {
                if (kvm)
                {
                    connection = PrepareConnection(connection, true);

                    if (connection == null || !connection.Credentials.CanUseInsecure || !connection.Credentials.CanCopyPassword)
                        return null;

                    connection.Tools.IntelAMTKVMUserName = connection.Intel.Username;
                    connection.Tools.IntelAMTKVMPassword = connection.Intel.Password;
                    return connection;
                }

                // Each mode writes the AMT user name and password or returns null. A mode missing
                // from the switch leaves the fields as they are and the connection is still
                // returned.
                switch (connection.Tools.IntelAMTCredentialSource.ToCredentialSource())
                {
                    case CredentialSourceMode.None:
                        {
                            if (connection.Tools.IntelAMTPromptForCredentials && !PromptForIntelAMTCredentials(connection.Tools, connection.Tools, false))
                                return null;
                            break;
                        }
                    case CredentialSourceMode.Connection:
                        {
                            var x = connection.Clone(false, false);
                            x.ConnectionType = ConnectionType.MicrosoftRemoteDesktop;
                            x.ConnectionSubType = null;
                            CredentialTypeManager.PrepareCredentials(x, x.Tools.IntelAMTCredentialConnectionID, CredentialRepositoryDestination.SessionTool);

                            if (!x.Credentials.CanUseInsecure || !x.Credentials.CanCopyPassword)
                                return null;

                            connection.Tools.IntelAMTUserName = x.HostUserName;
                            connection.Tools.IntelAMTPassword = x.HostPassword;
                            break;
                        }
                    case CredentialSourceMode.MyDefault:
                        {
                            CredentialMyPersonalCredentialResolver x = TemplateService.ResolveMyDefaultCredentials();
                            if (x == null || !x.CanUseInsecure)
                                return null;

                            connection.Tools.IntelAMTUserName = x.UserName;
                            connection.Tools.IntelAMTPassword = x.Password;
                            break;
                        }
                    case CredentialSourceMode.PromptOnConnection:
                        {
                            if (!PromptForIntelAMTCredentials(connection.Tools, connection.Tools, false))
                                return null;
                            break;
                        }
                    // Inherited copies the host account and, if either the user name or the
                    // password ends up empty, asks the user. Cancelling that prompt returns null.
                    case CredentialSourceMode.Inherited:
                        {
                            if (!connection.Credentials.CanUseInsecure || !connection.Credentials.CanCopyPassword)
                                return null;

                            connection.Tools.IntelAMTUserName = connection.HostUserName;
                            connection.Tools.IntelAMTPassword = connection.HostPassword;

                            if (string.IsNullOrEmpty(connection.Tools.IntelAMTUserName) || string.IsNullOrEmpty(connection.Tools.IntelAMTPassword))
                            {
                                if (!PromptForIntelAMTCredentials(connection.Tools, connection.Tools, false))
                                    return null;
                            }
                            break;
                        }
                    case CredentialSourceMode.MyPrivilegedAccount:
                        {
                            CredentialMyPrivilegedAccountResolver x = TemplateService.ResolveMyPrivilegedAccount();

                            if (x == null || !x.CanUseInsecure)
                                return null;

                            connection.Tools.IntelAMTUserName = x.UserName;
                            connection.Tools.IntelAMTPassword = x.Password;
                            break;
                        }
                }

                return connection;
            }

            // For a non-AMT connection with kvm and its own KVM credential source (anything but
            // Inherit), only the KVM user name and password are resolved here, and the method
            // returns without touching the regular AMT credentials.
            if (kvm && connection.Tools.IntelAMTKVMCredentialSource != ToolCredentialSource.Inherit)
            {
                switch (connection.Tools.IntelAMTKVMCredentialSource.ToCredentialSource())
                {
                    // With no source, a prompt appears only when the KVM prompt flag is set. With
                    // kvm true, the prompt stores just the KVM password and leaves the KVM user
                    // name as it was.
                    case CredentialSourceMode.None:
                        {
                            if (connection.Tools.IntelAMTKVMPromptForPassword && !PromptForIntelAMTCredentials(connection.Tools, connection.Tools, true))
                                return null;
                            break;
                        }

                    case CredentialSourceMode.Connection:
                        {
                            var x = connection.Clone(false, false);

                            x.ConnectionType = ConnectionType.MicrosoftRemoteDesktop;
                            x.ConnectionSubType = null;
                            CredentialTypeManager.PrepareCredentials(x, x.Tools.IntelAMTKVMCredentialConnectionID, CredentialRepositoryDestination.SessionTool);

                            if (!x.Credentials.CanUseInsecure || !x.Credentials.CanCopyPassword)
                                return null;

                            connection.Tools.IntelAMTKVMUserName = x.HostUserName;
                            connection.Tools.IntelAMTKVMPassword = x.HostPassword;
                            break;
                        }

                    case CredentialSourceMode.MyDefault:
                        {
                            CredentialMyPersonalCredentialResolver x = TemplateService.ResolveMyDefaultCredentials();
                            if (x == null || !x.CanUseInsecure)
                                return null;

                            connection.Tools.IntelAMTKVMUserName = x.UserName;
                            connection.Tools.IntelAMTKVMPassword = x.Password;
                            break;
                        }

                    case CredentialSourceMode.PromptOnConnection:
                        {
                            if (!PromptForIntelAMTCredentials(connection.Tools, connection.Tools, true))
                                return null;
                            break;
                        }

                    case CredentialSourceMode.Inherited:
                        {
                            if (!connection.Credentials.CanUseInsecure || !connection.Credentials.CanCopyPassword)
                                return null;

                            connection.Tools.IntelAMTKVMUserName = connection.HostUserName;
                            connection.Tools.IntelAMTKVMPassword = connection.HostPassword;
                            break;
                        }

                    case CredentialSourceMode.MyPrivilegedAccount:
                        {
                            CredentialMyPrivilegedAccountResolver x = TemplateService.ResolveMyPrivilegedAccount();

                            if (x == null || !x.CanUseInsecure)
                                return null;

                            connection.Tools.IntelAMTKVMUserName = x.UserName;
                            connection.Tools.IntelAMTKVMPassword = x.Password;
                            break;
                        }
                }

                return connection;
            }

            // The remaining cases are a non-kvm call on a non-AMT connection, or a kvm call whose
            // KVM source is Inherit. In both, the regular AMT credentials are resolved first,
            // because an inheriting KVM session copies them afterward.
            switch (connection.Tools.IntelAMTCredentialSource.ToCredentialSource())
            {
                case CredentialSourceMode.None:
                    {
                        if (connection.Tools.IntelAMTPromptForCredentials && !PromptForIntelAMTCredentials(connection.Tools, connection.Tools, kvm))
                            return null;
                        break;
                    }

                case CredentialSourceMode.Connection:
                    {
                        var x = connection.Clone(false, false);
                        x.ConnectionType = ConnectionType.MicrosoftRemoteDesktop;
                        x.ConnectionSubType = null;
                        CredentialTypeManager.PrepareCredentials(x, x.Tools.IntelAMTCredentialConnectionID, CredentialRepositoryDestination.SessionTool);

                        if (!x.Credentials.CanUseInsecure || !x.Credentials.CanCopyPassword)
                            return null;

                        connection.Tools.IntelAMTUserName = x.HostUserName;
                        connection.Tools.IntelAMTPassword = x.HostPassword;
                        break;
                    }
                case CredentialSourceMode.MyDefault:
                    {
                        CredentialMyPersonalCredentialResolver x = TemplateService.ResolveMyDefaultCredentials();
                        if (x == null || !x.CanUseInsecure)
                            return null;

                        connection.Tools.IntelAMTUserName = x.UserName;
                        connection.Tools.IntelAMTPassword = x.Password;
                        break;
                    }
                // The kvm flag is passed to the prompt, so in the inherit-KVM case the prompt
                // writes only the KVM password; the copy below then overwrites it with the AMT
                // values.
                case CredentialSourceMode.PromptOnConnection:
                    {
                        if (!PromptForIntelAMTCredentials(connection.Tools, connection.Tools, kvm))
                            return null;
                        break;
                    }
                case CredentialSourceMode.Inherited:
                    {
                        if (!connection.Credentials.CanUseInsecure || !connection.Credentials.CanCopyPassword)
                            return null;

                        connection.Tools.IntelAMTUserName = connection.HostUserName;
                        connection.Tools.IntelAMTPassword = connection.HostPassword;
                        break;
                    }
                case CredentialSourceMode.MyPrivilegedAccount:
                    {
                        CredentialMyPrivilegedAccountResolver x = TemplateService.ResolveMyPrivilegedAccount();

                        if (x == null || !x.CanUseInsecure)
                            return null;

                        connection.Tools.IntelAMTUserName = x.UserName;
                        connection.Tools.IntelAMTPassword = x.Password;
                        break;
                    }
            }

            // if inherit and kvm, inherit from kvm...
            if (kvm && connection.Tools.IntelAMTKVMCredentialSource == ToolCredentialSource.Inherit)
            {
                // after apply variables, we must have credentials...
                if (!connection.Credentials.CanUseInsecure || !connection.Credentials.CanCopyPassword)
                    return null;

                // With kvm and an Inherit KVM source, the KVM fields mirror the AMT credentials
                // just resolved. For example, a Connection-mode AMT login of "admin" becomes the
                // KVM user name as well.
                connection.Tools.IntelAMTKVMUserName = connection.Tools.IntelAMTUserName;
                connection.Tools.IntelAMTKVMPassword = connection.Tools.IntelAMTPassword;
            }

            return connection;
        }

        public static bool PrepareVPN(Connection connection)
        {
            if (connection == null)
                return false;

            // A VPN is attempted only when the tool settings ask for one; otherwise the step
            // always succeeds.
            if (connection.Tools.OpenVPNBeforeExecutingTool)
            {                
                VpnResult vpnResult = VPNService.OpenVPN(connection, null);

                // A null result or an unopened VPN leads to a Yes/No question instead of an
                // immediate failure. Answering Yes continues without the VPN.
                if (vpnResult == null || !vpnResult.Opened)
                {
                    string question = LocalizationService.UnableToOpenVPNContinue;

                    // Three VPN applications use the communication-session wording of the
                    // question; every other application keeps the generic VPN wording.
                    switch (connection.VPN.Application)
                    {
                        case VPNApplication.NetworkConnect:
                        case VPNApplication.CiscoAnyConnect:
                        case VPNApplication.PulseSecure:
                            {
                                question = LocalizationService.UnableToOpenCommunicationSessionContinue;
                                break;
                            }
                        default:
                            break;
                    }

                    if (UIService.ShowYesNoQuestionMessage(question) == DialogResult.No)
                        return false;
                }

            }

            return true;
        }

        private static SessionTool FindSessionTool(string id)
        {
            // Reads through the SessionTools property, which fills the catalog if needed and
            // copies it on every call. Ids are compared with ordinal, case-sensitive string
            // equality, and the first match wins.
            return SessionTools.FirstOrDefault(sessionTool => sessionTool.ID == id);
        }

        private static void FillDefaultSessionTools()
        {
            // Appends fourteen entries with these default visibilities: four Windows, three None
            // and seven All. Calling this on a non-empty list would add duplicates, so it only
            // runs from SessionTools when the list is empty.
            _sessionTools.Add(new SessionTool(UIResources.mnuComputerManagement, BuiltinResources.ComputerManagementProgram, SvgNames.ComputerManagement, MacroScriptToolVisibility.Windows, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuNetStatConnection, BuiltinResources.NetStatProgram, SvgNames.Network, MacroScriptToolVisibility.None, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuSNMPReport, BuiltinResources.SNMPReportProgram, SvgNames.SNMP, MacroScriptToolVisibility.None, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuServices, BuiltinResources.ServicesProgram, SvgNames.Services, MacroScriptToolVisibility.Windows, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuTerminalSessions, BuiltinResources.TerminalSessionsProgram, SvgNames.TerminalServices, MacroScriptToolVisibility.Windows, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuPingConnection, BuiltinResources.PingProgram, SvgNames.Ping, MacroScriptToolVisibility.All, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuEventViewer, BuiltinResources.EventViewerProgram, SvgNames.EventViewer, MacroScriptToolVisibility.Windows, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuServerHomePage, BuiltinResources.ServerHomePageProgram, SvgNames.Home, MacroScriptToolVisibility.All, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuContinuousPingConnection, BuiltinResources.ContinuousPingProgram, SvgNames.PingContinuously, MacroScriptToolVisibility.All, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuTraceRouteConnection, BuiltinResources.TraceRouteProgram, SvgNames.TraceRoute, MacroScriptToolVisibility.All, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuInventoryReport, BuiltinResources.InventoryReportProgram, SvgNames.InventoryReport, MacroScriptToolVisibility.All, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuServerRemoteManagement, BuiltinResources.HomeManagementProgram, SvgNames.HomeManagement, MacroScriptToolVisibility.All, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuWakeOnLan, BuiltinResources.WakeOnLanProgram, SvgNames.WakeOnLan, MacroScriptToolVisibility.All, true));
            _sessionTools.Add(new SessionTool(UIResources.mnuPortScanConnection, BuiltinResources.PortScanProgram, SvgNames.PortScan, MacroScriptToolVisibility.None, true));
        }  

        private static void StartProcess(string path, string argument, bool showDialogOnError)
        {
            // The tool path and argument are placed into the browse program's argument template,
            // and the browse program is launched rather than the tool itself.
            string browseArguments = string.Format(BuiltinResources.BrowseProgramStartArguments, path, argument);
            ProcessStartInfo startInfo = new ProcessStartInfo(BuiltinResources.BrowseProgram, browseArguments);
            try
            {
                // The flag sets UseShellExecute, so true launches through the shell and false
                // starts the browse program directly.
                startInfo.UseShellExecute = showDialogOnError;
                Process.Start(startInfo);
            }
            catch (System.InvalidOperationException)
            {
                startInfo = new ProcessStartInfo(path, argument);

                try
                {
                    Process.Start(startInfo);
                }
                catch (Exception ex)
                {
                    // When the direct start also fails, a missing file produces the home-page
                    // error message with the path appended, and any other failure shows the
                    // exception text. In both cases the method returns before activating the
                    // Remote Desktop application.
                    if (!File.Exists(path))
                    {
                        UIService.ShowErrorMessage(MsgResources.UnableToOpenTheServerHomePage + ":" + Environment.NewLine + path, false);
                    }
                    else
                    {
                        UIService.ShowErrorMessage(ex.ToString(), false);
                    }

                    return;
                }
            }

            // Runs only after a successful start (through either path) and brings the application
            // named by the mstsc resource to the front.
            UIService.ActivateApp(BuiltinResources.mstsc);            
        }

        public static bool PromptForIntelAMTCredentials(ToolConnection source, ToolConnection destination, bool kvm = false)
        {
            if (source == null)
                return false;

            // A null destination writes back to the source, so callers may pass the same object
            // twice or only the source.
            if (destination == null)
                destination = source;

            // The user name argument is null for a KVM prompt and an empty string otherwise. The
            // KVM branch below stores only the password.
            string username = kvm ? null : string.Empty;
            var result = UIService.ShowLoginUsernamePassword(username, string.Empty, UIResources.FrmIntelAMTLogin_WizardTitle, null, true);
            // A null result or a cancelled dialog returns false and leaves the destination
            // unchanged; callers treat false as aborting the preparation.
            if (result == null || result.Cancel)
                return false;

            if (kvm)
            {
                destination.IntelAMTKVMPassword = result.Password;
            }
            else
            {
                destination.IntelAMTUserName = result.UserName;
                destination.IntelAMTPassword = result.Password;
            }

            return true;
        }

        public static bool PromptForToolCredentials(ToolConnection toolConnection, ToolConnection destination)
        {
            return true;
        }

        public static void ProcessExecuteScriptMode(ExecuteMacroScriptMode mode)
        {            
        }

        public static void RegisterAddOn(ISessionToolAddOn sessionToolAddOn)
        {
            // Null add-ons or add-ons with an empty ID are ignored. There is no duplicate check,
            // so registering the same add-on twice lists it twice.
            if (sessionToolAddOn == null || sessionToolAddOn.AddOnID == Guid.Empty)
                return;

            _sessionToolAddOns.Add(sessionToolAddOn);
        }

        /// <summary>
        /// Execute the Inventory Report tool for a connection
        /// </summary>
        public static void StartInventoryReport(string name, string host, string username, string domain, string password, string parentConnectionID, bool isDynamic)
        {
            // An empty host makes the call do nothing, and no connection is created.
            if (string.IsNullOrEmpty(host))
                return;

            // A new dynamic instance of the inventory report type receives the name, target host,
            // credentials and parent ID.
            Connection inventoryConnection = ConnectionService.CreateConnectionDynamicInstance(ConnectionType.InventoryReport, true);

            InventoryOption inventoryOption = OptionService.Options.Inventory;
            InventoryOptionMode inventoryTempOptionMode = OptionService.Options.Inventory.Mode;

            inventoryConnection.IsDynamic = isDynamic;

            inventoryConnection.Name = name;

            InventoryReportConnection inventoryReportConnection = inventoryConnection.InventoryReport;

			inventoryReportConnection.Host = host;

            inventoryReportConnection.UserName = username;
            inventoryReportConnection.Password = password;
			inventoryReportConnection.Domain = domain;
            // PromptForOptions is assigned twice; the later value taken from the inventory options
            // is the one that remains.
            inventoryReportConnection.PromptForOptions = true;
            inventoryReportConnection.ParentConnectionID = parentConnectionID;
            inventoryReportConnection.PromptForOptions = OptionService.Options.Inventory.PromptForOptions;

            // Default mode turns on only system information, network adapters, logical drives and
            // local accounts, and turns the other six sections off. UseOptions and Prompt copy all
            // ten flags from the saved options. Any other mode leaves the instance's own defaults.
            if (inventoryTempOptionMode == InventoryOptionMode.Default)
            {
                inventoryConnection.InventoryReport.ShowSystemInformations = true;
                inventoryConnection.InventoryReport.ShowWindowsHotFixs = false;
                inventoryConnection.InventoryReport.ShowNetworkAdapters = true;
                inventoryConnection.InventoryReport.ShowProducts = false;
                inventoryConnection.InventoryReport.ShowShares = false;
                inventoryConnection.InventoryReport.ShowLogicalDrives = true;
                inventoryConnection.InventoryReport.ShowLocalAccounts = true;
                inventoryConnection.InventoryReport.ShowPrinters = false;
                inventoryConnection.InventoryReport.ShowStartUp = false;
                inventoryConnection.InventoryReport.ShowServices = false;
            }
            else if (inventoryTempOptionMode == InventoryOptionMode.UseOptions || inventoryTempOptionMode == InventoryOptionMode.Prompt)
            {
                inventoryConnection.InventoryReport.ShowSystemInformations = inventoryOption.ShowSystemInformation;
                inventoryConnection.InventoryReport.ShowWindowsHotFixs = inventoryOption.ShowWindowsHotfix;
                inventoryConnection.InventoryReport.ShowNetworkAdapters = inventoryOption.ShowNetworkAdapter;
                inventoryConnection.InventoryReport.ShowProducts = inventoryOption.ShowProducts;
                inventoryConnection.InventoryReport.ShowShares = inventoryOption.ShowShares;
                inventoryConnection.InventoryReport.ShowLogicalDrives = inventoryOption.ShowLogicalDrive;
                inventoryConnection.InventoryReport.ShowLocalAccounts = inventoryOption.ShowLocalAccounts;
                inventoryConnection.InventoryReport.ShowPrinters = inventoryOption.ShowPrinters;
                inventoryConnection.InventoryReport.ShowServices = inventoryOption.ShowServices;
                inventoryConnection.InventoryReport.ShowStartUp = inventoryOption.ShowStartUp;
            }

            // Opening the connection hands the configured report to the connection service, which
            // runs it.
            ConnectionService.OpenConnection(inventoryConnection);
        }

        /// <summary>
        /// Execute the Wake On Lan tool for a connection
        /// </summary>
        /// <param name="source">Source used for the connection</param>
        public static void WakeOnLan(IConnectionSource source)
        {
            // As with Ping, the check is on CurrentConnection, but every connection in
            // CurrentConnections is processed in order.
            if (source == null || source.CurrentConnection == null)
                return;

            Connection[] connections = source.CurrentConnections;

            for (int i = 0; i < connections.Length; i++)
            {
                // Credentials are not applied because only the MAC address is needed. A null
                // result (for example when the VPN question is answered No) skips that connection
                // without a message.
                Connection connection = PrepareConnection(connections[i], false);

                if (connection != null)
                {

                    // A missing MAC address shows a validation message for that connection, and
                    // the loop continues with the next one.
                    if (string.IsNullOrEmpty(connection.MetaInformation.MAC))
                    {
                        UIService.ShowValidationMessage(MsgResources.NoMACAddressSpecified);
                    }
                    else
                    {
                        // A confirmation appears only when WakeUp returns true. It closes itself
                        // after the configured number of seconds when auto-close is enabled, and
                        // otherwise stays until dismissed. A false result shows nothing here.
                        if (PingService.WakeUp(connection))
                        {
                            if (OptionService.Options.WakeOnLanAutoCloseMessage)
                            {
                                UIService.ShowTimedMessage(MsgResources.MagicPacketSent, OptionService.Options.WakeOnLanAutoCloseMessageSeconds);
                            }
                            else
                            {
                                UIService.ShowMessage(MsgResources.MagicPacketSent);
                            }
                        }
                    }
                }
            }
        }
    }
}
