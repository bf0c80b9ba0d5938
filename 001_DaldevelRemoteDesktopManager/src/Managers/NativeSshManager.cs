/*
 * Turns stored connection settings into live terminal configuration. FromPuttyConnection and
 * TransformPuttyConnectionToNative convert a Terminal-type connection's PuttyConnection settings
 * into a TerminalConnection on a clone. SshSetup and TelnetSetup then copy a Connection's
 * TerminalConnection onto an SshTerminal or TelnetTerminal, and both finish in VT100Setup for the
 * shared screen and keyboard settings. Most per-connection values have a Default state, which the
 * small Get helpers resolve against Kernel.OptionService.Options.Terminal before mapping them to
 * the terminal's types. SshSetup has side effects beyond the terminal: it rewrites the gateway key
 * fields and the PortForwards array on connection.Terminal, and it sets the process-wide
 * SshKnownHostsPath.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Daldevel.Protocols;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Holds no instance state; what it shares between calls is the static
    /// DaldevelProtocols.SshKnownHostsPath, which each SshSetup overwrites, so the last SSH setup
    /// decides which known-hosts store is used.
    /// </summary>
    public static class NativeSshManager
    {
        /// <summary>
        /// File name, without extension, of the known-hosts store that SshSetup picks for SSHShell
        /// connections; it is combined with the current data source directory and the Hub SQLite
        /// extension.
        /// </summary>
        private const string SSH_TERMINAL_TRUST_DB_NAME = "SshTerminalKnownHosts";
        /// <summary>
        /// Known-hosts store name for every SSH connection type other than SSHShell, such as
        /// tunnels, so their host trust is kept apart from the shell sessions.
        /// </summary>
        private const string SSH_TERMINAL_TRUST_TUNNEL_DB_NAME = "SshTerminalTunnelKnownHosts";

        /// <summary>
        /// Builds a new TerminalConnection field by field. Explicit values win over session values
        /// (Host over SessionHost, a positive SessionPort over Port), and only fields with a clear
        /// counterpart are set; anything left unset keeps the TerminalConnection constructor value.
        /// </summary>
        public static TerminalConnection FromPuttyConnection(PuttyConnection puttyConnection)
        {
            TerminalConnection tc = new TerminalConnection();
            // An empty Host falls back to SessionHost, so a connection that only saved a session
            // still gets a target.
            tc.Host = string.IsNullOrEmpty(puttyConnection.Host) ? puttyConnection.SessionHost : puttyConnection.Host;
            // Note that here the session value wins: a SessionPort of 2222 is used over Port, and
            // only a SessionPort of zero or below falls back to Port.
            tc.HostPort = puttyConnection.SessionPort <= 0 ? puttyConnection.Port : puttyConnection.SessionPort;
            tc.InternetProtocol = puttyConnection.InternetProtocol;
            tc.Password = string.IsNullOrEmpty(puttyConnection.Password) ? puttyConnection.SessionPassword : puttyConnection.Password;
            tc.AlwaysAskForPassword = puttyConnection.AlwaysAskForPassword;

            // Each PortFowardingArray entry is a comma-separated list whose part count picks the
            // layout, e.g. "8080,db,5432" gives SourcePort 8080, Destination "db" and
            // DestinationPort 5432.
            if (!ArrayUtils.IsNullOrEmpty(puttyConnection.PortFowardingArray))
            {
                List<PortForward> portForwards = new List<PortForward>();

                foreach (string portForwarding in puttyConnection.PortFowardingArray)
                {
                    PortForward p = new PortForward();

                    // StringSplitOptions.None keeps empty parts, so ",db,5432" still has three
                    // parts, with an empty first part that Convert.ToInt32 then has to parse.
                    var sourceDest = portForwarding.Split(new char[] { ',' }, StringSplitOptions.None);

                    // Fewer than two parts cannot name a destination and port, so such an entry is
                    // dropped rather than added.
                    if (sourceDest.Length < 2)
                    {
                        continue;
                    }

                    if (sourceDest.Length == 2)  // this should be a unix socket
                    {
                        p.Destination = sourceDest[0];  // destination will actually contains the socket path
                        // Convert.ToInt32 throws FormatException on a non-numeric part, which ends
                        // the whole conversion, not just this entry.
                        p.DestinationPort = Convert.ToInt32(sourceDest[1]);
                    }

                    if (sourceDest.Length == 3)
                    {
                        p.SourcePort = Convert.ToInt32(sourceDest[0]);
                        p.Destination = sourceDest[1];
                        p.DestinationPort = Convert.ToInt32(sourceDest[2]);
                    }

                    if (sourceDest.Length == 4)
                    {
                        p.Source = sourceDest[0];
                        p.SourcePort = Convert.ToInt32(sourceDest[1]);
                        p.Destination = sourceDest[2];
                        p.DestinationPort = Convert.ToInt32(sourceDest[3]);
                    }

                    portForwards.Add(p);
                }

                tc.PortForwards = portForwards.ToArray();
            }

            // The key comes from the PuttyConnection's own ToPrivateKey, and a prompt is requested
            // only when no passphrase was stored with it.
            tc.SetPrivateKey(puttyConnection.ToPrivateKey());
            tc.PrivateKeyPromptForPassPhrase = string.IsNullOrEmpty(puttyConnection.PrivateKeyPassPhrase);

            // Proxy
            tc.ProxyHost = puttyConnection.ProxyUrl;
            // A ProxyPort equal to IPEndPoint.MinPort maps to 0; any other value is copied as is.
            tc.ProxyHostPort = puttyConnection.ProxyPort != IPEndPoint.MinPort ? puttyConnection.ProxyPort : 0;
            tc.ProxyPassword = puttyConnection.ProxyPassword;

            // The proxy type is mapped only when UseProxy is set. Without it tc.ProxyType keeps
            // its constructor value, even though host, port and password were copied above.
            if (puttyConnection.UseProxy)
            {
                switch (puttyConnection.ProxyType)
                {
                    case TelnetProxyType.None:
                        tc.ProxyType = TelnetTerminalProxyType.None;
                        break;
                    case TelnetProxyType.Socks4:
                        tc.ProxyType = TelnetTerminalProxyType.Socks4;
                        break;
                    case TelnetProxyType.Socks5:
                        tc.ProxyType = TelnetTerminalProxyType.Socks5;
                        break;
                    case TelnetProxyType.Http:
                        tc.ProxyType = TelnetTerminalProxyType.Http;
                        break;
                }
            }

            tc.ProxyUsername = puttyConnection.ProxyUserName;

            tc.Username = string.IsNullOrEmpty(puttyConnection.LoginName) ? puttyConnection.SessionLoginName : puttyConnection.LoginName;
            // The boolean Verbose flag becomes level 2 when on and 0 when off; no other level
            // comes out of this conversion.
            tc.VerboseLevel = puttyConnection.Verbose ? 2 : 0;

            tc.Font = puttyConnection.FontName;
            tc.FontSize = Convert.ToInt32(puttyConnection.FontSize);

            tc.AfterConnectMacros = puttyConnection.Scripting;
            tc.AfterConnectMacroDelay = puttyConnection.ScriptingDelay;
            tc.AfterConnectMacroEnterAfterCommand = puttyConnection.ScriptingEnterAfterCommand;

            tc.OverrideTerminalName = puttyConnection.TerminalName;

            // Any encoding name containing "utf", in any case (e.g. "UTF-8"), maps to Utf8; every
            // other name leaves tc.Encoding at its constructor value rather than picking a code
            // page.
            if (puttyConnection.TelnetEncoding.ToLowerInvariant().Contains("utf"))
            {
                tc.Encoding = TerminalEncoding.Utf8;
            }

            // AutoWrap is compared by its numeric value: 1 gives Include and any other value gives
            // Exclude, so a cleared source setting becomes an explicit Exclude, not Default.
            tc.AutoWrap = (int)puttyConnection.AutoWrap == 1 ? TerminalAutoWrap.Include : TerminalAutoWrap.Exclude;
            // A set LocalEcho flag becomes Force, which GetLocalEcho later turns into TriState.ON;
            // a cleared one becomes Exclude and so TriState.OFF, never Auto.
            tc.LocalEcho = puttyConnection.LocalEcho ? TerminalLocalEcho.Force : TerminalLocalEcho.Exclude;
            tc.ForceNonDestructiveBackspace = puttyConnection.ForceNonDestructiveBackspace;
            tc.ImplicitCRinLF = puttyConnection.ImplicitCarriageReturnInLineFeed;

            // Default putty max history lines is set at 200
            tc.MaxScrollbackLines = puttyConnection.HistoryMaxLength == 200 ? 2000 : puttyConnection.HistoryMaxLength;

            // As with AutoWrap, only numeric value 1 selects AppCursorMode; everything else is
            // NormalMode, which GetApplicationKeypadMode turns into false.
            tc.CursorKeyMode = (int)puttyConnection.CursorKeyMode == 1 ? TerminalCursorKeyMode.AppCursorMode : TerminalCursorKeyMode.NormalMode;
            // Only Control_H keeps Control_H; any other sequence becomes Control_QuestionMark,
            // which GetBackspaceKeyMode turns into BackspaceIsDelete = true.
            tc.BackspaceKeyMode = puttyConnection.BackspaceSequence == TelnetBackspaceSequence.Control_H ? TerminalBackspaceKeyMode.Control_H : TerminalBackspaceKeyMode.Control_QuestionMark;
            tc.HomeEndKeyMode = puttyConnection.HomeEndKeysMode == TelnetHomeEndKeysMode.Standard ? TerminalHomeEndKeyMode.Standard : TerminalHomeEndKeyMode.Vt220;

            // Function key modes not listed here leave tc.FunctionKeysMode at its constructor
            // value.
            switch (puttyConnection.FunctionKeysMode)
            {
                case TelnetFunctionKeysMode.Linux:
                    tc.FunctionKeysMode = TerminalFunctionKeysMode.Linux;
                    break;
                case TelnetFunctionKeysMode.SCO:
                    tc.FunctionKeysMode = TerminalFunctionKeysMode.SCO;
                    break;
                case TelnetFunctionKeysMode.VTStandard:
                    tc.FunctionKeysMode = TerminalFunctionKeysMode.VTStandard;
                    break;
                case TelnetFunctionKeysMode.VTXterm:
                    tc.FunctionKeysMode = TerminalFunctionKeysMode.VTXterm;
                    break;
                case TelnetFunctionKeysMode.VTXterm_R6:
                    tc.FunctionKeysMode = TerminalFunctionKeysMode.VTXterm_R6;
                    break;
            }

            // Font and FontSize are already copied above without a check; this block adds FontMode
            // Include only when a font name exists, so an empty name keeps the constructor
            // FontMode.
            if (!string.IsNullOrEmpty(puttyConnection.FontName))
            {
                tc.FontMode = TerminalFontMode.Include;
                tc.Font = puttyConnection.FontName;
                tc.FontSize = Convert.ToInt32(puttyConnection.FontSize);
            }

            // With this flag false, GetDisconnectAction skips its forced Close and uses
            // DisconnectAction or the global option.
            tc.CloseOnDisconnect = false;

            return tc;
        }

        /// <summary>
        /// Returns true when the connection's plain flag is set, or when its tri-state setting
        /// resolves to True. A Default tri-state defers to the global option; e.g. Default with a
        /// global True gives true, while an explicit False with the flag cleared gives false
        /// whatever the global says.
        /// </summary>
        public static bool GetAlwaysAcceptFingerprint(Connection connection)
        {
            if (
                connection.Terminal.AlwaysAcceptFingerprint ||
                    ((connection.Terminal.AlwaysAcceptFingerprintDefaultBoolean != DefaultBoolean.Default) ? connection.Terminal.AlwaysAcceptFingerprintDefaultBoolean : Kernel.OptionService.Options.Terminal.AlwaysAcceptFingerprint) == DefaultBoolean.True
            )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// CloseOnDisconnect overrides everything. Otherwise a DisconnectAction other than Default
        /// is used as is, and Default is replaced by the global option's action.
        /// </summary>
        public static TerminalDisconnectAction GetDisconnectAction(Connection connection)
        {
            if (connection.Terminal.CloseOnDisconnect)
            {
                return TerminalDisconnectAction.Close;
            }

            return connection.Terminal.DisconnectAction != TerminalDisconnectAction.Default ? connection.Terminal.DisconnectAction :
                Kernel.OptionService.Options.Terminal.DisconnectAction;
        }

        /// <summary>
        /// Resolves ErrorDisplayMode against the global option the same way, then SilentMode
        /// suppresses it, so a silent connection never shows errors even when the mode resolves to
        /// True.
        /// </summary>
        public static bool GetErrorDisplayMode(Connection connection)
        {
            bool displayMode = ((connection.Terminal.ErrorDisplayMode != DefaultBoolean.Default ? connection.Terminal.ErrorDisplayMode :
                    Kernel.OptionService.Options.Terminal.ErrorDisplayMode) == DefaultBoolean.True);

            return !connection.Terminal.SilentMode && displayMode;
        }

        /// <summary>
        /// Steps run in a fixed order: target host and auth, the target key, the gateway with its
        /// own credentials and key, port forwards, known-hosts path, jump list and finally
        /// VT100Setup. Null terminal or connection makes the call do nothing.
        /// </summary>
        public static void SshSetup(SshTerminal terminal, Connection connection)
        {
            if (terminal != null && connection != null)
            {
                // Jump
                SshJump next = new SshJump();
                terminal.Host = connection.Terminal.Host;
                // GetPort falls back to 22 for SSH when HostPort is not positive.
                terminal.Port = GetPort(connection);
                terminal.BackscrollMax = connection.Terminal.MaxScrollbackLines;

                terminal.PreConnectionBlob = connection.Terminal.PreConnectionBlob;
                // Only Ipv4, Ipv6 and Both are mapped; any other value leaves the terminal's own
                // address family hint untouched.
                switch (connection.Terminal.InternetProtocol)
                {
                    case InternetProtocol.Ipv4:
                        terminal.InternetProtocol = NetworkFamilyHint.IPv4;
                        break;
                    case InternetProtocol.Ipv6:
                        terminal.InternetProtocol = NetworkFamilyHint.IPv6;
                        break;
                    case InternetProtocol.Both:
                        terminal.InternetProtocol = NetworkFamilyHint.Unspec;
                        break;
                }

                // Empty username or password leaves the terminal's own values in place, so the SSH
                // layer can ask for them instead of being handed empty strings.
                if (!string.IsNullOrEmpty(connection.Terminal.Username))
                {
                    terminal.User = connection.Terminal.Username;
                }

                if (!string.IsNullOrEmpty(connection.Terminal.Password))
                {
                    // Passwords are handed over through SecretStringUtils.FromString rather than
                    // as plain strings.
                    terminal.Password = SecretStringUtils.FromString(connection.Terminal.Password);
                }

                terminal.AgentForwarding = connection.Terminal.AllowAgentForwarding;
                if (!string.IsNullOrEmpty(connection.Terminal.PrivateKeyPassPhrase))
                {
                    // This passphrase can be replaced by SshSetupPrivateKey below when the
                    // resolved key carries its own passphrase.
                    terminal.KeyFilePassword = SecretStringUtils.FromString(connection.Terminal.PrivateKeyPassPhrase);
                }

                terminal.VerboseLevel = (short)connection.Terminal.VerboseLevel;
                terminal.X11Forwarding = connection.Terminal.UseX11Forwarding;
                terminal.X11AuthorityFile = connection.Terminal.X11AuthorityFilePath;
                terminal.X11Display = connection.Terminal.X11DisplayLocation;
                terminal.X11Authentication = string.Empty;
                terminal.ProxyResolveHint = GetProxyResolveHint(connection);
                // Terminal logging is switched on exactly when EnableLogging is false; a
                // connection with EnableLogging true gets LogToTerminal false.
                terminal.LogToTerminal = connection.Terminal.EnableLogging == false;
                bool interactiveAuthOnTerminal;
                // Same Default-then-global rule as the other tri-states: Default defers to the
                // global option, True or False on the connection wins.
                if (connection.Terminal.InteractiveAuthOnTerminal == DefaultBoolean.Default)
                {
                    interactiveAuthOnTerminal = Daldevel.RemoteDesktopManager.Kernel.OptionService.Options.Terminal.InteractiveAuthOnTerminal == DefaultBoolean.True;
                }
                else
                {
                    interactiveAuthOnTerminal = connection.Terminal.InteractiveAuthOnTerminal == DefaultBoolean.True;
                }

                terminal.InteractiveAuthOnTerminal = interactiveAuthOnTerminal;

                terminal.ExpectedPasswordPrompt = connection.Terminal.ExpectedPasswordPrompt;

                // Target key setup runs before the gateway block because that block rewrites only
                // the SSHGateway* fields, and the later call with true reads just those.
                SshSetupPrivateKey(terminal, connection, false, next);

                // Handle ssh gateway
                if (connection.Terminal.UseSSHGateway)
                {
                    next.Host = connection.Terminal.SSHGatewayHost;
                    // A gateway port of 0 or less means the standard SSH port 22.
                    next.Port = connection.Terminal.SSHGatewayPort > 0 ? connection.Terminal.SSHGatewayPort : 22;

                    // Gateway credentials come from the gateway's own credential source, not from
                    // the target's Username and Password; empty results leave next.User and
                    // next.Password unset.
                    var modeSshGateway = GetSSHGatewayCredentialModeInfo(connection);

                    if (!string.IsNullOrEmpty(modeSshGateway.UserName))
                    {
                        next.User = modeSshGateway.UserName;
                    }

                    if (!string.IsNullOrEmpty(modeSshGateway.Password))
                    {
                        next.Password = SecretStringUtils.FromString(modeSshGateway.Password);
                    }

                    Connection linkedConnectionPrivateVault = null;

                    // The two linked-key types look up the referenced entry in different stores,
                    // the data source or the personal private vault; a missing entry leaves the
                    // lookup null and skips the copy below.
                    if (connection.Terminal.SSHGatewayPrivateKeyType == PrivateKeyType.UsePrivateKeyLinkedToOtherDataSourceConnection)
                    {
                        linkedConnectionPrivateVault = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.Terminal.SSHGatewayPrivateKeyConnectionID);
                    }

                    if (connection.Terminal.SSHGatewayPrivateKeyType == PrivateKeyType.UsePrivateKeyLinkedToAConnectionInMyPersonalPrivateVault)
                    {
                        linkedConnectionPrivateVault = EngineCurrencyManager.PrivateVaultEngine.FindConnection(connection.Terminal.SSHGatewayPrivateKeyConnectionID);
                    }

                    if (linkedConnectionPrivateVault != null)
                    {
                        // Values from the linked key are applied after the gateway credentials, so
                        // a non-empty override username or password replaces what
                        // GetSSHGatewayCredentialModeInfo returned.
                        DataPrivateKey data = Kernel.PrivateKeyService.ResolvePrivateKey(linkedConnectionPrivateVault);

                        // get linked connection privatekey data
                        connection.Terminal.SSHGatewayPrivateKeyPromptForPassPhrase = data.PrivateKeyPromptForPassPhrase;
                        if (!string.IsNullOrEmpty(data.PrivateKeyOverrideUsername))
                        {
                            next.User = data.PrivateKeyOverrideUsername;
                        }

                        if (!string.IsNullOrEmpty(data.PrivateKeyOverridePassword))
                        {
                            next.Password = SecretStringUtils.FromString(data.PrivateKeyOverridePassword);
                        }

                        // The resolved key is written back onto connection.Terminal and the
                        // connection ID is cleared, so this connection object now holds the key
                        // inline. Because SSHGatewayPrivateKeyType takes the resolved type, the
                        // following if blocks see that new type; e.g. a linked key that resolves
                        // to File is then loaded by the File block.
                        connection.Terminal.SSHGatewayPrivateKeyPassPhrase = data.PrivateKeyPassPhrase;
                        connection.Terminal.SSHGatewayPrivateKeyData = data.PrivateKeyData;
                        connection.Terminal.SSHGatewayPrivateKeyType = data.PrivateKeyType;
                        connection.Terminal.SSHGatewayPrivateKeyConnectionID = string.Empty;
                    }

                    // The personal-key branch copies the key into the same gateway fields,
                    // including the file name, so a personal key stored as a file also falls
                    // through into the File block next.
                    if (connection.Terminal.SSHGatewayPrivateKeyType == PrivateKeyType.UseMyPersonalPrivateKey)
                    {
                        var myPersonalConnection = Kernel.TemplateService.CreateMyPersonalPrivateKey(false);

                        // get linked connection privatekey data
                        connection.Terminal.SSHGatewayPrivateKeyPromptForPassPhrase = myPersonalConnection.Credentials.PrivateKeyPromptForPassPhrase;
                        if (!string.IsNullOrEmpty(myPersonalConnection.Credentials.PrivateKeyOverrideUsername))
                        {
                            next.User = myPersonalConnection.Credentials.PrivateKeyOverrideUsername;
                        }

                        if (!string.IsNullOrEmpty(myPersonalConnection.Credentials.PrivateKeyOverridePassword))
                        {
                            next.Password = SecretStringUtils.FromString(myPersonalConnection.Credentials.PrivateKeyOverridePassword);
                        }

                        connection.Terminal.SSHGatewayPrivateKeyPassPhrase = myPersonalConnection.Credentials.PrivateKeyPassPhrase;
                        connection.Terminal.SSHGatewayPrivateKeyFileName = myPersonalConnection.Credentials.PrivateKeyFileName;
                        connection.Terminal.SSHGatewayPrivateKeyData = myPersonalConnection.Credentials.PrivateKeyData;
                        connection.Terminal.SSHGatewayPrivateKeyType = myPersonalConnection.Credentials.PrivateKeyType;
                    }

                    // A file key is read once here and stored as DataOpenSsh with an empty file
                    // name, so the gateway call to SshSetupPrivateKey below uses the key text from
                    // the DataOpenSsh branch. An empty read leaves the type as File, and
                    // SshSetupPrivateKey then tries the file again.
                    if (connection.Terminal.SSHGatewayPrivateKeyType == PrivateKeyType.File)
                    {
                        var data = PrivateKeyHelper.GetPrivateKeyData(PrivateKeyType.File,
                            connection.Terminal.SSHGatewayPrivateKeyData,
                            connection.Terminal.SSHGatewayPrivateKeyFileName);

                        if (!string.IsNullOrEmpty(data))
                        {
                            connection.Terminal.SSHGatewayPrivateKeyType = PrivateKeyType.DataOpenSsh;
                            connection.Terminal.SSHGatewayPrivateKeyData = data;
                            connection.Terminal.SSHGatewayPrivateKeyFileName = string.Empty;
                        }
                    }

                    // Runs after all the rewrites above so the gateway key is read through
                    // ToSSHGatewayPrivateKey in its resolved form and lands on next, not on the
                    // terminal.
                    SshSetupPrivateKey(terminal, connection, true, next);
                }

                // Also replaces connection.Terminal.PortForwards with the normalized list built by
                // SetupPortForward.
                SshSetupPortForward(terminal, connection);

                // SSHShell connections use one known-hosts store and every other type uses the
                // tunnel store; the path is a static setting, so it must be set before the
                // connection opens.
                if (connection.ConnectionType == ConnectionType.SSHShell)
                {
                    Daldevel.Protocols.DaldevelProtocols.SshKnownHostsPath = Daldevel.Utils.FileUtils.Combine(Kernel.FileService.CurrentDataSourceDirectory, SSH_TERMINAL_TRUST_DB_NAME + Hub.Core.Core.HubDataSourceSqliteExtensionScheme);
                }
                else
                {
                    Daldevel.Protocols.DaldevelProtocols.SshKnownHostsPath = Daldevel.Utils.FileUtils.Combine(Kernel.FileService.CurrentDataSourceDirectory, SSH_TERMINAL_TRUST_TUNNEL_DB_NAME + Hub.Core.Core.HubDataSourceSqliteExtensionScheme);
                }

                // next always becomes the only jump; when no gateway is configured it keeps the
                // values SshJump's constructor gave it.
                terminal.Jumps = new SshJump[] { next };

                // Regular terminal Setup
                VT100Setup(terminal, connection);
            }
        }

        /// <summary>
        /// Copies host, port, the proxy settings and the telnet prompts, then shares VT100Setup
        /// with SSH. Unlike SshSetup, it assigns username and password even when they are empty.
        /// </summary>
        public static void TelnetSetup(TelnetTerminal terminal, Connection connection)
        {
            if (terminal != null && connection != null)
            {
                terminal.Host = connection.Terminal.Host;
                terminal.Port = GetPort(connection);
                // GetPort returns 23 here when HostPort is not positive and the connection type is
                // Telnet.
                terminal.ProxyResolveHint = GetProxyResolveHint(connection);

                if (connection.Terminal.InternetProtocol != InternetProtocol.Both)
                {
                    // InternetProtocol is cast to NetworkFamilyHint by its numeric value; Both is
                    // skipped and leaves the terminal's own hint.
                    terminal.InternetProtocol = (NetworkFamilyHint)connection.Terminal.InternetProtocol;
                }

                terminal.User = connection.Terminal.Username;
                terminal.Password = SecretStringUtils.FromString(connection.Terminal.Password);
                terminal.VerboseLevel = (short)connection.Terminal.VerboseLevel;
                terminal.ProxyConnectCommand = connection.Terminal.ProxyTelnetCommand;
                terminal.ExpectedUserPrompt = connection.Terminal.ExpectedUserPrompt;
                terminal.ExpectedPasswordPrompt = connection.Terminal.ExpectedPasswordPrompt;
                // ProxyType is passed as its integer value, so the TelnetTerminalProxyType
                // numbering is what the terminal receives.
                terminal.ProxyType = (int)connection.Terminal.ProxyType;
                terminal.ProxyHost = connection.Terminal.ProxyHost;
                terminal.ProxyPort = connection.Terminal.ProxyHostPort;
                terminal.ProxyUser = connection.Terminal.ProxyUsername;
                terminal.ProxyPassword = SecretStringUtils.FromString(connection.Terminal.ProxyPassword);
                terminal.ProxyExclusion = connection.Terminal.ProxyExcludedHosts;
                terminal.ProxyIncludeLocal = connection.Terminal.ProxyLocalHostConnections;

                VT100Setup(terminal, connection);
            }
        }

        /// <summary>
        /// Only Terminal-type connections convert; any other type, or null, returns null. The
        /// returned connection is a clone with the chosen native type, SubMode reset to 0, Terminal
        /// built from its Putty settings and a fresh empty PuttyConnection.
        /// </summary>
        public static Connection TransformPuttyConnectionToNative(Connection connection)
        {
            if (connection != null)
            {
                var protocol = connection.ConnectionType;
                var connType = ConnectionType.Terminal;

                switch (protocol)
                {
                    case ConnectionType.Terminal:
                    {
                        // With SubMode 0 the checks run in sequence and later ones overwrite
                        // earlier ones. ProtocolType 2 on port 22 first gives SSHShell and then
                        // Telnet, and any port forwards turn either into SSHTunnel.
                        if (connection.SubMode == 0)
                        {
                            if ((int)connection.Putty.ProtocolType == 1 || connection.Putty.Port == 22)
                            {
                                connType = ConnectionType.SSHShell;
                            }

                            if ((int)connection.Putty.ProtocolType == 2 || connection.Putty.Port == 23)
                            {
                                connType = ConnectionType.Telnet;
                            }

                            if (!ArrayUtils.IsNullOrEmpty(connection.Putty.PortFowardingArray))
                            {
                                connType = ConnectionType.SSHTunnel;
                            }
                        }

                        // These SubMode values choose the type outright; the SubMode 0 checks
                        // above leave connType alone under them, since SubMode cannot be 0 and
                        // another value at once.
                        if (connection.SubMode == 2)
                        {
                            connType = ConnectionType.SSHShell;
                        }

                        if (connection.SubMode == 3)
                        {
                            connType = ConnectionType.SSHTunnel;
                        }

                        if (connection.SubMode == 1)
                        {
                            connType = ConnectionType.Telnet;
                        }

                        // When nothing matched, for example SubMode 0 with ProtocolType and Port
                        // matching neither rule and no forwards, the connection becomes SSHShell.
                        if (connType == ConnectionType.Terminal)
                        {
                            connType = ConnectionType.SSHShell;
                        }
                        break;
                    }
                    default:
                        return null;
                }

                var cloneConn = connection.Clone(true, true);
                cloneConn.ConnectionType = connType;
                cloneConn.SubMode = 0;
                // The conversion reads the clone's Putty settings and the Putty slot is then
                // reset, so the result carries the settings only once, in Terminal.
                cloneConn.Terminal = FromPuttyConnection(cloneConn.Putty);
                cloneConn.Putty = new PuttyConnection();

                return cloneConn;
            }

            return null;
        }

        /// <summary>
        /// Applies the screen and keyboard options shared by SSH and Telnet; each Get helper maps a
        /// TerminalConnection enum, sometimes resolved against the global options, to the
        /// terminal's bool, string or TriState.
        /// </summary>
        public static void VT100Setup(VT100Terminal terminal, Connection connection)
        {
            if (terminal != null && connection != null)
            {
                // An empty override leaves the terminal's own TerminalType in place.
                if (!string.IsNullOrEmpty(connection.Terminal.OverrideTerminalName))
                {
                    terminal.TerminalType = connection.Terminal.OverrideTerminalName;
                }

                terminal.CodePage = GetTerminalCodePage(connection);
                terminal.AutoWrapMode = GetAutowrap(connection);
                terminal.LocalEcho = GetLocalEcho(connection);

                terminal.ApplicationKeypad = GetApplicationKeypad(connection);

                if (!string.IsNullOrEmpty(connection.Terminal.PingCharacter))
                {
                    // Regex.Unescape turns escape text into characters, so a stored PingCharacter
                    // of backslash followed by r becomes a single carriage return sent as
                    // PingText.
                    terminal.PingText = System.Text.RegularExpressions.Regex.Unescape(connection.Terminal.PingCharacter);
                }

                terminal.NoDestructiveBackspace = connection.Terminal.ForceNonDestructiveBackspace;
                terminal.LFImpliesCR = connection.Terminal.ImplicitCRinLF;
                terminal.CRImpliesLF = connection.Terminal.ImplicitLFinCR;

                terminal.BackspaceIsDelete = GetBackspaceKeyMode(connection);
                terminal.ApplicationCursorKeys = GetApplicationKeypadMode(connection);
                // The keepalive interval is copied as is; what 0 means is up to the terminal.
                terminal.PingInterval = connection.Terminal.TCPKeepaliveInterval;
                terminal.NoApplicationKeys = GetDisableKeypadMode(connection);
                terminal.ResetScrollOnDisplay = GetScrollToBottom(connection);
                terminal.RXVTHomeEnd = GetHomeEndKeyModeMode(connection);
            }
        }

        /// <summary>
        /// Only AppCursorMode gives true; Default is not resolved against global options here and
        /// counts as normal mode. Its result goes to ApplicationCursorKeys.
        /// </summary>
        private static bool GetApplicationKeypadMode(Connection connection)
        {
            switch (connection.Terminal.CursorKeyMode)
            {
                case TerminalCursorKeyMode.Default:
                    return false;
                case TerminalCursorKeyMode.NormalMode:
                    return false;
                case TerminalCursorKeyMode.AppCursorMode:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Resolves Default against the global KeypadMode first. Only Regular gives true; Alternate
        /// and a Default that is still unresolved give false.
        /// </summary>
        private static bool GetApplicationKeypad(Connection connection)
        {
            switch (connection.Terminal.KeypadMode != TerminalKeypadMode.Default ? connection.Terminal.KeypadMode : Kernel.OptionService.Options.Terminal.KeypadMode)
            {
                case TerminalKeypadMode.Default:
                    return false;
                case TerminalKeypadMode.Regular:
                    return true;
                case TerminalKeypadMode.Alternate:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Wrapping is on unless the connection explicitly says Exclude; Default is not resolved
        /// against global options.
        /// </summary>
        private static bool GetAutowrap(Connection connection)
        {
            switch (connection.Terminal.AutoWrap)
            {
                case TerminalAutoWrap.Default:
                    return true;
                case TerminalAutoWrap.Include:
                    return true;
                case TerminalAutoWrap.Exclude:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Default is resolved against the global option first. Only Control_H gives false; every
        /// other mode, including a global value that is itself Default, gives BackspaceIsDelete =
        /// true.
        /// </summary>
        private static bool GetBackspaceKeyMode(Connection connection)
        {
            TerminalBackspaceKeyMode backspaceKeyMode = connection.Terminal.BackspaceKeyMode;

            if (backspaceKeyMode == TerminalBackspaceKeyMode.Default)
            {
                backspaceKeyMode = Kernel.OptionService.Options.Terminal.BackspaceKeyMode;
            }

            switch (backspaceKeyMode)
            {
                case TerminalBackspaceKeyMode.Default:
                    return true;
                case TerminalBackspaceKeyMode.Control_H:
                    return false;
                case TerminalBackspaceKeyMode.Control_QuestionMark:
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Maps the encoding choice to a code page name. Default and any unlisted value return
        /// null, which leaves the terminal's CodePage null. Several choices share one name, e.g.
        /// German, Swedish and French all give windows-1252.
        /// </summary>
        private static string GetTerminalCodePage(Connection connection)
        {
            switch (connection.Terminal.Encoding)
            {
                case TerminalEncoding.Default:
                    return null;
                case TerminalEncoding.Utf8:
                    return "UTF-8";
                case TerminalEncoding.WesternEuropeanWindows:
                    return "windows-1252";
                case TerminalEncoding.KoreanWindows:
                    return "windows-949";
                case TerminalEncoding.RussianWindows:
                    return "windows-1251";
                case TerminalEncoding.PolishWindows:
                    return "windows-1250";
                case TerminalEncoding.GermanWindows:
                    return "windows-1252";
                case TerminalEncoding.SwedishWindows:
                    return "windows-1252";
                case TerminalEncoding.FrenchWindows:
                    return "windows-1252";
                case TerminalEncoding.JapaneseWindows:
                    return "windows-932";
                case TerminalEncoding.ArabicWindows:
                    return "windows-1256";
                case TerminalEncoding.BalticWindows:
                    return "windows-1257";
                case TerminalEncoding.CentralEuropeanWindows:
                    return "windows-1250";
                case TerminalEncoding.CyrillicWindows:
                    return "windows-1251";
                case TerminalEncoding.GreekWindows:
                    return "windows-1253";
                case TerminalEncoding.HebrewWindows:
                    return "windows-1255";
                case TerminalEncoding.ThaiWindows:
                    return "windows-874";
                case TerminalEncoding.TurkishWindows:
                    return "windows-1254";
                case TerminalEncoding.VietnameseWindows:
                    return "windows-1258";
                case TerminalEncoding.AsmoSelecting:
                    return "x-mac-arabic";
                case TerminalEncoding.BIG5TradChinese:
                    return "Big5";
                case TerminalEncoding.CNS11643TraditionalChinese:
                    return "x-EUC-TW";
                case TerminalEncoding.CPALTERNATIVEPCODEPAGE:
                    return "x-IBM1047";
                case TerminalEncoding.CPARABIC:
                    return "IBM420";
                case TerminalEncoding.CPARABICASMO:
                    return "x-IBM708";
                case TerminalEncoding.CPBALTIC:
                    return "IBM921";
                case TerminalEncoding.CPCANADIANFRENCH:
                    return "x-IBM1006";
                case TerminalEncoding.CPCHINESESIMPLIFIED:
                    return "gb2312";
                case TerminalEncoding.CPCYRILLIC:
                    return "IBM915";
                case TerminalEncoding.CPCYRILLICRUSSIAN:
                    return "IBM866";
                case TerminalEncoding.CPCYRILLICSERBIANBULGARIAN:
                    return "cp1125";
                case TerminalEncoding.CPEBCDICARABIC:
                    return "x-IBM1026";
                case TerminalEncoding.CPEBCDICCYRILLICRUSSIANSERBIANBULGARIAN:
                    return "x-IBM1025";
                case TerminalEncoding.CPEBCDICCYRILLICSERBIANBULGARIAN:
                    return "x-IBM1025";
                case TerminalEncoding.CPEBCDICDENMARKNORWAY:
                    return "x-IBM277";
                case TerminalEncoding.CPEBCDICDENMARKNORWAYEURO:
                    return "x-IBM20924";
                case TerminalEncoding.CPEBCDICFINLANDSWEDEN:
                    return "x-IBM278";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Include and Default both give Auto, so only Force turns echo on and only Exclude turns
        /// it off.
        /// </summary>
        private static TriState GetLocalEcho(Connection connection)
        {
            switch (connection.Terminal.LocalEcho)
            {
                case TerminalLocalEcho.Default:
                    return TriState.Auto;
                case TerminalLocalEcho.Include:
                    return TriState.Auto;
                case TerminalLocalEcho.Exclude:
                    return TriState.OFF;
                case TerminalLocalEcho.Force:
                    return TriState.ON;
                default:
                    return TriState.Auto;
            }
        }

        /// <summary>
        /// The connection value wins unless it is Default; only a resolved True disables the
        /// application keys, and a global Default also gives false.
        /// </summary>
        private static bool GetDisableKeypadMode(Connection connection)
        {
            var keypadMode = connection.Terminal.DisableKeypadMode != DefaultBoolean.Default ? connection.Terminal.DisableKeypadMode : Kernel.OptionService.Options.Terminal.DisableKeypadMode;

            switch (keypadMode)
            {
                case DefaultBoolean.Default:
                    return false;
                case DefaultBoolean.True:
                    return true;
                case DefaultBoolean.False:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Port choice in order: null connection gives 22, a positive HostPort wins, then Telnet
        /// gives 23, Serial gives 0 and every other type gives 22.
        /// </summary>
        private static int GetPort(Connection connection)
        {
            if (connection == null)
            {
                return 22;
            }

            if (connection.Terminal.HostPort > 0)
            {
                return connection.Terminal.HostPort;
            }

            if (connection.ConnectionType == ConnectionType.Telnet)
            {
                return 23;
            }

            if (connection.ConnectionType == ConnectionType.Serial)
            {
                return 0;
            }

            return 22;
        }

        /// <summary>
        /// Only RemoteProxyDnsLookup makes the proxy resolve names; both local lookup modes and any
        /// other value resolve locally.
        /// </summary>
        private static ProxyResolveHint GetProxyResolveHint(Connection connection)
        {
            switch (connection.Terminal.ProxyDnsLookupType)
            {
                case TelnetTerminalDnsLookupType.RemoteProxyDnsLookup:
                    return ProxyResolveHint.Remote;
                case TelnetTerminalDnsLookupType.LocalDnsLookup:
                    return ProxyResolveHint.Local;
                case TelnetTerminalDnsLookupType.LocalDnsPretoProxy:
                    return ProxyResolveHint.Local;
                default:
                    return ProxyResolveHint.Local;
            }
        }

        /// <summary>
        /// The connection value is used unless it is Default, then the global option. True and
        /// False map directly, and a global value that is itself Default gives true.
        /// </summary>
        private static bool GetScrollToBottom(Connection connection)
        {
            var scrollMode = connection.Terminal.ResetScrollOnDisplay;

            if ((scrollMode != DefaultBoolean.Default ? scrollMode : Kernel.OptionService.Options.Terminal.ResetScrollOnDisplay) == DefaultBoolean.True)
            {
                return true;
            }

            if ((scrollMode != DefaultBoolean.Default ? scrollMode : Kernel.OptionService.Options.Terminal.ResetScrollOnDisplay) == DefaultBoolean.False)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only Vt220 turns on RXVTHomeEnd; Default and Standard both give false.
        /// </summary>
        private static bool GetHomeEndKeyModeMode(Connection connection)
        {
            switch (connection.Terminal.HomeEndKeyMode)
            {
                case TerminalHomeEndKeyMode.Default:
                    return false;
                case TerminalHomeEndKeyMode.Standard:
                    return false;
                case TerminalHomeEndKeyMode.Vt220:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Rebuilds connection.Terminal.PortForwards in place with expanded variables and ports
        /// split out. An entry stays only if it ends with a non-empty source and a source port of
        /// at least 1; a null array becomes an empty one.
        /// </summary>
        private static void SetupPortForward(Connection connection)
        {
            List<PortForward> portForwards = new List<PortForward>();

            if (connection.Terminal.PortForwards != null)
            {
                foreach (PortForward f in connection.Terminal.PortForwards)
                {
                    string s = VariableManager.ExpandVariables(f.Source);
                    // An empty expanded source is replaced by the localized
                    // IPSelectorForm_LocalhostIPv4 resource string, so a forward with no source
                    // binds to that address.
                    if (string.IsNullOrEmpty(s))
                    {
                        s = Daldevel.RemoteDesktopManager.Properties.UIResources.ResourceManager.GetString("IPSelectorForm_LocalhostIPv4");
                    }

                    int p = f.SourcePort;

                    // A port embedded in the source text overrides SourcePort when ExtractPort
                    // returns a positive number; -1 is the fallback, so when none is found the
                    // stored port stays. TrimPort then removes the port from the host text.
                    int local = BusinessManager.HelperService.ExtractPort(s, -1);
                    s = BusinessManager.HelperService.TrimPort(s);
                    if (local > 0)
                    {
                        p = local;
                    }

                    string d = VariableManager.ExpandVariables(f.Destination);
                    int dp = f.DestinationPort;

                    // The destination gets the same handling: an embedded positive port replaces
                    // DestinationPort and the text is trimmed to the host part.
                    int destPort = BusinessManager.HelperService.ExtractPort(d, -1);
                    d = BusinessManager.HelperService.TrimPort(d);
                    if (destPort > 0)
                    {
                        dp = destPort;
                    }

                    if (!string.IsNullOrEmpty(s) && p >= 1)
                    {
                        // The new PortForward keeps Mode and Description from the original entry,
                        // so SshSetupPortForward can still sort it into local, remote or dynamic.
                        portForwards.Add(new PortForward(s, p, d, dp, f.Mode, f.Description));
                    }
                }
            }

            connection.Terminal.PortForwards = portForwards.ToArray();
        }

        /// <summary>
        /// Returns only a user name and password for the gateway, chosen by its credential source.
        /// Sources that are not handled, or that are listed with only a break, return an empty
        /// CredentialModeInfo, and SshSetup then leaves the jump's user and password unset.
        /// </summary>
        private static CredentialModeInfo GetSSHGatewayCredentialModeInfo(Connection connection)
        {
            var resultSSHGateway = new CredentialModeInfo();
            var modeSshGateway = connection.Terminal.GetSSHGatewayCredentialModeInfo();

            switch (modeSshGateway.CredentialSource)
            {
                case CredentialSourceMode.Default:
                    resultSSHGateway.UserName = modeSshGateway.UserName;
                    resultSSHGateway.Password = modeSshGateway.Password;
                    break;

                case CredentialSourceMode.Inherit:

                    // Inherit resolves through a Credential-type clone of the connection carrying
                    // the gateway's credential fields; PrepareCredentials fills that clone, and
                    // its HostUserName and HostPassword become the result.
                    var clone = connection.Clone(false, false);
                    clone.ConnectionType = ConnectionType.Credential;
                    clone.ConnectionSubType = null;
                    clone.CredentialDynamicDescription = modeSshGateway.CredentialDynamicDescription;
                    clone.CredentialDynamicValue = modeSshGateway.CredentialDynamicValue;
                    clone.CredentialConnectionID = modeSshGateway.CredentialConnectionID;
                    clone.CredentialConnectionGroup = modeSshGateway.CredentialConnectionGroup;
                    CredentialTypeManager.PrepareCredentials(clone, modeSshGateway.CredentialConnectionID, CredentialRepositoryDestination.Ignore);
                    resultSSHGateway.UserName = clone.HostUserName;
                    resultSSHGateway.Password = clone.HostPassword;
                    break;

                case CredentialSourceMode.MyDefaultCredentials:
                    var p = Kernel.TemplateService.ResolveMyDefaultCredentials();
                    resultSSHGateway.UserName = p.UserName;
                    resultSSHGateway.Password = p.Password;

                    break;

                case CredentialSourceMode.PersonalCredentialAccount:
                case CredentialSourceMode.ManualUserAskAtConnectionTime:
                case CredentialSourceMode.VaultCredentialSearchEngine:
                case CredentialSourceMode.VaultCredentialUserUrlSearchEngine:
                case CredentialSourceMode.MyWindowsDomainCredential:
                    break;

                case CredentialSourceMode.MyPrivilegedAccountCredentials:
                    var  privilegedCredentials = Kernel.TemplateService.ResolveMyPrivilegedAccount();
                    resultSSHGateway.UserName = privilegedCredentials.UserName;
                    resultSSHGateway.Password = privilegedCredentials.Password;
                    break;

                case CredentialSourceMode.MyPersonalCredential:
                    // Same clone approach, but the ID goes into PersonalConnectionID and
                    // CredentialConnectionID is set to the empty GUID, which is also what
                    // PrepareCredentials receives.
                    var personalCredentialClone = connection.Clone(false, false);
                    personalCredentialClone.ConnectionType = ConnectionType.Credential;
                    personalCredentialClone.ConnectionSubType = null;
                    personalCredentialClone.CredentialDynamicDescription = modeSshGateway.CredentialDynamicDescription;
                    personalCredentialClone.CredentialDynamicValue = modeSshGateway.CredentialDynamicValue;
                    personalCredentialClone.CredentialConnectionID = GenericConsts.EmptyGuid;
                    personalCredentialClone.PersonalConnectionID = modeSshGateway.CredentialConnectionID;
                    personalCredentialClone.CredentialConnectionGroup = modeSshGateway.CredentialConnectionGroup;
                    CredentialTypeManager.PrepareCredentials(personalCredentialClone, GenericConsts.EmptyGuid, CredentialRepositoryDestination.Ignore);
                    resultSSHGateway.UserName = personalCredentialClone.HostUserName;
                    resultSSHGateway.Password = personalCredentialClone.HostPassword;
                    break;

                case CredentialSourceMode.MyPrivateVaultCredentialAccount:
                    
                    // The private vault is searched by the gateway's search string, which is set
                    // on the clone and also passed to PrepareCredentials.
                    var privateVaultClone = connection.Clone(false, false);
                    privateVaultClone.ConnectionType = ConnectionType.Credential;
                    privateVaultClone.ConnectionSubType = null;
                    privateVaultClone.CredentialPrivateVaultSearchString = modeSshGateway.PrivateVaultSearchString;
                    CredentialTypeManager.PrepareCredentials(privateVaultClone, GenericConsts.EmptyGuid, CredentialRepositoryDestination.Ignore, modeSshGateway.PrivateVaultSearchString);
                    resultSSHGateway.UserName = privateVaultClone.HostUserName;
                    resultSSHGateway.Password = privateVaultClone.HostPassword;

                    break;
            }

            return resultSSHGateway;
        }

        /// <summary>
        /// Clears the terminal's tunnels first so a repeated setup does not keep forwards from an
        /// earlier configuration, then normalizes the connection's forwards before adding them.
        /// </summary>
        private static void SshSetupPortForward(SshTerminal terminal, Connection connection)
        {
            terminal.ClearAllTunnels();
            SetupPortForward(connection);

            if (connection.Terminal.PortForwards != null)
            {
                foreach (PortForward f in connection.Terminal.PortForwards)
                {
                    // Entries whose ToString is empty are skipped; modes other than Local, Remote
                    // and Dynamic add nothing.
                    if (string.IsNullOrEmpty(f.ToString()))
                    {
                        continue;
                    }

                    switch (f.Mode)
                    {
                        case PortForwardMode.Local:
                            terminal.AddForwardTunnel(f.SourcePort, f.Source, f.DestinationPort, f.Destination);
                            break;
                        case PortForwardMode.Remote:
                            terminal.AddReverseTunnel(f.SourcePort, f.Source, f.DestinationPort, f.Destination);
                            break;
                        case PortForwardMode.Dynamic:
                            // A dynamic tunnel needs only the listening side, so the destination
                            // fields are ignored.
                            terminal.AddDynamicTunnel(f.SourcePort, f.Source);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the agent flags, then loads the target key onto the terminal or, when useSSHGateway
        /// is true, the gateway key onto next. Only DataOpenSsh and File keys provide key data;
        /// other key types set at most the passphrase.
        /// </summary>
        private static void SshSetupPrivateKey(SshTerminal terminal, Connection connection, bool useSSHGateway, SshJump next)
        {
            if (terminal != null && connection != null)
            {
                terminal.UseAgent = connection.Terminal.TryAgent;
                terminal.AgentForwarding = connection.Terminal.AllowAgentForwarding;

                // With TryAgent on, the method returns before any key or passphrase is loaded, for
                // the target and for the gateway alike.
                if (connection.Terminal.TryAgent)
                {
                    return;
                }

                DataPrivateKey privateKey = useSSHGateway == false ? connection.Terminal.ToPrivateKey() : connection.Terminal.ToSSHGatewayPrivateKey();

                // No key or a password-only key leaves the terminal and the jump without key data.
                if (privateKey == null || privateKey.PrivateKeyType == PrivateKeyType.UsePassword)
                {
                    return;
                }

                if (privateKey.PrivateKeyType == PrivateKeyType.DataOpenSsh)
                {
                    if (!useSSHGateway)
                    {
                        // An empty key text becomes null instead of an empty string.
                        terminal.KeyData = !string.IsNullOrEmpty(privateKey.PrivateKeyData) ? privateKey.PrivateKeyData : null;
                    }
                    else
                    {
                        next.KeyData = !string.IsNullOrEmpty(privateKey.PrivateKeyData) ? privateKey.PrivateKeyData : null;
                    }
                }

                if (privateKey.PrivateKeyType == PrivateKeyType.File)
                {
                    // The file is read through PrivateKeyHelper; an empty result leaves KeyData as
                    // it was.
                    var data = PrivateKeyHelper.GetPrivateKeyData(privateKey.PrivateKeyType, privateKey.PrivateKeyData, privateKey.PrivateKeyFileName);
                    if (!string.IsNullOrEmpty(data))
                    {
                        if (useSSHGateway == false)
                        {
                            terminal.KeyData = data;
                        }
                        else
                        {
                            next.KeyData = data;
                        }
                    }
                }

                // A non-empty passphrase on the resolved key replaces the one SshSetup set from
                // PrivateKeyPassPhrase, or sets the jump's passphrase in the gateway case.
                if (!string.IsNullOrEmpty(privateKey.PrivateKeyPassPhrase))
                {
                    if (!useSSHGateway)
                    {
                        terminal.KeyFilePassword = !string.IsNullOrEmpty(privateKey.PrivateKeyPassPhrase) ? SecretStringUtils.FromString(privateKey.PrivateKeyPassPhrase) : null;
                    }
                    else
                    {
                        next.KeyFilePassword = !string.IsNullOrEmpty(privateKey.PrivateKeyPassPhrase) ? SecretStringUtils.FromString(privateKey.PrivateKeyPassPhrase) : null;
                    }
                }
            }
        }
    }
}
