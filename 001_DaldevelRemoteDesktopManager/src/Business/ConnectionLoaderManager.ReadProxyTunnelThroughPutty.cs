/*
 * Reads proxy-tunnel and PuTTY connection settings from XML into connection objects during an
 * import. The two loop methods walk the children of a container element until its end tag. Each
 * child's name is classified through a static property table into Enum, Int or String, and the
 * child goes to the matching setter. Each setter reads the element's text and parses it into one
 * property, using Int32.Parse, Boolean.Parse, Convert.FromBase64String or an enum lookup. Children
 * of any other kind are logged through ImportLogContext and skipped. A parse failure throws out of
 * the whole import, because nothing here catches exceptions.
 */
using System;
using System.Xml;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Core;
using Core.Enums;
using Core.Helpers;
using Core.Xml;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills a ProxyTunnelConnection from the children of the element the reader is on. It
        /// stops at the first end tag named endTag, so a caller whose wrapper element has a
        /// different name can pass that name instead.
        /// </summary>
        private static void ImportProxyTunnelConnection(XmlReader child, ProxyTunnelConnection connection, String endTag = "ProxyTunnelConnection")
        {
            // A self-closing container such as <ProxyTunnelConnection/> has no children and no end
            // tag. Without this return, the loop would read on into the following siblings looking
            // for an end tag that never comes.
            if (child.IsEmptyElement)
            {
                // The reader is left on the empty element, and the caller is responsible for
                // moving past it.
                return;
            }

            var end = false;
            // Every Element branch below consumes the element and leaves the reader on the next
            // node, through ReadElementContentAsString or Skip. This flag tells the next pass to
            // inspect that node as it is. Calling Read again would step over it, so in
            // <A>1</A><B>2</B> the B element would be lost.
            var advanced = false;
            // The loop ends when the matching end tag is found or when Read returns false at the
            // end of the input. A missing end tag therefore stops at the end of the stream rather
            // than looping forever.
            while (!end && (advanced || child.Read()))
            {
                // The flag is reset on each pass, so a Read happens again after any node that was
                // not an element, such as whitespace or comments.
                advanced = false;
                switch (child.NodeType)
                {
                    case XmlNodeType.Element:
                        // The flag is set before the dispatch because every inner branch,
                        // including the default, moves the reader past the element.
                        advanced = true;
                        switch (ConvertPropType(s_proxyTunnelConnectionProperties, child.Name))
                        {
                            case ConnectionLoaderPropertyType.Enum:
                                ImportProxyTunnelConnectionForEnumTypes(connection, child);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ImportProxyTunnelConnectionForIntTypes(connection, child);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ImportProxyTunnelConnectionForStringTypes(connection, child);
                                break;
                            default:
                                // A name missing from the table, or one mapped to a kind this loop
                                // does not handle, is recorded as badly formatted. Skip then
                                // consumes the element together with any nested content, so the
                                // import continues with the next sibling.
                                ImportLogContext.AddIncorrectFormattedEntry(child.Name);
                                child.Skip();
                                break;
                        }

                        break;
                    case XmlNodeType.EndElement:
                        // Only an end tag with this exact name ends the loop. End tags of child
                        // elements are normally consumed by the setters, so the end tags seen here
                        // are usually the container's own.
                        if (child.Name == endTag)
                        {
                            end = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Same reading loop as ImportProxyTunnelConnection, but for ProxyTunnelConnectionMac. It
        /// classifies names through the Mac property table and dispatches to the Mac setters.
        /// </summary>
        private static void ImportProxyTunnelConnectionMac(XmlReader child, ProxyTunnelConnectionMac connection, String endTag = "ProxyTunnelConnectionMac")
        {
            if (child.IsEmptyElement)
            {
                return;
            }

            var end = false;
            var advanced = false;
            while (!end && (advanced || child.Read()))
            {
                advanced = false;
                switch (child.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (ConvertPropType(s_proxyTunnelConnectionMacProperties, child.Name))
                        {
                            case ConnectionLoaderPropertyType.Enum:
                                ImportProxyTunnelConnectionMacForEnumTypes(connection, child);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ImportProxyTunnelConnectionMacForIntTypes(connection, child);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ImportProxyTunnelConnectionMacForStringTypes(connection, child);
                                break;
                            default:
                                ImportLogContext.AddIncorrectFormattedEntry(child.Name);
                                child.Skip();
                                break;
                        }

                        break;
                    case XmlNodeType.EndElement:
                        if (child.Name == endTag)
                        {
                            end = true;
                        }
                        break;
                }
            }
        }

        private static void ImportProxyTunnelConnectionMacForEnumTypes(ProxyTunnelConnectionMac connection, XmlReader child)
        {
            // The name is captured first because ReadElementContentAsString moves the reader to
            // the next node. After that call, child.Name would report that node instead.
            string value = null;
            string name = child.Name;
            // The element is read before any name test. This means an unmatched name is still
            // consumed and its value dropped, which keeps the caller's advanced flag correct.
            value = child.ReadElementContentAsString();
            // In this Mac setter, ProxyType is looked up as ProxyTunnelType. The PuTTY enum setter
            // maps the same element name to TelnetProxyType instead.
            if (name == "ProxyType")
            {
                connection.ProxyType = LookupUtils.Lookup<ProxyTunnelType>(value);
                return;
            }
        }

        private static void ImportProxyTunnelConnectionMacForIntTypes(ProxyTunnelConnectionMac connection, XmlReader child)
        {
            string name = child.Name;
            // The name is saved before the read for the same reason as above: after the read, the
            // reader is no longer on this element.
            string value = child.ReadElementContentAsString();
            if (name == "LocalPort")
            {
                // Int32.Parse throws FormatException for text such as "abc" or an empty element,
                // and OverflowException for "9999999999". Leading and trailing spaces are
                // accepted, so " 22 " becomes 22.
                connection.LocalPort = Int32.Parse(value);
                return;
            }

            if (name == "Port")
            {
                connection.Port = Int32.Parse(value);
                return;
            }

            if (name == "ProxyPort")
            {
                connection.ProxyPort = Int32.Parse(value);
                return;
            }
        }

        private static void ImportProxyTunnelConnectionMacForStringTypes(ProxyTunnelConnectionMac connection, XmlReader child)
        {
            string name = child.Name;
            // String properties take the element text exactly as read. An empty element such as
            // <Host/> sets the property to an empty string, not null.
            string value = child.ReadElementContentAsString();
            if (name == "Host")
            {
                connection.Host = value;
                return;
            }

            if (name == "LocalHost")
            {
                connection.LocalHost = value;
                return;
            }

            if (name == "ProxyHost")
            {
                connection.ProxyHost = value;
                return;
            }

            // The stored password text is assigned unchanged; no conversion happens in this
            // method.
            if (name == "SafePassword")
            {
                connection.SafePassword = value;
                return;
            }

            if (name == "Username")
            {
                connection.Username = value;
                return;
            }
        }

        /// <summary>
        /// Sets the boolean properties of a PuttyConnection. Like the other setters, it consumes
        /// the element whether or not the name matches.
        /// </summary>
        private static void ImportPuttyConnectionPlatformProperty(PuttyConnection connection, XmlReader child)
        {
            string value = null;
            string name = child.Name;
            value = child.ReadElementContentAsString();
            if (name == "AlwaysAskForPassword")
            {
                // Boolean.Parse accepts "True" or "false" in any letter case, with surrounding
                // whitespace. It throws FormatException for "1", "yes" or an empty element, so
                // these values must be written as words.
                connection.AlwaysAskForPassword = Boolean.Parse(value);
                return;
            }

            if (name == "CloseWindowOnDisconnect")
            {
                connection.CloseWindowOnDisconnect = Boolean.Parse(value);
                return;
            }

            if (name == "EnhancedShortcuts")
            {
                connection.EnhancedShortcuts = Boolean.Parse(value);
                return;
            }

            if (name == "ExitCommandOnDisconnect")
            {
                connection.ExitCommandOnDisconnect = Boolean.Parse(value);
                return;
            }

            if (name == "ForceNonDestructiveBackspace")
            {
                connection.ForceNonDestructiveBackspace = Boolean.Parse(value);
                return;
            }

            if (name == "FullScreen")
            {
                connection.FullScreen = Boolean.Parse(value);
                return;
            }

            if (name == "IgnoreCursorKeyModeChange")
            {
                connection.IgnoreCursorKeyModeChange = Boolean.Parse(value);
                return;
            }

            if (name == "IgnoreSubstituteCharacter")
            {
                connection.IgnoreSubstituteCharacter = Boolean.Parse(value);
                return;
            }

            if (name == "ImplicitCarriageReturnInLineFeed")
            {
                connection.ImplicitCarriageReturnInLineFeed = Boolean.Parse(value);
                return;
            }

            if (name == "LocalEcho")
            {
                connection.LocalEcho = Boolean.Parse(value);
                return;
            }

            if (name == "PortableMode")
            {
                connection.PortableMode = Boolean.Parse(value);
                return;
            }

            if (name == "PrivateKeyPromptForPassPhrase")
            {
                connection.PrivateKeyPromptForPassPhrase = Boolean.Parse(value);
                return;
            }

            if (name == "ProxyBypassOnLocal")
            {
                connection.ProxyBypassOnLocal = Boolean.Parse(value);
                return;
            }

            if (name == "ScriptingEnterAfterCommand")
            {
                connection.ScriptingEnterAfterCommand = Boolean.Parse(value);
                return;
            }

            if (name == "ShowDebug")
            {
                connection.ShowDebug = Boolean.Parse(value);
                return;
            }

            if (name == "ShowRibbonRecordingButton")
            {
                connection.ShowRibbonRecordingButton = Boolean.Parse(value);
                return;
            }

            // The element name must match exactly, including letter case.
            // "SSHGatewayPromptForCredentials" and "SshAgentForwardingMac" use different
            // capitalisation, and the comparison is ordinal.
            if (name == "SshAgentForwardingMac")
            {
                connection.SshAgentForwardingMac = Boolean.Parse(value);
                return;
            }

            if (name == "SSHGatewayPromptForCredentials")
            {
                connection.SSHGatewayPromptForCredentials = Boolean.Parse(value);
                return;
            }

            if (name == "UseEmbeddedSession")
            {
                connection.UseEmbeddedSession = Boolean.Parse(value);
                return;
            }

            if (name == "UseProxy")
            {
                connection.UseProxy = Boolean.Parse(value);
                return;
            }

            if (name == "UseSession")
            {
                connection.UseSession = Boolean.Parse(value);
                return;
            }

            if (name == "UseSSHGateway")
            {
                connection.UseSSHGateway = Boolean.Parse(value);
                return;
            }

            if (name == "UseSystemProxy")
            {
                connection.UseSystemProxy = Boolean.Parse(value);
                return;
            }

            if (name == "Verbose")
            {
                connection.Verbose = Boolean.Parse(value);
                return;
            }
        }

        /// <summary>
        /// The binary session blob is stored in the XML as Base64 text.
        /// </summary>
        private static void ImportPuttyConnectionPlatformPropertyForByteArrayTypes(PuttyConnection connection, XmlReader child)
        {
            string name = child.Name;
            string value = child.ReadElementContentAsString();
            if (name == "SessionData")
            {
                // For example, "AQID" decodes to the bytes 1, 2, 3, and an empty element decodes
                // to an empty array. Text that is not valid Base64 throws FormatException.
                connection.SessionData = Convert.FromBase64String(value);
                return;
            }
        }

        private static void ImportPuttyConnectionForDoubleTypes(PuttyConnection connection, XmlReader child)
        {
            string name = child.Name;
            string value = child.ReadElementContentAsString();
            // FontSize is the only name handled here. Its text is converted by the ReadSingle
            // helper rather than parsed directly.
            if (name == "FontSize")
            {
                connection.FontSize = ReadSingle(value);
                return;
            }
        }

        /// <summary>
        /// Maps enum-valued PuTTY elements to their properties. Each name selects its own target
        /// enum type for LookupUtils.Lookup.
        /// </summary>
        private static void ImportPuttyConnectionForEnumTypes(PuttyConnection connection, XmlReader child)
        {
            string value = null;
            string name = child.Name;
            value = child.ReadElementContentAsString();
            if (name == "Application")
            {
                connection.Application = LookupUtils.Lookup<PuttyApplication>(value);
                return;
            }

            if (name == "AutoWrap")
            {
                connection.AutoWrap = LookupUtils.Lookup<TelnetAutoWrapMode>(value);
                return;
            }

            if (name == "BackspaceSequence")
            {
                connection.BackspaceSequence = LookupUtils.Lookup<TelnetBackspaceSequence>(value);
                return;
            }

            if (name == "BackspaceWrap")
            {
                connection.BackspaceWrap = LookupUtils.Lookup<TelnetAutoWrapMode>(value);
                return;
            }

            // The four colour properties and the two underline colours all share the TelnetColors
            // enum. ColorScheme uses a separate enum type.
            if (name == "ColorBackground")
            {
                connection.ColorBackground = LookupUtils.Lookup<TelnetColors>(value);
                return;
            }

            if (name == "ColorBold")
            {
                connection.ColorBold = LookupUtils.Lookup<TelnetColors>(value);
                return;
            }

            if (name == "ColorDoubleUnderline")
            {
                connection.ColorDoubleUnderline = LookupUtils.Lookup<TelnetColors>(value);
                return;
            }

            if (name == "ColorForeground")
            {
                connection.ColorForeground = LookupUtils.Lookup<TelnetColors>(value);
                return;
            }

            if (name == "ColorScheme")
            {
                connection.ColorScheme = LookupUtils.Lookup<TelnetColorScheme>(value);
                return;
            }

            if (name == "ColorSingleUnderline")
            {
                connection.ColorSingleUnderline = LookupUtils.Lookup<TelnetColors>(value);
                return;
            }

            if (name == "CursorKeyMode")
            {
                connection.CursorKeyMode = LookupUtils.Lookup<TelnetCursorKeyMode>(value);
                return;
            }

            if (name == "FunctionKeysMode")
            {
                connection.FunctionKeysMode = LookupUtils.Lookup<TelnetFunctionKeysMode>(value);
                return;
            }

            if (name == "HomeEndKeysMode")
            {
                connection.HomeEndKeysMode = LookupUtils.Lookup<TelnetHomeEndKeysMode>(value);
                return;
            }

            if (name == "InternetProtocol")
            {
                connection.InternetProtocol = LookupUtils.Lookup<InternetProtocol>(value);
                return;
            }

            if (name == "NewLineSequence")
            {
                connection.NewLineSequence = LookupUtils.Lookup<TelnetNewLineSequence>(value);
                return;
            }

            // PrivateKeyType and SSHGatewayPrivateKeyType both resolve through the same
            // PrivateKeyType enum, so the two keys accept the same set of values.
            if (name == "PrivateKeyType")
            {
                connection.PrivateKeyType = LookupUtils.Lookup<PrivateKeyType>(value);
                return;
            }

            if (name == "ProtocolType")
            {
                connection.ProtocolType = LookupUtils.Lookup<PuttyProtocolType>(value);
                return;
            }

            if (name == "ProxyAuthentication")
            {
                connection.ProxyAuthentication = LookupUtils.Lookup<ProxyAuthenticationType>(value);
                return;
            }

            // The element is named ProxyType here as in the Mac reader, but it resolves to
            // TelnetProxyType. Values valid for one connection type need not be valid for the
            // other.
            if (name == "ProxyType")
            {
                connection.ProxyType = LookupUtils.Lookup<TelnetProxyType>(value);
                return;
            }

            if (name == "RecordingMode")
            {
                connection.RecordingMode = LookupUtils.Lookup<TelnetRecordingMode>(value);
                return;
            }

            if (name == "SSHGatewayCredentialSource")
            {
                connection.SSHGatewayCredentialSource = LookupUtils.Lookup<ToolCredentialSource>(value);
                return;
            }

            if (name == "SSHGatewayPrivateKeyType")
            {
                connection.SSHGatewayPrivateKeyType = LookupUtils.Lookup<PrivateKeyType>(value);
                return;
            }
        }

        /// <summary>
        /// Integer PuTTY properties, parsed with Int32.Parse under the same rules as the Mac
        /// setter. No range is checked here: a Port of -1 or 70000 is stored as given.
        /// </summary>
        private static void ImportPuttyConnectionForIntTypes(PuttyConnection connection, XmlReader child)
        {
            string name = child.Name;
            string value = child.ReadElementContentAsString();
            if (name == "HistoryMaxLength")
            {
                connection.HistoryMaxLength = Int32.Parse(value);
                return;
            }

            if (name == "KeepAliveInterval")
            {
                connection.KeepAliveInterval = Int32.Parse(value);
                return;
            }

            if (name == "MinimumDiffieHellmanKeySize")
            {
                connection.MinimumDiffieHellmanKeySize = Int32.Parse(value);
                return;
            }

            // Port and ProxyPort also exist in the Mac setter. Each setter writes only to the
            // connection object passed to it.
            if (name == "Port")
            {
                connection.Port = Int32.Parse(value);
                return;
            }

            if (name == "ProxyPort")
            {
                connection.ProxyPort = Int32.Parse(value);
                return;
            }

            if (name == "ScriptingDelay")
            {
                connection.ScriptingDelay = Int32.Parse(value);
                return;
            }

            if (name == "SessionPort")
            {
                connection.SessionPort = Int32.Parse(value);
                return;
            }

            if (name == "SockPort")
            {
                connection.SockPort = Int32.Parse(value);
                return;
            }

            if (name == "Speed")
            {
                connection.Speed = Int32.Parse(value);
                return;
            }

            if (name == "SSHGatewayPort")
            {
                connection.SSHGatewayPort = Int32.Parse(value);
                return;
            }

            if (name == "SshLocalPort")
            {
                connection.SshLocalPort = Int32.Parse(value);
                return;
            }

            if (name == "SshRemotePort")
            {
                connection.SshRemotePort = Int32.Parse(value);
                return;
            }

            // Timeout is the last name tested. An integer element not listed here is read and
            // dropped without being logged, unlike names that are missing from the property table.
            if (name == "Timeout")
            {
                connection.Timeout = Int32.Parse(value);
                return;
            }
        }
    }
}
