/*
 * Builds terminal and terminal-server connection objects from XML by walking a forward-only
 * XmlReader through the children of a connection element. Each property element's name is looked
 * up in a name-to-type table, then handed to the setter for that type (int, string, string array,
 * complex, bool or enum), which finds the matching property by name and assigns the parsed
 * content. The two property loops share one rule: a setter that has already moved the reader past
 * its element sets an "advanced" flag, so the loop does not call Read again and skip the next
 * sibling. Each loop stops at the end tag named by parentElementName. Port-forward lists are
 * collected into arrays.
 */
using System.Collections.Generic;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Called only after the type lookup classed the current element as Int, so the reader must
        /// stand on that element's start tag. The content is always read, even when the name
        /// matches no branch; an unmatched name therefore consumes the element and is dropped
        /// without logging.
        /// </summary>
        private static void SetTerminalConnectionPropertyInt(TerminalConnection terminalConnection, XmlReader xmlReader)
        {
            string name = xmlReader.Name;
            // ReadElementContentAsString returns the element's text and leaves the reader on the
            // node after the end tag. For example, for <HostPort>22</HostPort> content is "22" and
            // the reader moves to the next sibling. The call throws if the element holds child
            // elements.
            string content = xmlReader.ReadElementContentAsString();

            if (name == "AfterConnectMacroDelay")
            {
                // Each branch casts the Parse result to int, so every int property goes through
                // the shared Parse helper.
                terminalConnection.AfterConnectMacroDelay = (int)Parse(content);
            }

            else if (name == "BeforeDisconnectMacroDelay")
            {
                terminalConnection.BeforeDisconnectMacroDelay = (int)Parse(content);
            }

            else if (name == "FontSize")
            {
                terminalConnection.FontSize = (int)Parse(content);
            }

            else if (name == "FontSizeMac")
            {
                terminalConnection.FontSizeMac = (int)Parse(content);
            }

            else if (name == "HostPort")
            {
                terminalConnection.HostPort = (int)Parse(content);
            }

            else if (name == "MaxScrollbackLines")
            {
                terminalConnection.MaxScrollbackLines = (int)Parse(content);
            }

            else if (name == "PasswordDelay")
            {
                terminalConnection.PasswordDelay = (int)Parse(content);
            }

            else if (name == "PrivateKeyPassPhraseDelay")
            {
                terminalConnection.PrivateKeyPassPhraseDelay = (int)Parse(content);
            }

            else if (name == "ProxyHostPort")
            {
                terminalConnection.ProxyHostPort = (int)Parse(content);
            }

            else if (name == "ReconnectDelay")
            {
                terminalConnection.ReconnectDelay = (int)Parse(content);
            }

            else if (name == "SerialDataBits")
            {
                terminalConnection.SerialDataBits = (int)Parse(content);
            }

            else if (name == "SerialSpeed")
            {
                terminalConnection.SerialSpeed = (int)Parse(content);
            }

            else if (name == "SerialStopBits")
            {
                terminalConnection.SerialStopBits = (int)Parse(content);
            }

            else if (name == "SSHGatewayPort")
            {
                terminalConnection.SSHGatewayPort = (int)Parse(content);
            }

            else if (name == "TCPKeepaliveInterval")
            {
                terminalConnection.TCPKeepaliveInterval = (int)Parse(content);
            }

            else if (name == "VerbosityLevelMac")
            {
                terminalConnection.VerbosityLevelMac = (int)Parse(content);
            }
        }

        /// <summary>
        /// Works like the int setter, but content is assigned without conversion. Values under the
        /// Safe-prefixed names are stored exactly as read, with no transformation at this point.
        /// </summary>
        private static void SetTerminalConnectionPropertyString(TerminalConnection terminalConnection, XmlReader xmlReader)
        {
            string name = xmlReader.Name;
            // An empty element such as <Domain/> yields an empty string rather than null, so the
            // matching property becomes "".
            string content = xmlReader.ReadElementContentAsString();

            if (name == "Domain")
            {
                terminalConnection.Domain = content;
            }

            else if (name == "DoubleClickDelimiters")
            {
                terminalConnection.DoubleClickDelimiters = content;
            }

            else if (name == "ExpectedPasswordPrompt")
            {
                terminalConnection.ExpectedPasswordPrompt = content;
            }

            else if (name == "ExpectedUserPrompt")
            {
                terminalConnection.ExpectedUserPrompt = content;
            }

            else if (name == "Font")
            {
                terminalConnection.Font = content;
            }

            else if (name == "FontMac")
            {
                terminalConnection.FontMac = content;
            }

            else if (name == "Host")
            {
                terminalConnection.Host = content;
            }

            else if (name == "LinkedProxyID")
            {
                terminalConnection.LinkedProxyID = content;
            }

            else if (name == "LogPath")
            {
                terminalConnection.LogPath = content;
            }

            else if (name == "OverrideTerminalName")
            {
                terminalConnection.OverrideTerminalName = content;
            }

            else if (name == "PrivateKeyFileName")
            {
                terminalConnection.PrivateKeyFileName = content;
            }

            else if (name == "ProxyCredentialConnectionID")
            {
                terminalConnection.ProxyCredentialConnectionID = content;
            }

            else if (name == "ProxyExcludedHosts")
            {
                terminalConnection.ProxyExcludedHosts = content;
            }

            else if (name == "ProxyHost")
            {
                terminalConnection.ProxyHost = content;
            }

            else if (name == "ProxyTelnetCommand")
            {
                terminalConnection.ProxyTelnetCommand = content;
            }

            else if (name == "ProxyUsername")
            {
                terminalConnection.ProxyUsername = content;
            }

            else if (name == "RemoteCommand")
            {
                terminalConnection.RemoteCommand = content;
            }

            else if (name == "SafePassword")
            {
                terminalConnection.SafePassword = content;
            }

            else if (name == "SafePrivateKeyData")
            {
                terminalConnection.SafePrivateKeyData = content;
            }

            else if (name == "SafePrivateKeyPassPhrase")
            {
                terminalConnection.SafePrivateKeyPassPhrase = content;
            }

            else if (name == "SafeProxyPassword")
            {
                terminalConnection.SafeProxyPassword = content;
            }

            else if (name == "SafeSSHGatewayPassword")
            {
                terminalConnection.SafeSSHGatewayPassword = content;
            }

            else if (name == "SafeSSHGatewayPrivateKeyData")
            {
                terminalConnection.SafeSSHGatewayPrivateKeyData = content;
            }

            else if (name == "SafeSSHGatewayPrivateKeyPassPhrase")
            {
                terminalConnection.SafeSSHGatewayPrivateKeyPassPhrase = content;
            }

            else if (name == "SerialLine")
            {
                terminalConnection.SerialLine = content;
            }

            else if (name == "SSHGatewayCredentialConnectionGroup")
            {
                terminalConnection.SSHGatewayCredentialConnectionGroup = content;
            }

            else if (name == "SSHGatewayCredentialConnectionID")
            {
                terminalConnection.SSHGatewayCredentialConnectionID = content;
            }

            else if (name == "SSHGatewayCredentialDynamicDescription")
            {
                terminalConnection.SSHGatewayCredentialDynamicDescription = content;
            }

            else if (name == "SSHGatewayCredentialDynamicValue")
            {
                terminalConnection.SSHGatewayCredentialDynamicValue = content;
            }

            else if (name == "SSHGatewayHost")
            {
                terminalConnection.SSHGatewayHost = content;
            }

            else if (name == "SSHGatewayPrivateKeyConnectionID")
            {
                terminalConnection.SSHGatewayPrivateKeyConnectionID = content;
            }

            else if (name == "SSHGatewayPrivateKeyFileName")
            {
                terminalConnection.SSHGatewayPrivateKeyFileName = content;
            }

            else if (name == "SSHGatewayUsername")
            {
                terminalConnection.SSHGatewayUsername = content;
            }

            else if (name == "Username")
            {
                terminalConnection.Username = content;
            }

            else if (name == "X11AuthorityFilePath")
            {
                terminalConnection.X11AuthorityFilePath = content;
            }

            else if (name == "X11DisplayLocation")
            {
                terminalConnection.X11DisplayLocation = content;
            }
        }

        /// <summary>
        /// ReadStringArray runs before the name is checked, so the array element is consumed even
        /// when none of the four macro names matches. Where that helper leaves the reader decides
        /// what the outer loop's next Read lands on.
        /// </summary>
        private static void SetTerminalConnectionPropertyArray(TerminalConnection terminalConnection, XmlReader xmlReader)
        {
            string name = xmlReader.Name;
            string[] content = ReadStringArray(xmlReader);

            if (name == "AfterConnectMacros")
            {
                terminalConnection.AfterConnectMacros = content;
            }

            else if (name == "AfterConnectMacrosMore")
            {
                terminalConnection.AfterConnectMacrosMore = content;
            }

            else if (name == "BeforeDisconnectMacros")
            {
                terminalConnection.BeforeDisconnectMacros = content;
            }

            else if (name == "BeforeDisconnectMacrosMore")
            {
                terminalConnection.BeforeDisconnectMacrosMore = content;
            }
        }

        /// <summary>
        /// Of the complex properties, only PortForwards is recognised. For any other name the
        /// reader is left on the element's start tag.
        /// </summary>
        private static void SetTerminalConnectionPropertyComplexe(TerminalConnection terminalConnection, XmlReader xmlReader)
        {
            // A self-closing <PortForwards/> has no children and no end tag, so it is left alone
            // and the property keeps its existing value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            if (xmlReader.Name == "PortForwards")
            {
                terminalConnection.PortForwards = ReadPortForwards(xmlReader);
            }
        }

        /// <summary>
        /// Reads child elements of a TerminalConnection element until that element's end tag.
        /// parentElementName lets the same loop serve a wrapper with a different name. The reader
        /// must start on the parent's start tag.
        /// </summary>
        private static void SetTerminalConnectionProperty(XmlReader xmlReader, TerminalConnection terminalConnection, string parentElementName = "TerminalConnection")
        {
            // A self-closing parent has no end tag. Without this return, the loop would read on
            // into the following siblings and treat them as properties.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // The advanced flag records that a setter already moved the reader onto the next node.
            // For example, after <FontSize>10</FontSize> the reader already stands on the
            // following element, and calling Read again would skip it.
            bool finish = false;
            bool advanced = false;
            // The loop also ends when Read returns false at the end of the stream, so truncated
            // input returns quietly with whatever was set so far.
            while (!finish && (advanced || xmlReader.Read()))
            {
                // The flag is cleared before each dispatch, so only the branch that runs now
                // decides whether the next pass calls Read.
                advanced = false;
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        // The element name is resolved against s_terminalConnectionProperties.
                        // Names not in that table fall through to the default branch.
                        switch (GetPropertyTypeByName(s_terminalConnectionProperties, xmlReader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                SetTerminalConnectionPropertyBool(terminalConnection, xmlReader);
                                advanced = true;
                                break;

                            case ConnectionLoaderPropertyType.Enum:
                                SetTerminalConnectionPropertyEnum(terminalConnection, xmlReader);
                                advanced = true;
                                break;

                            case ConnectionLoaderPropertyType.Int:
                                // The Int setter reads the element content, which moves the reader
                                // past the end tag onto the next node, so the outer Read is not
                                // called for that node.
                                SetTerminalConnectionPropertyInt(terminalConnection, xmlReader);
                                advanced = true;
                                break;

                            // The Complex and StringArray branches leave advanced false, so the
                            // next pass calls Read before looking at a node. Changing where their
                            // helpers stop the reader changes which node is processed next.
                            case ConnectionLoaderPropertyType.Complex:
                                SetTerminalConnectionPropertyComplexe(terminalConnection, xmlReader);
                                break;

                            case ConnectionLoaderPropertyType.StringArray:
                                SetTerminalConnectionPropertyArray(terminalConnection, xmlReader);
                                break;

                            case ConnectionLoaderPropertyType.String:
                                SetTerminalConnectionPropertyString(terminalConnection, xmlReader);
                                advanced = true;
                                break;

                            default:
                                // Unknown names are logged and then skipped as a whole subtree.
                                // Skip leaves the reader on the node after the element's end tag,
                                // which is why advanced is set.
                                LogUnknownProperty(xmlReader.Name);
                                xmlReader.Skip();
                                advanced = true;
                                break;
                        }
                        break;

                    case XmlNodeType.EndElement:
                        // End tags of nested elements are ignored. Only an end tag whose name
                        // equals parentElementName ends the loop.
                        if (xmlReader.Name == parentElementName)
                        {
                            finish = true;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// AutoRefresh is the only bool handled. Any other bool-typed name has its content consumed
        /// and discarded.
        /// </summary>
        private static void SetTerminalServerConnectionPropertyBool(TerminalServerConnection terminalServerConnection, XmlReader xmlReader)
        {
            string name = xmlReader.Name;
            string content = xmlReader.ReadElementContentAsString();

            if (name == "AutoRefresh")
            {
                // ParseBool turns the element text into the flag's value.
                terminalServerConnection.AutoRefresh = ParseBool(content);
            }
        }

        /// <summary>
        /// Note that the user name element here is spelled UserName, unlike Username in the
        /// terminal setter. The name must match exactly for the branch to run.
        /// </summary>
        private static void SetTerminalServerConnectionPropertyString(TerminalServerConnection terminalServerConnection, XmlReader xmlReader)
        {
            string name = xmlReader.Name;
            string content = xmlReader.ReadElementContentAsString();

            if (name == "Domain")
            {
                terminalServerConnection.Domain = content;
            }

            else if (name == "Host")
            {
                terminalServerConnection.Host = content;
            }

            else if (name == "SafePassword")
            {
                terminalServerConnection.SafePassword = content;
            }

            else if (name == "UserName")
            {
                terminalServerConnection.UserName = content;
            }
        }

        /// <summary>
        /// Same reading loop as the terminal one, with only String and Bool properties and a
        /// different lookup table.
        /// </summary>
        private static void SetTerminalServerConnectionProperty(XmlReader xmlReader, TerminalServerConnection terminalServerConnection, string parentElementName = "TerminalServerConnection")
        {
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            bool finish = false;
            bool advanced = false;
            while (!finish && (advanced || xmlReader.Read()))
            {
                advanced = false;
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Set before dispatch because every branch (both setters through
                        // ReadElementContentAsString, and the default through Skip) leaves the
                        // reader on the node after the element.
                        advanced = true;
                        switch (GetPropertyTypeByName(s_terminalServerConnectionProperties, xmlReader.Name))
                        {
                            case ConnectionLoaderPropertyType.String:
                                SetTerminalServerConnectionPropertyString(terminalServerConnection, xmlReader);
                                break;

                            case ConnectionLoaderPropertyType.Bool:
                                SetTerminalServerConnectionPropertyBool(terminalServerConnection, xmlReader);
                                break;

                            default:
                                LogUnknownProperty(xmlReader.Name);
                                xmlReader.Skip();
                                break;
                        }
                        break;

                    case XmlNodeType.EndElement:
                        if (xmlReader.Name == parentElementName)
                        {
                            finish = true;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Collects one PortForward per child element. An empty &lt;PortForwards/&gt; gives a
        /// zero-length array, not null.
        /// </summary>
        private static PortForward[] ReadPortForwardsProperty(XmlReader xmlReader)
        {
            if (xmlReader.IsEmptyElement)
            {
                return new PortForward[0];
            }

            List<PortForward> collection = new List<PortForward>();

            // Reads nodes after the list's start tag. Text and whitespace nodes match neither case
            // and are passed over.
            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        // A fresh PortForward is filled by SetPortForwardProperty from the
                        // reader's current element before it is added, so items keep document
                        // order.
                        var item = new PortForward();
                        SetPortForwardProperty(xmlReader, item);
                        collection.Add(item);
                        break;

                    case XmlNodeType.EndElement:
                        // The first end tag this loop sees returns the list, so the end tags of
                        // items must be consumed inside SetPortForwardProperty.
                        return collection.ToArray();
                }
            }

            // Reached only when the stream ends before a closing tag. The items gathered so far
            // are still returned.
            return collection.ToArray();
        }
    }
}
