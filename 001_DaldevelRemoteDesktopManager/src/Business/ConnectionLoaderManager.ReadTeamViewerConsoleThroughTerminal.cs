/*
 * Fills connection objects from XML, one child element per property, using a forward-only
 * XmlReader. The loop methods walk the children of a connection element and look up each child's
 * name in a property table to get a value kind. They pass the reader to a per-kind method that
 * reads the element's text and sets the matching property, and they stop at the end tag named by
 * terminatingNodeName. The per-kind methods choose the property by comparing the element name with
 * ConnectionsPropertyNames constants. Port forward lists become arrays, and the terminal attribute
 * parser fills each item.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        #region TeamViewer

        /// <summary>
        /// Expects the reader on the opening tag of the connection element and returns with it on
        /// an end tag whose name equals terminatingNodeName. Any end tag with that name stops the
        /// loop, whatever its depth. Each child is dispatched by the kind found in the TeamViewer
        /// property table.
        /// </summary>
        private static void ParseTeamViewerConnectionAttributes(XmlReader reader, TeamViewerConsoleConnection connection, string terminatingNodeName = "TeamViewerConsoleConnection")
        {
            // A self-closing element has no children, so the connection is left unchanged. Without
            // this return, Read would move past the element into its siblings. The loop would then
            // keep reading until it met an end tag of that name or the document ended.
            if (reader.IsEmptyElement)
            {
                return;
            }
            bool done = false;
            // advance says whether Read must be called before the next node is examined. It starts
            // true, so the first pass moves from the opening tag to the first child.
            bool advance = true;
            // When advance is false, the short-circuit skips Read and the loop examines the node
            // the last handler left the reader on.
            while (!done && (!advance || reader.Read()))
            {
                advance = true;
                // Whitespace, text and comment nodes match no case and are passed over.
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Names that the table does not map to one of the five handled kinds reach
                        // the default branch.
                        ConnectionLoaderPropertyType propertyType = GetPropertyType(s_teamViewerConsoleConnectionProperties, reader.Name);
                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ParseBoolConnectionAttributes(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ParseEnumConnectionAttributes(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ParseIntConnectionAttributes(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Complex:
                                ParseComplexConnectionAttributes(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ParseStringConnectionAttributes(connection, reader);
                                break;
                            default:
                                // Skip passes over the whole unknown element, children included,
                                // and leaves the reader on the following node. propertyType is not
                                // Complex here, so that node is examined without another Read.
                                LogUnhandledElement(reader.Name);
                                reader.Skip();
                                break;
                        }
                        // A parser that consumed the element leaves the reader on the node after
                        // it, which must be examined before reading on. The list parser stops on
                        // the list's end tag, or does not move on an empty list.
                        advance = propertyType == ConnectionLoaderPropertyType.Complex;
                        break;

                    case XmlNodeType.EndElement:

                        // reader.Name is the qualified name, so an end tag written with a prefix
                        // does not match an unprefixed terminatingNodeName. End tags with any
                        // other name are ignored and reading goes on.
                        if (reader.Name == terminatingNodeName)
                        {
                            done = true;
                        }

                        break;
                }
            }
        }
        #endregion

        #region Terminal
        /// <summary>
        /// Reads the current element's text and stores it through StringToBool if the name is one
        /// of the four usage flags. Names are compared with string ==, which is ordinal and
        /// case-sensitive, so they must match the constants exactly. A name that matches none of
        /// the four still has its content consumed and is dropped without notice.
        /// </summary>
        private static void ParseCommonAttributes(TemplateConnection connection, XmlReader reader)
        {
            // The name is captured first because ReadElementContentAsString moves the reader off
            // the element. After that, reader.Name would describe the next node.
            string elementname = reader.Name;
            // Leaves the reader on the node after the element's end tag, so the calling loop must
            // look at that node before calling Read again.
            string elementValue = reader.ReadElementContentAsString();

            if (elementname == ConnectionsPropertyNames.UseInAdd)
            {
                connection.UseInAdd = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.UseInHostEntry)
            {
                connection.UseInHostEntry = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.UseInQuickConnect)
            {
                connection.UseInQuickConnect = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.UseInSessionTool)
            {
                connection.UseInSessionTool = StringToBool(elementValue);
            }
        }

        /// <summary>
        /// Walks a template connection's children in the same way as the TeamViewer loop, but uses
        /// the template property table and handles only the Bool kind. Every other kind is logged
        /// and skipped, including kinds the table does map. It returns on an end tag named
        /// terminatingNodeName, or at once for a self-closing element.
        /// </summary>
        private static void ParseCommonAttributes(XmlReader reader, TemplateConnection connection, string terminatingNodeName = "TemplateConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            bool done = false;
            // advanced has the opposite sense to advance in the TeamViewer loop: true means the
            // reader already sits on an unexamined node, so Read is skipped. It starts false, so
            // the first pass reads from the opening tag to the first child.
            bool advanced = false;
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // This is set for every element because the Bool handler and Skip both
                        // leave the reader on the next node. Example: with
                        // <UseInAdd>true</UseInAdd><UseInHostEntry>false</UseInHostEntry>, the
                        // first handler stops on the UseInHostEntry start tag. A Read at that
                        // point would step into its text, and the element would never be
                        // dispatched.
                        advanced = true;
                        switch (GetPropertyType(s_templateConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                // The overload that takes the connection first picks the property
                                // by name and reads the value.
                                ParseCommonAttributes(connection, reader);
                                break;
                            default:
                                LogUnhandledElement(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;

                    case XmlNodeType.EndElement:

                        if (reader.Name == terminatingNodeName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Expects the reader on the opening tag of a port forward list and returns one PortForward
        /// per child element, in document order. A self-closing list gives an empty array without
        /// moving the reader.
        /// </summary>
        private static PortForward[] ParsePortForwards(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return new PortForward[0];
            }

            var ports = new List<PortForward>();
            // Every child element counts as a port forward, whatever its name. Text, whitespace
            // and comment nodes are passed over.
            while (reader.Read())
            {
                var nodeType = reader.NodeType;
                switch (nodeType)
                {
                    case XmlNodeType.Element:
                        // Each element gets its own PortForward instance, so items share no state.
                        PortForward port = new PortForward();
                        // The terminal attribute parser fills the item from its children and
                        // receives the PortForward name as the end tag to stop at.
                        ParseTerminalConnectionAttributes(reader, port, ConnectionsPropertyNames.PortForward);
                        ports.Add(port);

                        break;

                    // The first end tag this loop reads for itself ends the list. The reader is
                    // left on that tag for the caller.
                    case XmlNodeType.EndElement:
                        return ports.ToArray();
                }
            }

            // Reached only when the document ends before any such end tag. The items read up to
            // then are returned.
            return ports.ToArray();
        }

        /// <summary>
        /// Sets one bool property of a terminal connection from the current element. The name is
        /// compared with each constant in turn, and only the first match is set. The text goes
        /// through StringToBool. As in the template version, the element is consumed whether or not
        /// its name matches, and an unmatched name changes nothing.
        /// </summary>
        private static void ParseGenericTerminalConnectionAttributes(TerminalConnection connection, XmlReader reader)
        {
            string elementname = reader.Name;
            // Reading the content leaves the reader on the node after the element's end tag. A
            // calling loop must examine that node without calling Read first.
            string elementValue = reader.ReadElementContentAsString();
            
            // The branches are tested in order, so if two constants held the same string, only the
            // earlier property would ever be set.
            if (elementname == ConnectionsPropertyNames.AfterConnectMacroEnterAfterCommand)
            {
                connection.AfterConnectMacroEnterAfterCommand = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.AllowAgentForwarding)
            {
                connection.AllowAgentForwarding = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.AlwaysAcceptFingerprint)
            {
                connection.AlwaysAcceptFingerprint = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.AlwaysAskForPassword)
            {
                connection.AlwaysAskForPassword = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.BeforeDisconnectMacroEnterAfterCommand)
            {
                connection.BeforeDisconnectMacroEnterAfterCommand = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.CloseOnDisconnect)
            {
                connection.CloseOnDisconnect = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.EnableLogging)
            {
                connection.EnableLogging = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.EnableTCPKeepalives)
            {
                connection.EnableTCPKeepalives = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.FontIsBold)
            {
                connection.FontIsBold = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ForceNonDestructiveBackspace)
            {
                connection.ForceNonDestructiveBackspace = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.GssApiAuthentication)
            {
                connection.GssApiAuthentication = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.GssApiCredentialDelegation)
            {
                connection.GssApiCredentialDelegation = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.HideOnConnect)
            {
                connection.HideOnConnect = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ImplicitCRinLF)
            {
                connection.ImplicitCRinLF = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ImplicitLFinCR)
            {
                connection.ImplicitLFinCR = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.LocallyManagedTCPKeepalive)
            {
                connection.LocallyManagedTCPKeepalive = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.NoShell)
            {
                connection.NoShell = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.PrivateKeyPromptForPassPhrase)
            {
                connection.PrivateKeyPromptForPassPhrase = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.PromptForCommandLine)
            {
                connection.PromptForCommandLine = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ProxyLocalHostConnections)
            {
                connection.ProxyLocalHostConnections = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ProxyUseCredentialRepository)
            {
                connection.ProxyUseCredentialRepository = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ProxyPromptForPassword)
            {
                connection.ProxyPromptForPassword = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ShowLogs)
            {
                connection.ShowLogs = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.SilentMode)
            {
                connection.SilentMode = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.SSHGatewayPrivateKeyPromptForPassPhrase)
            {
                connection.SSHGatewayPrivateKeyPromptForPassPhrase = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.SSHGatewayPromptForCredentials)
            {
                connection.SSHGatewayPromptForCredentials = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.TryAgent)
            {
                connection.TryAgent = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.UseSSHGateway)
            {
                connection.UseSSHGateway = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.UseX11Forwarding)
            {
                connection.UseX11Forwarding = StringToBool(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.Verbose)
            {
                connection.Verbose = StringToBool(elementValue);
            }
        }
     
        /// <summary>
        /// Sets one enum property of a terminal connection from the current element's text.
        /// ParseEnumValue converts the text, using the enum type of the property the name selects.
        /// Several tri-state settings take DefaultBoolean instead of bool, and the direct and SSH
        /// gateway private key types share the PrivateKeyType enum.
        /// </summary>
        private static void ParseEnumConnectionAttributes(TerminalConnection connection, XmlReader reader)
        {
            string elementname = reader.Name;
            // As in the bool parsers, the name is taken before the content is read. Reading the
            // content moves the reader past the element's end tag.
            string elementValue = reader.ReadElementContentAsString();

            if (elementname == ConnectionsPropertyNames.AlwaysAcceptFingerprintDefaultBoolean)
            {
                connection.AlwaysAcceptFingerprintDefaultBoolean = ParseEnumValue<DefaultBoolean>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.AutoWrap)
            {
                connection.AutoWrap = ParseEnumValue<TerminalAutoWrap>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.BackspaceKeyMode)
            {
                connection.BackspaceKeyMode = ParseEnumValue<TerminalBackspaceKeyMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.BellMode)
            {
                connection.BellMode = ParseEnumValue<TerminalBellMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.CursorBlink)
            {
                connection.CursorBlink = ParseEnumValue<TerminalCursorBlink>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.CursorKeyMode)
            {
                connection.CursorKeyMode = ParseEnumValue<TerminalCursorKeyMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.CursorType)
            {
                connection.CursorType = ParseEnumValue<TerminalCursorType>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.DisableKeypadMode)
            {
                connection.DisableKeypadMode = ParseEnumValue<DefaultBoolean>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.DisconnectAction)
            {
                connection.DisconnectAction = ParseEnumValue<TerminalDisconnectAction>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.Encoding)
            {
                connection.Encoding = ParseEnumValue<TerminalEncoding>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ErrorDisplayMode)
            {
                connection.ErrorDisplayMode = ParseEnumValue<DefaultBoolean>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.FontMode)
            {
                connection.FontMode = ParseEnumValue<TerminalFontMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.FontQuality)
            {
                connection.FontQuality = ParseEnumValue<TerminalFontQuality>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.FunctionKeysMode)
            {
                connection.FunctionKeysMode = ParseEnumValue<TerminalFunctionKeysMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.HomeEndKeyMode)
            {
                connection.HomeEndKeyMode = ParseEnumValue<TerminalHomeEndKeyMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.InternetProtocol)
            {
                connection.InternetProtocol = ParseEnumValue<InternetProtocol>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.KeypadMode)
            {
                connection.KeypadMode = ParseEnumValue<TerminalKeypadMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.LocalEcho)
            {
                connection.LocalEcho = ParseEnumValue<TerminalLocalEcho>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.LogMode)
            {
                connection.LogMode = ParseEnumValue<TerminalLogMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.LogOverwriteMode)
            {
                connection.LogOverwriteMode = ParseEnumValue<TerminalLogOverwriteMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.MouseClickMode)
            {
                connection.MouseClickMode = ParseEnumValue<TerminalMouseClickMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.PrivateKeyType)
            {
                connection.PrivateKeyType = ParseEnumValue<PrivateKeyType>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ProxyDnsLookupType)
            {
                // The proxy DNS lookup and proxy type settings use the Telnet terminal enum types.
                connection.ProxyDnsLookupType = ParseEnumValue<TelnetTerminalDnsLookupType>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ProxyMode)
            {
                connection.ProxyMode = ParseEnumValue<ProxyMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ProxyType)
            {
                connection.ProxyType = ParseEnumValue<TelnetTerminalProxyType>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.ResetScrollOnDisplay)
            {
                connection.ResetScrollOnDisplay = ParseEnumValue<DefaultBoolean>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.SerialFlowControl)
            {
                connection.SerialFlowControl = ParseEnumValue<SerialFlowControlMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.SerialParity)
            {
                connection.SerialParity = ParseEnumValue<SerialParityMode>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.SSHGatewayCredentialSource)
            {
                // The gateway credential source is parsed as a ToolCredentialSource value.
                connection.SSHGatewayCredentialSource = ParseEnumValue<ToolCredentialSource>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.SSHGatewayPrivateKeyType)
            {
                connection.SSHGatewayPrivateKeyType = ParseEnumValue<PrivateKeyType>(elementValue);
            }
            else if (elementname == ConnectionsPropertyNames.X11Protocol)
            {
                // An element name that matches no branch leaves the connection unchanged, with its
                // text already consumed.
                connection.X11Protocol = ParseEnumValue<X11AuthenticationProtocol>(elementValue);
            }

        }
        #endregion
    }
}
