/*
 * Copies the settings of one Mac terminal connection from XML into a TerminalConnectionMac, one
 * element per call. Each of the three methods expects the reader to sit on an element. It
 * remembers the element's name, consumes the element's text content, and then walks a chain of
 * exact name comparisons to pick the single property to set. The methods differ only in the
 * conversion they apply: ParseBoolean for flags, ParseEnumValue<T> for enumerated options, and
 * ParseInt for numbers. An element whose name matches no branch is still consumed and then
 * ignored. A repeated element overwrites the value set earlier.
 */
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Handles the on/off flags. For example, &lt;HideOnConnect&gt;true&lt;/HideOnConnect&gt;
        /// gives name "HideOnConnect" and readed "true", so HideOnConnect is set from
        /// ParseBoolean("true"). Every name in the chain is distinct, so at most one property
        /// changes per call.
        /// </summary>
        private static void AfterLoading(TerminalConnectionMac terminalConnectionMac, XmlReader reader)
        {
            // The name must be captured before the content is read. ReadElementContentAsString
            // moves the reader past the end tag, after which Name describes whatever node follows
            // rather than this element.
            string name = reader.Name;
            // XmlReader throws here if the reader is not on an element or if the element contains
            // child elements. An empty element yields an empty string, which is passed unchanged
            // to the parser. On success the reader already sits on the following node, so a loop
            // over sibling elements should examine that node next instead of calling Read, which
            // would skip one.
            string readed = reader.ReadElementContentAsString();

            // The == comparison is ordinal and case-sensitive. An element spelled "hideonconnect"
            // matches no branch, so its value is read and dropped.
            if (name == "AfterConnectMacroEnterAfterCommand") terminalConnectionMac.AfterConnectMacroEnterAfterCommand = ParseBoolean(readed);
            else if (name == "AllowAgentForwarding") terminalConnectionMac.AllowAgentForwarding = ParseBoolean(readed);
            else if (name == "AlwaysAcceptFingerprint") terminalConnectionMac.AlwaysAcceptFingerprint = ParseBoolean(readed);
            else if (name == "AlwaysAskForPassword") terminalConnectionMac.AlwaysAskForPassword = ParseBoolean(readed);
            else if (name == "BeforeDisconnectMacroEnterAfterCommand") terminalConnectionMac.BeforeDisconnectMacroEnterAfterCommand = ParseBoolean(readed);
            else if (name == "CloseOnDisconnect") terminalConnectionMac.CloseOnDisconnect = ParseBoolean(readed);
            else if (name == "EnableLogging") terminalConnectionMac.EnableLogging = ParseBoolean(readed);
            else if (name == "EnableTCPKeepalives") terminalConnectionMac.EnableTCPKeepalives = ParseBoolean(readed);

            else if (name == "FontIsBold") terminalConnectionMac.FontIsBold = ParseBoolean(readed);
            else if (name == "ForceNonDestructiveBackspace") terminalConnectionMac.ForceNonDestructiveBackspace = ParseBoolean(readed);
            else if (name == "GssApiAuthentication") terminalConnectionMac.GssApiAuthentication = ParseBoolean(readed);
            else if (name == "GssApiCredentialDelegation") terminalConnectionMac.GssApiCredentialDelegation = ParseBoolean(readed);
            else if (name == "HideOnConnect") terminalConnectionMac.HideOnConnect = ParseBoolean(readed);
            else if (name == "ImplicitCRinLF") terminalConnectionMac.ImplicitCRinLF = ParseBoolean(readed);
            else if (name == "ImplicitLFinCR") terminalConnectionMac.ImplicitLFinCR = ParseBoolean(readed);
            else if (name == "LocallyManagedTCPKeepalive") terminalConnectionMac.LocallyManagedTCPKeepalive = ParseBoolean(readed);
            else if (name == "NoShell") terminalConnectionMac.NoShell = ParseBoolean(readed);
            else if (name == "PrivateKeyPromptForPassPhrase") terminalConnectionMac.PrivateKeyPromptForPassPhrase = ParseBoolean(readed);
            else if (name == "PromptForCommandLine") terminalConnectionMac.PromptForCommandLine = ParseBoolean(readed);
            else if (name == "ProxyLocalHostConnections") terminalConnectionMac.ProxyLocalHostConnections = ParseBoolean(readed);
            else if (name == "ProxyUseCredentialRepository") terminalConnectionMac.ProxyUseCredentialRepository = ParseBoolean(readed);
            else if (name == "ProxyPromptForPassword") terminalConnectionMac.ProxyPromptForPassword = ParseBoolean(readed);
            else if (name == "ShowLogs") terminalConnectionMac.ShowLogs = ParseBoolean(readed);
            else if (name == "SilentMode") terminalConnectionMac.SilentMode = ParseBoolean(readed);
            else if (name == "SSHGatewayPrivateKeyPromptForPassPhrase") terminalConnectionMac.SSHGatewayPrivateKeyPromptForPassPhrase = ParseBoolean(readed);
            else if (name == "SSHGatewayPromptForCredentials") terminalConnectionMac.SSHGatewayPromptForCredentials = ParseBoolean(readed);

            else if (name == "TryAgent") terminalConnectionMac.TryAgent = ParseBoolean(readed);
            else if (name == "UseSSHGateway") terminalConnectionMac.UseSSHGateway = ParseBoolean(readed);
            else if (name == "UseX11Forwarding") terminalConnectionMac.UseX11Forwarding = ParseBoolean(readed);
            else if (name == "Verbose") terminalConnectionMac.Verbose = ParseBoolean(readed);
        }

        /// <summary>
        /// Handles the enumerated settings. The type argument given to ParseEnumValue selects the
        /// enum the text is converted to. The compiler rejects a type that differs from the
        /// property's. Several properties share one enum: AlwaysAcceptFingerprintDefaultBoolean,
        /// DisableKeypadMode, ErrorDisplayMode and ResetScrollOnDisplay all use DefaultBoolean, and
        /// both private key type settings use PrivateKeyType.
        /// </summary>
        private static void ExtendedPropertyLoading(TerminalConnectionMac terminalConnectionMac, XmlReader reader)
        {
            string name = reader.Name;
            // As in AfterLoading, the name is taken first because this call advances the reader
            // beyond the element.
            string readed = reader.ReadElementContentAsString();

            // Supporting a new enumerated setting means adding a branch here with the matching
            // enum type. Without such a branch the element is consumed but leaves the connection
            // untouched.
            if (name == "AlwaysAcceptFingerprintDefaultBoolean") terminalConnectionMac.AlwaysAcceptFingerprintDefaultBoolean = ParseEnumValue<DefaultBoolean>(readed);
            else if (name == "AutoWrap") terminalConnectionMac.AutoWrap = ParseEnumValue<TerminalAutoWrap>(readed);
            else if (name == "BackspaceKeyMode") terminalConnectionMac.BackspaceKeyMode = ParseEnumValue<TerminalBackspaceKeyMode>(readed);
            else if (name == "BellMode") terminalConnectionMac.BellMode = ParseEnumValue<TerminalBellMode>(readed);
            else if (name == "CursorBlink") terminalConnectionMac.CursorBlink = ParseEnumValue<TerminalCursorBlink>(readed);
            else if (name == "CursorKeyMode") terminalConnectionMac.CursorKeyMode = ParseEnumValue<TerminalCursorKeyMode>(readed);
            else if (name == "CursorType") terminalConnectionMac.CursorType = ParseEnumValue<TerminalCursorType>(readed);
            else if (name == "DisableKeypadMode") terminalConnectionMac.DisableKeypadMode = ParseEnumValue<DefaultBoolean>(readed);
            else if (name == "DisconnectAction") terminalConnectionMac.DisconnectAction = ParseEnumValue<TerminalDisconnectAction>(readed);
            else if (name == "Encoding") terminalConnectionMac.Encoding = ParseEnumValue<TerminalEncoding>(readed);
            else if (name == "ErrorDisplayMode") terminalConnectionMac.ErrorDisplayMode = ParseEnumValue<DefaultBoolean>(readed);
            else if (name == "FontMode") terminalConnectionMac.FontMode = ParseEnumValue<TerminalFontMode>(readed);
            else if (name == "FontQuality") terminalConnectionMac.FontQuality = ParseEnumValue<TerminalFontQuality>(readed);
            else if (name == "FunctionKeysMode") terminalConnectionMac.FunctionKeysMode = ParseEnumValue<TerminalFunctionKeysMode>(readed);
            else if (name == "HomeEndKeyMode") terminalConnectionMac.HomeEndKeyMode = ParseEnumValue<TerminalHomeEndKeyMode>(readed);
            else if (name == "InternetProtocol") terminalConnectionMac.InternetProtocol = ParseEnumValue<InternetProtocol>(readed);
            else if (name == "KeypadMode") terminalConnectionMac.KeypadMode = ParseEnumValue<TerminalKeypadMode>(readed);
            else if (name == "LocalEcho") terminalConnectionMac.LocalEcho = ParseEnumValue<TerminalLocalEcho>(readed);
            else if (name == "LogMode") terminalConnectionMac.LogMode = ParseEnumValue<TerminalLogMode>(readed);
            else if (name == "LogOverwriteMode") terminalConnectionMac.LogOverwriteMode = ParseEnumValue<TerminalLogOverwriteMode>(readed);
            else if (name == "MouseClickMode") terminalConnectionMac.MouseClickMode = ParseEnumValue<TerminalMouseClickMode>(readed);
            else if (name == "PrivateKeyType") terminalConnectionMac.PrivateKeyType = ParseEnumValue<PrivateKeyType>(readed);
            else if (name == "ProxyDnsLookupType") terminalConnectionMac.ProxyDnsLookupType = ParseEnumValue<TelnetTerminalDnsLookupType>(readed);
            else if (name == "ProxyMode") terminalConnectionMac.ProxyMode = ParseEnumValue<ProxyMode>(readed);
            else if (name == "ProxyType") terminalConnectionMac.ProxyType = ParseEnumValue<TelnetTerminalProxyType>(readed);
            else if (name == "ResetScrollOnDisplay") terminalConnectionMac.ResetScrollOnDisplay = ParseEnumValue<DefaultBoolean>(readed);
            else if (name == "SerialFlowControl") terminalConnectionMac.SerialFlowControl = ParseEnumValue<SerialFlowControlMode>(readed);
            else if (name == "SerialParity") terminalConnectionMac.SerialParity = ParseEnumValue<SerialParityMode>(readed);
            else if (name == "SSHGatewayCredentialSource") terminalConnectionMac.SSHGatewayCredentialSource = ParseEnumValue<ToolCredentialSource>(readed);
            else if (name == "SSHGatewayPrivateKeyType") terminalConnectionMac.SSHGatewayPrivateKeyType = ParseEnumValue<PrivateKeyType>(readed);
            else if (name == "X11Protocol") terminalConnectionMac.X11Protocol = ParseEnumValue<X11AuthenticationProtocol>(readed);
        }

        /// <summary>
        /// Handles the numeric settings, such as ports, macro and password delays, font sizes,
        /// scrollback length and serial line parameters. This method applies no range check of its
        /// own, so it does not enforce bounds for values like HostPort, SerialDataBits or
        /// TCPKeepaliveInterval. Any checking would have to happen in ParseInt or in the properties
        /// themselves.
        /// </summary>
        private static void ExtendedPropertyDoubleLoading(TerminalConnectionMac terminalConnectionMac, XmlReader reader)
        {
            string name = reader.Name;
            // Like the other two methods, this consumes the element even when no branch below
            // matches. That keeps the reader in step with the document when it holds numeric
            // elements this loader does not know.
            string readed = reader.ReadElementContentAsString();

            // Every numeric value, including ports, counts and bit settings, is a whole number and
            // goes through ParseInt.
            if (name == "AfterConnectMacroDelay") terminalConnectionMac.AfterConnectMacroDelay = ParseInt(readed);
            else if (name == "BeforeDisconnectMacroDelay") terminalConnectionMac.BeforeDisconnectMacroDelay = ParseInt(readed);
            else if (name == "FontSize") terminalConnectionMac.FontSize = ParseInt(readed);
            else if (name == "FontSizeMac") terminalConnectionMac.FontSizeMac = ParseInt(readed);
            else if (name == "HostPort") terminalConnectionMac.HostPort = ParseInt(readed);
            else if (name == "MaxScrollbackLines") terminalConnectionMac.MaxScrollbackLines = ParseInt(readed);
            else if (name == "PasswordDelay") terminalConnectionMac.PasswordDelay = ParseInt(readed);
            else if (name == "PrivateKeyPassPhraseDelay") terminalConnectionMac.PrivateKeyPassPhraseDelay = ParseInt(readed);
            else if (name == "ProxyHostPort") terminalConnectionMac.ProxyHostPort = ParseInt(readed);
            else if (name == "ReconnectDelay") terminalConnectionMac.ReconnectDelay = ParseInt(readed);
            else if (name == "SerialDataBits") terminalConnectionMac.SerialDataBits = ParseInt(readed);
            else if (name == "SerialSpeed") terminalConnectionMac.SerialSpeed = ParseInt(readed);
            else if (name == "SerialStopBits") terminalConnectionMac.SerialStopBits = ParseInt(readed);
            else if (name == "SSHGatewayPort") terminalConnectionMac.SSHGatewayPort = ParseInt(readed);
            else if (name == "TCPKeepaliveInterval") terminalConnectionMac.TCPKeepaliveInterval = ParseInt(readed);
            else if (name == "VerbosityLevelMac") terminalConnectionMac.VerbosityLevelMac = ParseInt(readed);
        }
    }
}
