/*
 * Reads connection settings from XML into existing objects through a forward-only XmlReader, for
 * connection meta information, PCAnywhere, playlist, PowerShell, proxy server and proxy tunnel
 * connections. Each Load method expects the reader on the container's start tag and walks its
 * child elements. It classifies each child through that type's static property table and hands it
 * to a typed setter, which matches the element name and assigns the converted content. The reader
 * position is the shared state: setters and Skip leave it on the next node, nested loaders leave
 * it on their own closing tag, and the advanced flag tracks which case applies. Each loop ends
 * when it meets the closing tag named by endElement.
 */
using Daldevel.RemoteDesktopManager.Business;
using System;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills an existing ConnectionMetaInformation from the children of the current element, so
        /// the reader must be on the container's start tag. endElement lets a caller use a
        /// different enclosing tag name. On return the reader sits on that closing tag and has not
        /// read past it, so the caller decides the next move.
        /// </summary>
        private static void LoadConnectionMetaInformation(System.Xml.XmlReader reader, ConnectionMetaInformation instance, string endElement = "ConnectionMetaInformation")
        {
            // An empty container such as <X/> has no children and produces no EndElement node.
            // Entering the loop would read on into sibling or parent content, so the method
            // returns and leaves the reader on the empty element.
            if (reader.IsEmptyElement)
            {
                return;
            }

            // readEnd becomes true only on the matching closing tag. advanced records that the
            // last handler already moved the reader onto the next unprocessed node.
            bool readEnd = false;
            bool advanced = false;
            // Read() is called only when no handler has moved the reader yet, because of the
            // short-circuit. A false result from Read at the end of the stream also ends the loop.
            while (!readEnd && (advanced || reader.Read()))
            {
                // Cleared on every pass so that a non-element node, such as whitespace or a
                // foreign end tag, falls through to a plain Read on the next pass.
                advanced = false;
                switch (reader.NodeType)
                {
                    case System.Xml.XmlNodeType.Element:
                        // Setters call ReadElementContentAsString and the default branch calls
                        // Skip, and both leave the reader on the node after the element. For
                        // <Host>a</Host><Port>1</Port>, reading Host lands on the Port start tag,
                        // and an extra Read would pass over Port unprocessed.
                        advanced = true;
                        // Any classification not listed below falls to the default branch.
                        switch (GetType(s_connectionMetaInformationProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                SetBool(instance, reader);
                                break;

                            case ConnectionLoaderPropertyType.Enum:
                                SetEnum(instance, reader);
                                break;

                            case ConnectionLoaderPropertyType.Int:
                                SetInt(instance, reader);
                                break;

                            case ConnectionLoaderPropertyType.NullableDateTime:
                                SetNullableDateTime(instance, reader);
                                break;

                            // SetComplex either returns early on an empty element without moving,
                            // or ends on the nested element's closing tag. In both cases the
                            // reader is still on the nested element, so advanced is reset and the
                            // next pass calls Read to move past it.
                            case ConnectionLoaderPropertyType.Complex:
                                SetComplex(instance, reader);
                                advanced = false;
                                break;
                            // Reset for the same reason as Complex: the string-array reader is not
                            // treated as having moved past its element, so the loop must Read once
                            // more before looking at the next node.
                            case ConnectionLoaderPropertyType.StringArray:
                                SetStringArray(instance, reader);
                                advanced = false;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                SetString(instance, reader);
                                break;

                            // Logs the element name and skips the whole element, including any
                            // children, so unknown content cannot be mistaken for this object's
                            // properties.
                            default:
                                LogProp(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case System.Xml.XmlNodeType.EndElement:
                        // Only the tag named by endElement ends the loop; closing tags of other
                        // elements are passed over by the next Read.
                        if (reader.Name == endElement)
                        {
                            readEnd = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The element name is saved before reading because ReadElementContentAsString moves the
        /// reader, and reader.Name would then describe the following node. If the name matches no
        /// branch, the content is still consumed and silently dropped.
        /// </summary>
        private static void SetProperty(PCAnywhereConnection instance, System.Xml.XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784915))
            {  // FileName
                instance.FileName = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401))
            {  // Host
                instance.Host = value;
                return;
            }
        }

        /// <summary>
        /// Same loop as the other loaders, but only the String classification is handled; every
        /// other classification is logged and skipped.
        /// </summary>
        private static void LoadPCAnywhereConnection(System.Xml.XmlReader reader, PCAnywhereConnection instance, string endElement = "PCAnywhereConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            bool readEnd = false;
            bool advanced = false;
            while (!readEnd && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (GetType(s_pcAnywhereConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.String:
                                // Routes to the PCAnywhereConnection overload of SetProperty,
                                // which always consumes the element, so advanced stays true.
                                SetProperty(instance, reader);
                                break;

                            default:
                                LogProp(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElement)
                        {
                            readEnd = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null for an empty element, discarding the passed instance, and otherwise fills
        /// the given playlist or a new one when none was passed. The dictionary loader receives the
        /// playlist itself as its target.
        /// </summary>
        private static ConnectionPlayList LoadConnectionPlayList(System.Xml.XmlReader reader, ConnectionPlayList instance)
        {
            if (reader.IsEmptyElement)
            {
                return null;
            }

            if (instance == null)
            {
                instance = new ConnectionPlayList();
            }

            // The same lookup argument that SetComplex matched is passed as the end tag, so the
            // dictionary loader stops on this element's own closing tag.
            LoadDictionnaryStringObject(reader, instance, A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816570));  // ConnectionPlaylist

            return instance;
        }

        /// <summary>
        /// Handles the single enum property of a playlist connection; the text is converted with
        /// ToEnum for that enum type.
        /// </summary>
        private static void SetProperty(PlayListConnection instance, System.Xml.XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816607))
            {  // DataSourceConnectionSource
                instance.DataSourceConnectionSource = ToEnum<DataSourceConnectionSource>(value);
                return;
            }
        }

        /// <summary>
        /// Checks for an empty element before the name test, so an empty nested element leaves the
        /// current playlist unchanged and never reaches the null return of LoadConnectionPlayList.
        /// The reader is not moved here, which the caller relies on when it resets advanced.
        /// </summary>
        private static void SetComplex(PlayListConnection instance, System.Xml.XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            if (reader.Name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816570))
            {  // ConnectionPlaylist
                // Passing the current playlist in means an existing instance is filled in place
                // and returned, and a new one is created only when the property was null.
                instance.ConnectionPlayList = LoadConnectionPlayList(reader, instance.ConnectionPlayList);
                return;
            }
        }

        /// <summary>
        /// Expects the reader on the start tag of a playlist connection. Enum children go to
        /// SetProperty and complex children to SetComplex, and anything else is logged and skipped.
        /// </summary>
        private static void LoadPlayListConnection(System.Xml.XmlReader reader, PlayListConnection instance, string endElement = "PlayListConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            bool readEnd = false;
            bool advanced = false;
            while (!readEnd && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (GetType(s_playListConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Enum:
                                SetProperty(instance, reader);
                                break;

                            case ConnectionLoaderPropertyType.Complex:
                                SetComplex(instance, reader);
                                // The nested playlist load leaves the reader on the nested closing
                                // tag, or on the empty element, so one more Read is needed.
                                advanced = false;
                                break;

                            default:
                                LogProp(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElement)
                        {
                            readEnd = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Each branch compares the saved name with a lookup result and returns on the first match,
        /// and StringToBool converts the text. A Bool-classified name that matches no branch is
        /// consumed and ignored.
        /// </summary>
        private static void SetBool(PowerShellConnection instance, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816660))
            {  // Debug
                instance.Debug = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816671))
            {  // IsEmbeddedScript
                instance.IsEmbeddedScript = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816704))
            {  // LoadRDMCmdLet
                instance.LoadRDMCmdLet = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816731))
            {  // NoExit
                instance.NoExit = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816744))
            {  // NoLogo
                instance.NoLogo = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816757))
            {  // NonInteractive
                instance.NonInteractive = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816786))
            {  // NoProfile
                instance.NoProfile = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816805))
            {  // ResizeWindow
                instance.ResizeWindow = StringToBool(value);
                return;
            }

            // This branch and the two that follow use lookup arguments from the same range as
            // other connection types rather than the adjacent ones, so their element names are
            // shared with those types.
            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784951))
            {  // Run64BitsMode
                instance.Run64BitsMode = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784978))
            {  // RunAsAdministrator
                instance.RunAsAdministrator = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(785015))
            {  // RunAsDifferentUser
                instance.RunAsDifferentUser = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816830))
            {  // Sta
                instance.Sta = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816837))
            {  // UseSessionCredentials
                instance.UseSessionCredentials = StringToBool(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781198))
            {  // UseSSL
                instance.UseSSL = StringToBool(value);
                return;
            }
        }

        /// <summary>
        /// The element content is read as one string and handed to DecompressBytes. The encoding it
        /// expects is defined by that helper, not here.
        /// </summary>
        private static void SetByteArray(PowerShellConnection instance, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816880))
            {  // EmbeddedScriptCompressed
                instance.EmbeddedScriptCompressed = DecompressBytes(value);
                return;
            }
        }

        /// <summary>
        /// Each branch converts the text with ToEnum for the enum type given in its call, and the
        /// generic argument fixes which enum is parsed.
        /// </summary>
        private static void SetEnum(PowerShellConnection instance, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(785196))
            {  // ExecutionMode
                instance.ExecutionMode = ToEnum<PowerShellExecutionMode>(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816929))
            {  // InputFormat
                instance.InputFormat = ToEnum<PowerShellInputFormat>(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816952))
            {  // OutputFormat
                instance.OutputFormat = ToEnum<PowerShellInputFormat>(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(816977))
            {  // PowerShellMode
                instance.PowerShellMode = ToEnum<PowerShellMode>(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817006))
            {  // RemoteConsoleConnectionMode
                instance.RemoteConsoleConnectionMode = ToEnum<PowerShellRemoteConsoleConnectionMode>(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(744257))
            {  // Version
                instance.Version = ToEnum<PowerShellVersion>(value);
                return;
            }
        }

        /// <summary>
        /// Ports are parsed with StringToInt2; the same lookup argument serves the Port setters of
        /// the proxy server and proxy tunnel types.
        /// </summary>
        private static void SetInt(PowerShellConnection instance, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784657))
            {  // Port
                instance.Port = StringToInt2(value);
                return;
            }
        }

        /// <summary>
        /// Values are stored exactly as read, with no trimming or conversion, including the
        /// SafePassword field. The first matching name wins, and unmatched names are dropped after
        /// their content is consumed.
        /// </summary>
        private static void SetString(PowerShellConnection instance, System.Xml.XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(785441))
            {  // Arguments
                instance.Arguments = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817061))
            {  // Command
                instance.Command = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817076))
            {  // ConfigurationName
                instance.ConfigurationName = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(777477))
            {  // Domain
                instance.Domain = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817111))
            {  // ExecutionPolicy
                instance.ExecutionPolicy = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784915))
            {  // FileName
                instance.FileName = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401))
            {  // Host
                instance.Host = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817142))
            {  // Other
                instance.Other = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851))
            {  // SafePassword
                instance.SafePassword = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(24124))
            {  // UserName
                instance.UserName = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802485))
            {  // WorkingDirectory
                instance.WorkingDirectory = value;
                return;
            }
        }

        /// <summary>
        /// Handles five classifications for a PowerShell connection. There is no Complex or
        /// StringArray branch, so elements classified that way are logged and skipped whole. All
        /// handled branches consume the element, so advanced stays true after each.
        /// </summary>
        private static void LoadPowerShellConnection(System.Xml.XmlReader reader, PowerShellConnection instance, string endElement = "PowerShellConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            bool readEnd = false;
            bool advanced = false;
            while (!readEnd && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (GetType(s_powerShellConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                SetBool(instance, reader);
                                break;

                            case ConnectionLoaderPropertyType.ByteArray:
                                // SetByteArray reads the element content just as the other setters
                                // do, so advanced stays true.
                                SetByteArray(instance, reader);
                                break;

                            case ConnectionLoaderPropertyType.Enum:
                                SetEnum(instance, reader);
                                break;

                            case ConnectionLoaderPropertyType.Int:
                                SetInt(instance, reader);
                                break;

                            case ConnectionLoaderPropertyType.String:
                                SetString(instance, reader);
                                break;

                            default:
                                LogProp(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElement)
                        {
                            readEnd = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the single integer property of a proxy server connection; other Int-classified
        /// names are read and discarded.
        /// </summary>
        private static void SetInt(ProxyServerConnection instance, System.Xml.XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784657))
            {  // Port
                instance.Port = StringToInt2(value);
                return;
            }
        }

        /// <summary>
        /// Fills the host of a proxy server connection from the element text, unchanged.
        /// </summary>
        private static void SetString(ProxyServerConnection instance, System.Xml.XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401))
            {  // Host
                instance.Host = value;
                return;
            }
        }

        /// <summary>
        /// Expects the reader on the start tag of a proxy server connection. String and Int
        /// children go to their setters, and the check order of the two cases does not matter
        /// because each reads only its own element.
        /// </summary>
        private static void LoadProxyServerConnection(System.Xml.XmlReader reader, ProxyServerConnection instance, string endElement = "ProxyServerConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            bool readEnd = false;
            bool advanced = false;
            while (!readEnd && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (GetType(s_proxyServerConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.String:
                                SetString(instance, reader);
                                break;

                            case ConnectionLoaderPropertyType.Int:
                                SetInt(instance, reader);
                                break;

                            default:
                                LogProp(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElement)
                        {
                            readEnd = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Converts the proxy type text with ToEnum. An unmatched Enum-classified name is consumed
        /// and ignored.
        /// </summary>
        private static void SetEnum(ProxyTunnelConnection instance, System.Xml.XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(808527))
            {  // ProxyType
                instance.ProxyType = ToEnum<ProxyTunnelType>(value);
                return;
            }
        }

        /// <summary>
        /// Three integer properties of a tunnel, each parsed with StringToInt2. Port uses the same
        /// lookup argument as the PowerShell and proxy server Port setters.
        /// </summary>
        private static void SetInt(ProxyTunnelConnection instance, System.Xml.XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817153))
            {  // LocalPort
                instance.LocalPort = StringToInt2(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784657))
            {  // Port
                instance.Port = StringToInt2(value);
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782940))
            {  // ProxyPort
                instance.ProxyPort = StringToInt2(value);
                return;
            }
        }

        /// <summary>
        /// Host, local host, proxy host, password and user name are stored as read. The user name
        /// property here is spelled Username, unlike the UserName of PowerShellConnection, so the
        /// two setters are not interchangeable.
        /// </summary>
        private static void SetString(ProxyTunnelConnection instance, System.Xml.XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401))
            {  // Host
                instance.Host = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817172))
            {  // LocalHost
                instance.LocalHost = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(809090))
            {  // ProxyHost
                instance.ProxyHost = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851))
            {  // SafePassword
                instance.SafePassword = value;
                return;
            }

            if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784272))
            {  // Username
                instance.Username = value;
                return;
            }
        }
    }
}
