/*
 * Turns XML elements into property values on web, WebDAV, Windows Virtual PC and XenServer
 * connection objects. Each loop method walks the children of a connection element and asks
 * GetPropertyType, using that type's property table, what kind each child is. It then hands the
 * child to a per-kind reader, which captures the element name, consumes the element's text and
 * assigns the matching property through a switch. The loops and the readers share one XmlReader,
 * and its position is the state passed between them. When a reader has already consumed its
 * element, it tells the loop not to call Read() again. Unknown elements are logged and skipped,
 * and a loop stops at the end tag named by endElementName.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.IO;
    using System.Xml;

    public static partial class ConnectionLoaderManager
    {
        #region WebConnection

        /// <summary>
        /// Handles each web element the property table classes as String. The name is captured
        /// before reading because ReadElementContentAsString moves the reader past the end tag,
        /// after which reader.Name describes the following node. A name classed String that this
        /// switch does not list still has its content consumed, and is then dropped without a log
        /// entry.
        /// </summary>
        private static void ReadWebConnectionStringProperty(WebConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            // For `<UserName>admin</UserName>` this returns "admin" and leaves the reader on the
            // node after `</UserName>`. A self-closing `<UserName/>` yields an empty string.
            string value = reader.ReadElementContentAsString();

            switch (name)
            {
                case "CustomJavaScript":
                    connection.CustomJavaScript = value;
                    break;
                case "Domain":
                    connection.Domain = value;
                    break;
                case "DomainControlId":
                    connection.DomainControlId = value;
                    break;
                case "FormId":
                    connection.FormId = value;
                    break;
                case "LanguageCode":
                    connection.LanguageCode = value;
                    break;
                case "MobileDomainControlId":
                    connection.MobileDomainControlId = value;
                    break;
                case "MobileFormId":
                    connection.MobileFormId = value;
                    break;
                case "MobileOTPControlId":
                    connection.MobileOTPControlId = value;
                    break;
                case "MobilePasswordControlId":
                    connection.MobilePasswordControlId = value;
                    break;
                case "MobileSubmitControlId":
                    connection.MobileSubmitControlId = value;
                    break;
                case "MobileUserNameControlId":
                    connection.MobileUserNameControlId = value;
                    break;
                case "OTPControlId":
                    connection.OTPControlId = value;
                    break;
                case "OTPCredentialId":
                    connection.OTPCredentialId = value;
                    break;
                case "PasswordControlId":
                    connection.PasswordControlId = value;
                    break;
                case "ProxyCredentialConnectionGroup":
                    connection.ProxyCredentialConnectionGroup = value;
                    break;
                case "ProxyCredentialConnectionID":
                    connection.ProxyCredentialConnectionID = value;
                    break;
                case "ProxyCredentialDynamicDescription":
                    connection.ProxyCredentialDynamicDescription = value;
                    break;
                case "ProxyCredentialDynamicValue":
                    connection.ProxyCredentialDynamicValue = value;
                    break;
                case "ProxyDomain":
                    connection.ProxyDomain = value;
                    break;
                case "ProxyExcludedList":
                    connection.ProxyExcludedList = value;
                    break;
                case "ProxyUrl":
                    connection.ProxyUrl = value;
                    break;
                case "ProxyUsername":
                    connection.ProxyUsername = value;
                    break;
                case "RegularExpression":
                    connection.RegularExpression = value;
                    break;
                // The Safe* values are assigned as the raw element text, exactly like the other
                // strings here.
                case "SafeOTPKey":
                    connection.SafeOTPKey = value;
                    break;
                case "SafePassword":
                    connection.SafePassword = value;
                    break;
                case "SafeProxyPassword":
                    connection.SafeProxyPassword = value;
                    break;
                case "SubmitControlId":
                    connection.SubmitControlId = value;
                    break;
                case "UserName":
                    connection.UserName = value;
                    break;
                case "UserNameControlId":
                    connection.UserNameControlId = value;
                    break;
            }
        }

        /// <summary>
        /// Unlike the other kinds, this one reads nested content. The loop sets advanced back to
        /// false after it, so the next Read() moves on from wherever this method leaves the reader.
        /// An empty element returns at once with the reader still on it, and the loop's Read() then
        /// steps past it.
        /// </summary>
        private static void ReadWebConnectionComplexProperty(WebConnection connection, XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            // Only CustomAutoFillHtmlItems is handled. A non-empty complex element with another
            // name is left unread, so the loop continues into its child nodes.
            if (reader.Name == "CustomAutoFillHtmlItems")
            {
                connection.CustomAutoFillHtmlItems = ReadCustomAutoFillHtmlItems(reader);
            }
        }

        /// <summary>
        /// Fills connection from the children of the element the reader is on when called, and
        /// stops at the end tag named endElementName. The default matches the usual wrapper
        /// element, and a caller can pass another name to run the same loop over a differently
        /// named element.
        /// </summary>
        private static void ReadWebConnection(XmlReader reader, WebConnection connection, string endElementName = "WebConnection")
        {
            // A self-closing element has no matching EndElement node. Without this return, the
            // loop would read on into sibling and parent nodes looking for one.
            if (reader.IsEmptyElement)
            {
                return;
            }

            bool done = false;
            // advanced records that the previous step already moved the reader onto the next
            // unprocessed node. Calling Read() at that point would skip that node: with two
            // adjacent elements such as `<A>1</A><B>2</B>`, B would never be examined.
            bool advanced = false;
            // Short-circuit evaluation means Read() is called only when nothing has advanced the
            // reader. A false return from Read() at the end of input also ends the loop.
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                // Text, whitespace, comments and other node types match no case and are passed
                // over by the next Read().
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        // The table's kind picks the typed reader, and that reader's switch picks
                        // the property, so a name is assigned only if the reader chosen for it
                        // lists it.
                        switch (GetPropertyType(s_webConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ReadWebConnectionBoolProperty(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ReadWebConnectionEnumProperty(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ReadWebConnectionIntProperty(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Complex:
                                ReadWebConnectionComplexProperty(connection, reader);
                                // Reset so the loop calls Read() before examining the next node,
                                // since the complex reader does not mark its own position as
                                // already advanced.
                                advanced = false;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ReadWebConnectionStringProperty(connection, reader);
                                break;
                            default:
                                // Skip consumes the unknown element with all its children and
                                // stops on the following node, which is why advanced stays true in
                                // this branch as well.
                                LogUnknownProperty(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        // Only the matching end tag stops the loop; end tags of nested content,
                        // such as those inside a complex property, are passed over. The reader is
                        // left on this end tag for the caller.
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        #endregion

        #region WebDavConnection

        /// <summary>
        /// Follows the same capture-name-then-consume pattern as the web string reader, but each
        /// value goes through ParseBool before assignment. An unlisted name is consumed and
        /// ignored.
        /// </summary>
        private static void ReadWebDavConnectionBoolProperty(WebDavConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (name)
            {
                case "AllowCopy":
                    connection.AllowCopy = ParseBool(value);
                    break;
                case "AlwaysAskForPassword":
                    connection.AlwaysAskForPassword = ParseBool(value);
                    break;
                case "Anonymous":
                    connection.Anonymous = ParseBool(value);
                    break;
                case "ClearCommandChannel":
                    connection.ClearCommandChannel = ParseBool(value);
                    break;
                case "CommandReplyLogEnabled":
                    connection.CommandReplyLogEnabled = ParseBool(value);
                    break;
                case "LogToFile":
                    connection.LogToFile = ParseBool(value);
                    break;
                case "PrivateKeyPromptForPassPhrase":
                    connection.PrivateKeyPromptForPassPhrase = ParseBool(value);
                    break;
                case "ProxyBypassOnLocal":
                    connection.ProxyBypassOnLocal = ParseBool(value);
                    break;
                case "SecureTransfers":
                    connection.SecureTransfers = ParseBool(value);
                    break;
                case "ShowFilesInTreeView":
                    connection.ShowFilesInTreeView = ParseBool(value);
                    break;
                case "ShowLocalFiles":
                    connection.ShowLocalFiles = ParseBool(value);
                    break;
                case "SshAlwaysAskForPassword":
                    connection.SshAlwaysAskForPassword = ParseBool(value);
                    break;
                case "UseProxy":
                    connection.UseProxy = ParseBool(value);
                    break;
                case "UseSshAuthenticationAgent":
                    connection.UseSshAuthenticationAgent = ParseBool(value);
                    break;
                case "UseSsl":
                    connection.UseSsl = ParseBool(value);
                    break;
                case "UseWebDavOverSsh":
                    connection.UseWebDavOverSsh = ParseBool(value);
                    break;
            }
        }

        private static void ReadWebDavConnectionEnumProperty(WebDavConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (name)
            {
                case "PrivateKeyType":
                    // Each enum property is parsed into its own enum type through the generic
                    // ParseEnum, so the type argument here must match the property's declared enum
                    // type.
                    connection.PrivateKeyType = ParseEnum<PrivateKeyType>(value);
                    break;
                case "ProxyAuthentication":
                    connection.ProxyAuthentication = ParseEnum<ProxyAuthenticationType>(value);
                    break;
                case "ProxyType":
                    connection.ProxyType = ParseEnum<ProxyTunnelType>(value);
                    break;
            }
        }

        /// <summary>
        /// For example, `&lt;Port&gt;8080&lt;/Port&gt;` gives name "Port" and value "8080", which
        /// ParseInt converts before it is set on Port; the reader then sits after `&lt;/Port&gt;`.
        /// </summary>
        private static void ReadWebDavConnectionIntProperty(WebDavConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (name)
            {
                case "Port":
                    connection.Port = ParseInt(value);
                    break;
                case "ProxyPort":
                    connection.ProxyPort = ParseInt(value);
                    break;
                case "SshPort":
                    connection.SshPort = ParseInt(value);
                    break;
                case "VerboseLevel":
                    connection.VerboseLevel = ParseInt(value);
                    break;
            }
        }

        /// <summary>
        /// String WebDAV properties, including the Safe* credential fields, are assigned the
        /// element text unchanged. An unlisted name is consumed and discarded.
        /// </summary>
        private static void ReadWebDavConnectionStringProperty(WebDavConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (name)
            {
                case "CertificatePath":
                    connection.CertificatePath = value;
                    break;
                case "Directory":
                    connection.Directory = value;
                    break;
                case "HomeDirectory":
                    connection.HomeDirectory = value;
                    break;
                case "Host":
                    connection.Host = value;
                    break;
                case "LocalPath":
                    connection.LocalPath = value;
                    break;
                case "LogPath":
                    connection.LogPath = value;
                    break;
                case "OtherParams":
                    connection.OtherParams = value;
                    break;
                case "PrivateKeyFileName":
                    connection.PrivateKeyFileName = value;
                    break;
                case "PrivateKeyOverrideUsername":
                    connection.PrivateKeyOverrideUsername = value;
                    break;
                // PrivateKeyOverrideUsername and PrivateKeyUsernameOverride are distinct element
                // names, each set on its own property.
                case "PrivateKeyUsernameOverride":
                    connection.PrivateKeyUsernameOverride = value;
                    break;
                case "ProxyDomain":
                    connection.ProxyDomain = value;
                    break;
                case "ProxyHost":
                    connection.ProxyHost = value;
                    break;
                case "ProxyUserName":
                    connection.ProxyUserName = value;
                    break;
                case "SafePassword":
                    connection.SafePassword = value;
                    break;
                case "SafePrivateKeyData":
                    connection.SafePrivateKeyData = value;
                    break;
                case "SafePrivateKeyOverridePassword":
                    connection.SafePrivateKeyOverridePassword = value;
                    break;
                case "SafePrivateKeyPassPhrase":
                    connection.SafePrivateKeyPassPhrase = value;
                    break;
                case "SafeProxyPassword":
                    connection.SafeProxyPassword = value;
                    break;
                case "SafeSshPassword":
                    connection.SafeSshPassword = value;
                    break;
                case "SshHost":
                    connection.SshHost = value;
                    break;
                case "SshUserName":
                    connection.SshUserName = value;
                    break;
                case "UserName":
                    connection.UserName = value;
                    break;
            }
        }

        /// <summary>
        /// Same loop as the web reader, but it has no Complex branch. An element the WebDAV table
        /// classes as Complex therefore reaches the default case and is logged and skipped.
        /// </summary>
        private static void ReadWebDavConnection(XmlReader reader, WebDavConnection connection, string endElementName = "WebDavConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            bool done = false;
            bool advanced = false;
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (GetPropertyType(s_webDavConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ReadWebDavConnectionBoolProperty(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ReadWebDavConnectionEnumProperty(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ReadWebDavConnectionIntProperty(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ReadWebDavConnectionStringProperty(connection, reader);
                                break;
                            default:
                                LogUnknownProperty(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        #endregion

        #region WindowsVirtualPCConnection

        /// <summary>
        /// Only MachineName is mapped; any other String-classed name is consumed and discarded.
        /// </summary>
        private static void ReadWindowsVirtualPCConnectionStringProperty(WindowsVirtualPCConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == "MachineName")
            {
                connection.MachineName = value;
            }
        }

        private static void ReadWindowsVirtualPCConnection(XmlReader reader, WindowsVirtualPCConnection connection, string endElementName = "WindowsVirtualPCConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            bool done = false;
            bool advanced = false;
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        // This loop accepts only the String kind. Bool, Int or any other kind from
                        // the table goes to the else branch and is logged and skipped like an
                        // unknown name.
                        if (GetPropertyType(s_windowsVirtualPCConnectionProperties, reader.Name) == ConnectionLoaderPropertyType.String)
                        {
                            ReadWindowsVirtualPCConnectionStringProperty(connection, reader);
                        }
                        else
                        {
                            LogUnknownProperty(reader.Name);
                            reader.Skip();
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        #endregion

        #region XenServerConnection

        /// <summary>
        /// Port is the only integer XenServer property handled. Other names classed Int have their
        /// content read and dropped, and the reader ends after the element either way.
        /// </summary>
        private static void ReadXenServerConnectionIntProperty(XenServerConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == "Port")
            {
                connection.Port = ParseInt(value);
            }
        }

        /// <summary>
        /// Host, SafePassword and UserName are stored as raw text. As with the other typed readers,
        /// the element is fully consumed, so a calling loop must not call Read() before examining
        /// the next node.
        /// </summary>
        private static void ReadXenServerConnectionStringProperty(XenServerConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (name)
            {
                case "Host":
                    connection.Host = value;
                    break;
                case "SafePassword":
                    connection.SafePassword = value;
                    break;
                case "UserName":
                    connection.UserName = value;
                    break;
            }
        }

        #endregion
    }
}
