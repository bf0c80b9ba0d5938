/*
 * Reads the child elements of one saved connection from XML into a RunAsConnection, S3Connection
 * or ScpConnection object, and reads ScreenConnect boolean and enum values, as part of the static
 * ConnectionLoaderManager. Each ReadXConnection method walks the reader from the connection's
 * start element to its matching end tag. For each child element it asks ConvertPropType which
 * value kind that name has in the connection's name map, then hands the reader to the ReadBoolean,
 * ReadEnum, ReadInt or ReadString overload for that connection type. Those overloads capture the
 * element name, consume its text and set the property of the same name. The XmlReader is the
 * shared state: every handler leaves it on the node after the element, and the walkers' advanced
 * flag depends on that.
 */
using System;
using System.Linq;
using System.Xml;
using System.Diagnostics;
using System.Collections.Concurrent;
using System.IO;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        #region Read RunAs connection

        /// <summary>
        /// Sets CredentialSource from the element's text. Any other name routed here as an Enum
        /// kind still has its content consumed, and the value is dropped without a debug line.
        /// </summary>
        private static void ReadCredentialSource(RunAsConnection connection, XmlReader item)
        {
            // The name must be taken first, because ReadElementContentAsString leaves the reader
            // on the node after the end tag, where Name belongs to a different node.
            string name = item.Name;
            // ReadElementContentAsString requires the reader to sit on an element and throws
            // XmlException if that element has child elements, so a known name wrapping nested
            // markup stops the whole load instead of being skipped.
            string content = item.ReadElementContentAsString();

            if (name == "CredentialSource")
            {
                connection.CredentialSource = EnumHelper.StringToEnum<RunAsCredentialSource>(content);
            }
        }
        
        /// <summary>
        /// Copies the element's text into one of four RunAs string properties. Content is read for
        /// every name, so the reader always ends past the element, which the caller's loop relies
        /// on. A name outside this chain is discarded silently rather than reaching the caller's
        /// logged skip.
        /// </summary>
        private static void ReadString(RunAsConnection connection, XmlReader item)
        {
            string name = item.Name;
            string content = item.ReadElementContentAsString();

            if (name == "CredentialConnectionID")
            {
                connection.CredentialConnectionID = content;
            }
            else if (name == "Domain")
            {
                connection.Domain = content;
            }
            else if (name == "SafePassword")
            {
                connection.SafePassword = content;
            }
            else if (name == "UserName")
            {
                connection.UserName = content;
            }
        }

        /// <summary>
        /// Fills connection from the children of the element the reader is currently on; that start
        /// element is the precondition. The name argument is the end tag that stops the loop, so it
        /// must equal the start element's name. Otherwise the walk runs on through the parent's
        /// content until the input ends.
        /// </summary>
        private static void ReadRunAsConnection(XmlReader reader, RunAsConnection connection, string name = "RunAsConnection")
        {
            // A self-closing element such as <RunAsConnection/> produces no end tag, so the loop
            // would never see name and would read into the parent's following nodes. Returning
            // here leaves every property at its previous value.
            if (reader.IsEmptyElement)
            {
                return;
            }

            bool done = false;
            // True when the reader already sits on a node that has not been examined. Each
            // handler, and Skip, consumes a whole element and stops on the next node, so calling
            // Read again would step over that node, which may be the next sibling or the closing
            // tag itself. Example: for <A>x</A><B>y</B>, handling A leaves the reader on B's start
            // tag, and the next pass handles B without a Read.
            bool advanced = false;
            // The loop also ends when Read returns false at the end of input, so a truncated
            // document returns with the properties read so far.
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                // Text, whitespace and comment nodes match no case, leaving advanced false so the
                // next pass calls Read.
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Set before the dispatch because every branch below moves the reader,
                        // including the default's Skip.
                        advanced = true;
                        // A name missing from the map, or mapped to a kind this connection has no
                        // reader for, such as Int here, reaches the default branch.
                        switch (ConvertPropType(s_runAsConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                {
                                    // Bool-kind names go to the ReadBoolean overload picked by the
                                    // RunAsConnection parameter type.
                                    ReadBoolean(connection, reader);
                                }
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                {
                                    ReadCredentialSource(connection, reader);
                                }
                                break;
                            case ConnectionLoaderPropertyType.String:
                                {
                                    ReadString(connection, reader);
                                }
                                break;
                            default:
                                // Unrecognised names reach only the debug output. Skip then moves
                                // past the element and any children it has, so unexpected nested
                                // markup does not stop the load.
                                System.Diagnostics.Debug.WriteLine(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        {
                            // Only the end tag whose name equals name ends the walk; any other end
                            // tag is passed over and the next pass reads on.
                            if (reader.Name == name)
                            {
                                done = true;
                            }
                        }
                        break;
                }
            }
        }
        #endregion

        #region Read S3 connection

        /// <summary>
        /// The text is converted with ConvertToBool before the name is tested, so conversion runs
        /// even for a name none of the three branches takes.
        /// </summary>
        private static void ReadBoolean(S3Connection connection, XmlReader item)
        {
            string name = item.Name;
            string content = item.ReadElementContentAsString();
            bool value = ConvertToBool(content);

            if (name == "LargeIconsForRoot")
            {
                connection.LargeIconsForRoot = value;
            }
            else if (name == "ShowFilesInTreeView")
            {
                connection.ShowFilesInTreeView = value;
            }
            else if (name == "ShowLocalFiles")
            {
                connection.ShowLocalFiles = value;
            }
        }

        /// <summary>
        /// Two enum names, each converted with its own enum type. The reader is advanced whatever
        /// the name.
        /// </summary>
        private static void ReadEnum(S3Connection connection, XmlReader item)
        {
            string name = item.Name;
            string content = item.ReadElementContentAsString();

            if (name == "AmazonRegionEndpoint")
            {
                connection.AmazonRegionEndpoint = EnumHelper.StringToEnum<AmazonRegionEndpoint>(content);
            }
            else if (name == "S3Provider")
            {
                connection.S3Provider = EnumHelper.StringToEnum<S3ProviderType>(content);
            }
        }

        /// <summary>
        /// Six string properties, stored exactly as read with no transformation here; unmatched
        /// names are consumed and dropped.
        /// </summary>
        private static void ReadString(S3Connection connection, XmlReader item)
        {
            string name = item.Name;
            string content = item.ReadElementContentAsString();

            if (name == "AccessKeyId")
            {
                connection.AccessKeyId = content;
            }
            else if (name == "EndpointName")
            {
                connection.EndpointName = content;
            }
            else if (name == "ForcedBucket")
            {
                connection.ForcedBucket = content;
            }
            else if (name == "LocalPath")
            {
                connection.LocalPath = content;
            }
            else if (name == "SafeSecretAccessKeyID")
            {
                connection.SafeSecretAccessKeyID = content;
            }
            else if (name == "ServiceURL")
            {
                connection.ServiceURL = content;
            }
        }

        /// <summary>
        /// Same walk as ReadRunAsConnection, using the S3 map and the S3 overloads. It has no Int
        /// case, so a name the map marks as Int is logged and skipped like an unknown one.
        /// </summary>
        private static void ReadS3Connection(XmlReader reader, S3Connection connection, string name = "S3Connection")
        {
            // A self-closing <S3Connection/> has no end tag to stop the loop, so the method
            // returns with the connection unchanged.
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
                        // Every handler below, and Skip, leaves the reader on the following node,
                        // so the next pass must not call Read.
                        advanced = true;
                        // This uses the S3 name map. A name absent from it is logged and skipped.
                        switch (ConvertPropType(s_s3ConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                {
                                    ReadBoolean(connection, reader);
                                }
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                {
                                    ReadEnum(connection, reader);
                                }
                                break;
                            case ConnectionLoaderPropertyType.String:
                                {
                                    ReadString(connection, reader);
                                }
                                break;
                            default:
                                System.Diagnostics.Debug.WriteLine(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        {
                            // A name that differs from the start element's name means this end tag
                            // is never matched and the walk continues to the end of input.
                            if (reader.Name == name)
                            {
                                done = true;
                            }
                        }
                        break;
                }
            }
        }

        #endregion

        #region Read Scp connection
        /// <summary>
        /// Fifteen boolean flags, each set from ConvertToBool's result for the element's text; a
        /// name outside the chain is consumed and ignored.
        /// </summary>
        private static void ReadBoolean(ScpConnection connection, XmlReader item)
        {
            string name = item.Name;
            string content = item.ReadElementContentAsString();
            bool value = ConvertToBool(content);

            if (name == "AllowCopy")
            {
                connection.AllowCopy = value;
            }
            else if (name == "AlwaysAskForPassword")
            {
                connection.AlwaysAskForPassword = value;
            }
            else if (name == "Anonymous")
            {
                connection.Anonymous = value;
            }
            else if (name == "ClearCommandChannel")
            {
                connection.ClearCommandChannel = value;
            }
            else if (name == "LogToFile")
            {
                connection.LogToFile = value;
            }
            else if (name == "PassiveMode")
            {
                connection.PassiveMode = value;
            }
            else if (name == "PrivateKeyPromptForPassPhrase")
            {
                connection.PrivateKeyPromptForPassPhrase = value;
            }
            else if (name == "ProxyBypassOnLocal")
            {
                connection.ProxyBypassOnLocal = value;
            }
            else if (name == "SecureTransfers")
            {
                connection.SecureTransfers = value;
            }
            else if (name == "ShowFilesInTreeView")
            {
                connection.ShowFilesInTreeView = value;
            }
            else if (name == "ShowHiddenFiles")
            {
                connection.ShowHiddenFiles = value;
            }
            else if (name == "ShowLocalFiles")
            {
                connection.ShowLocalFiles = value;
            }
            else if (name == "ShowLogs")
            {
                connection.ShowLogs = value;
            }
            else if (name == "UseProxy")
            {
                connection.UseProxy = value;
            }
            else if (name == "UseSshAuthenticationAgent")
            {
                connection.UseSshAuthenticationAgent = value;
            }
        }

        /// <summary>
        /// Three enum names; each converts the text with the enum type matching its property.
        /// </summary>
        private static void ReadEnum(ScpConnection connection, XmlReader item)
        {
            string name = item.Name;
            string content = item.ReadElementContentAsString();

            if (name == "PrivateKeyType")
            {
                connection.PrivateKeyType = EnumHelper.StringToEnum<PrivateKeyType>(content);
            }
            else if (name == "ProxyAuthentication")
            {
                connection.ProxyAuthentication = EnumHelper.StringToEnum<ProxyAuthenticationType>(content);
            }
            else if (name == "ProxyType")
            {
                connection.ProxyType = EnumHelper.StringToEnum<ProxyTunnelType>(content);
            }
        }

        /// <summary>
        /// Port, ProxyPort and VerboseLevel take the ConvertToInt result; the element is consumed
        /// before the name test, whatever the name.
        /// </summary>
        private static void ReadInt(ScpConnection connection, XmlReader item)
        {
            string name = item.Name;
            string content = item.ReadElementContentAsString();
            // Conversion runs before any name test, so it runs even for a name that sets no
            // property.
            int value = ConvertToInt(content);

            if (name == "Port")
            {
                connection.Port = value;
            }
            else if (name == "ProxyPort")
            {
                connection.ProxyPort = value;
            }
            else if (name == "VerboseLevel")
            {
                connection.VerboseLevel = value;
            }
        }

        /// <summary>
        /// Twenty string properties, stored as read. The chain is tested top to bottom, and each
        /// name appears once, so order does not change the outcome.
        /// </summary>
        private static void ReadString(ScpConnection connection, XmlReader item)
        {
            string name = item.Name;
            string content = item.ReadElementContentAsString();

            if (name == "CertificatePath")
            {
                connection.CertificatePath = content;
            }
            else if (name == "ProxyUrl")
            {
                connection.ProxyUrl = content;
            }
            else if (name == "Directory")
            {
                connection.Directory = content;
            }
            else if (name == "HomeDirectory")
            {
                connection.HomeDirectory = content;
            }
            else if (name == "Host")
            {
                connection.Host = content;
            }
            else if (name == "LocalPath")
            {
                connection.LocalPath = content;
            }
            else if (name == "LogPath")
            {
                connection.LogPath = content;
            }
            else if (name == "OtherParams")
            {
                connection.OtherParams = content;
            }
            else if (name == "PrivateKeyFileName")
            {
                connection.PrivateKeyFileName = content;
            }
            else if (name == "PrivateKeyOverrideUsername")
            {
                // This name and PrivateKeyUsernameOverride below are separate element names, and
                // each sets only its own property.
                connection.PrivateKeyOverrideUsername = content;
            }
            else if (name == "PrivateKeyUsernameOverride")
            {
                connection.PrivateKeyUsernameOverride = content;
            }
            else if (name == "ProxyDomain")
            {
                connection.ProxyDomain = content;
            }
            else if (name == "ProxyHost")
            {
                connection.ProxyHost = content;
            }
            else if (name == "ProxyUserName")
            {
                connection.ProxyUserName = content;
            }
            else if (name == "SafePassword")
            {
                connection.SafePassword = content;
            }
            else if (name == "SafePrivateKeyData")
            {
                connection.SafePrivateKeyData = content;
            }
            else if (name == "SafePrivateKeyOverridePassword")
            {
                connection.SafePrivateKeyOverridePassword = content;
            }
            else if (name == "SafePrivateKeyPassPhrase")
            {
                connection.SafePrivateKeyPassPhrase = content;
            }
            else if (name == "SafeProxyPassword")
            {
                connection.SafeProxyPassword = content;
            }
            else if (name == "UserName")
            {
                connection.UserName = content;
            }
        }

        /// <summary>
        /// The only walker in this document with an Int case, so SCP ports and verbosity are read
        /// as numbers rather than skipped.
        /// </summary>
        private static void ReadScpConnection(XmlReader reader, ScpConnection connection, string name = "ScpConnection")
        {
            // A self-closing <ScpConnection/> is returned from at once because no end tag would
            // follow it.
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
                        // Set before dispatch because each branch, the default's Skip included,
                        // moves the reader past the element.
                        advanced = true;
                        // This uses the SCP name map. A missing key, or a key mapped to an unhandled
                        // kind, falls to the logged skip.
                        switch (ConvertPropType(s_scpConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                {
                                    ReadBoolean(connection, reader);
                                }
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                {
                                    ReadEnum(connection, reader);
                                }
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                {
                                    // Int-kind names go to ReadInt, which handles Port, ProxyPort
                                    // and VerboseLevel.
                                    ReadInt(connection, reader);
                                }
                                break;
                            case ConnectionLoaderPropertyType.String:
                                {
                                    ReadString(connection, reader);
                                }
                                break;
                            default:
                                System.Diagnostics.Debug.WriteLine(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        {
                            // Only the end tag named by the name argument finishes the walk.
                            if (reader.Name == name)
                            {
                                done = true;
                            }
                        }
                        break;
                }
            }
        }

        #endregion
        #region Read ScreenConnect connection

        /// <summary>
        /// Six ScreenConnect boolean options, each set from the converted text; other names are
        /// consumed without effect.
        /// </summary>
        private static void ReadBoolean(ScreenConnectConnection connection, XmlReader item)
        {
            string name = item.Name;
            string content = item.ReadElementContentAsString();
            bool value = ConvertToBool(content);

            if (name == "AlwaysAskForPassword")
            {
                connection.AlwaysAskForPassword = value;
            }
            else if (name == "AlwaysAskForSession")
            {
                connection.AlwaysAskForSession = value;
            }
            else if (name == "AutoCreateSession")
            {
                connection.AutoCreateSession = value;
            }
            else if (name == "SessionNameAsFilter")
            {
                connection.SessionNameAsFilter = value;
            }
            else if (name == "TrustThisDevice")
            {
                connection.TrustThisDevice = value;
            }
            else if (name == "UseOneTimePassword")
            {
                connection.UseOneTimePassword = value;
            }
        }

        /// <summary>
        /// Six enum names, each parsed with its own enum type, Version included, so each property
        /// receives a value of its declared type.
        /// </summary>
        private static void ReadEnum(ScreenConnectConnection connection, XmlReader item)
        {
            string name = item.Name;
            string content = item.ReadElementContentAsString();

            if (name == "Action")
            {
                connection.Action = EnumHelper.StringToEnum<ScreenConnectAction>(content);
            }
            else if (name == "ConnectionType")
            {
                connection.ConnectionType = EnumHelper.StringToEnum<ScreenConnectConnectionType>(content);
            }
            else if (name == "SessionGroup")
            {
                connection.SessionGroup = EnumHelper.StringToEnum<ScreenConnectSessionGroup>(content);
            }
            else if (name == "SessionType")
            {
                connection.SessionType = EnumHelper.StringToEnum<ScreenConnectSessionType>(content);
            }
            else if (name == "UserDisplayName")
            {
                connection.UserDisplayName = EnumHelper.StringToEnum<ScreenConnectUserDisplayName>(content);
            }
            else if (name == "Version")
            {
                connection.Version = EnumHelper.StringToEnum<ScreenConnectVersion>(content);
            }
        }
        #endregion
    }
}
