/*
 * Reads Citrix and command-line connection settings from XML into CitrixConnection and
 * CmdConnection objects, and reads a list of web auto-fill items. Each Load overload walks the
 * child elements of one connection element. For each child it asks GetPropertyType which kind of
 * value that name has in the connection's property table, then hands the element to the matching
 * typed loader. Each typed loader reads the element's text, finds the streaming-helper constant
 * equal to the captured name and sets that one property, converting with ToInt, ToBool or ToEnum
 * or assigning the text directly. The typed loaders leave the reader on the next node, so the Load
 * loops track whether another Read is needed. The caller must place the reader on the connection's
 * start element before calling Load.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using CodeProject.Business.Remote.Connection;
    using CodeProject.Business.Remote.Connection.Item;
    using CodeProject.Business.Security;
    using CodeProject.Data.Streaming;
    using CodeProject.Data.StringProperty;
    using CodeProject.Manager;
    using Daldevel.RemoteDesktopManager.Data;
    using Daldevel.RemoteDesktopManager.Resources;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Sets one integer property of the Citrix connection from the current element, converting
        /// the text with ToInt. The element is consumed even when its name matches no constant. An
        /// unknown name therefore loses its value but still leaves the reader on the following
        /// node, which the Load loop depends on.
        /// </summary>
        private static void LoadCitrixConnectionIntNode(CitrixConnection connection, XmlReader reader)
        {
            // The name must be captured before reading the content. ReadElementContentAsString
            // moves the reader past the end tag, so reader.Name would then belong to the next node.
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            // Names are compared with ordinal, case-sensitive string equality. An element whose
            // name differs from a constant only in letter case matches nothing, and its value is
            // dropped.
            if (name == CitrixConnectionStreamingHelper.Constants.Port)
                connection.Port = ToInt(value);
            else if (name == CitrixConnectionStreamingHelper.Constants.AutomaticRefreshTime)
                connection.AutomaticRefreshTime = ToInt(value);
            else if (name == CitrixConnectionStreamingHelper.Constants.DelayedRefreshTime)
                connection.DelayedRefreshTime = ToInt(value);
            else if (name == CitrixConnectionStreamingHelper.Constants.OTPTimeStep)
                connection.OTPTimeStep = ToInt(value);
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyPort)
                connection.ProxyPort = ToInt(value);
            else if (name == CitrixConnectionStreamingHelper.Constants.ResubmitTimeout)
                connection.ResubmitTimeout = ToInt(value);
            else if (name == CitrixConnectionStreamingHelper.Constants.ZoomFactor)
                connection.ZoomFactor = ToInt(value);
        }

        /// <summary>
        /// Copies the element's text unchanged into one string property of the Citrix connection.
        /// An empty element still assigns its property, with an empty string, because
        /// ReadElementContentAsString returns String.Empty for it.
        /// </summary>
        private static void LoadCitrixConnectionStringNode(CitrixConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            // The properties whose names start with Safe, such as SafePassword, SafeOTPKey and
            // SafeProxyPassword, get the stored text as it is. Nothing in this method transforms
            // it.
            if (name == CitrixConnectionStreamingHelper.Constants.ApplicationName)
                connection.ApplicationName = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ApplicationPath)
                connection.ApplicationPath = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ApplicationWorkingFolder)
                connection.ApplicationWorkingFolder = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ClientIni)
                connection.ClientIni = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ConfigFileName)
                connection.ConfigFileName = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.CustomUserNameControlId)
                connection.CustomUserNameControlId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.EmbeddedConfiguration)
                connection.EmbeddedConfiguration = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.FileName)
                connection.FileName = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.Host)
                connection.Host = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ServerIni)
                connection.ServerIni = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.Url)
                connection.Url = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.CustomJavaScript)
                connection.CustomJavaScript = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.Domain)
                connection.Domain = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.DomainControlId)
                connection.DomainControlId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.FormId)
                connection.FormId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.LanguageCode)
                connection.LanguageCode = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobileDomainControlId)
                connection.MobileDomainControlId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobileFormId)
                connection.MobileFormId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobileOTPControlId)
                connection.MobileOTPControlId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobilePasswordControlId)
                connection.MobilePasswordControlId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobileSubmitControlId)
                connection.MobileSubmitControlId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobileUserNameControlId)
                connection.MobileUserNameControlId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.OTPControlId)
                connection.OTPControlId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.OTPCredentialId)
                connection.OTPCredentialId = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyCredentialConnectionGroup)
                connection.ProxyCredentialConnectionGroup = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyCredentialConnectionID)
                connection.ProxyCredentialConnectionID = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyCredentialDynamicDescription)
                connection.ProxyCredentialDynamicDescription = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyCredentialDynamicValue)
                connection.ProxyCredentialDynamicValue = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyDomain)
                connection.ProxyDomain = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyExcludedList)
                connection.ProxyExcludedList = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyUrl)
                connection.ProxyUrl = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyUsername)
                connection.ProxyUsername = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.RegularExpression)
                connection.RegularExpression = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.SafeOTPKey)
                connection.SafeOTPKey = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.SafePassword)
                connection.SafePassword = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.SafeProxyPassword)
                connection.SafeProxyPassword = value;
            else if (name == CitrixConnectionStreamingHelper.Constants.UserName)
                connection.UserName = value;
        }

        /// <summary>
        /// Handles elements that have child structure. Unlike the other typed loaders, it can
        /// return without moving the reader, so Load sets its read flag again after calling it.
        /// </summary>
        private static void LoadCitrixConnectionComplexNode(CitrixConnection connection, XmlReader reader)
        {
            // An empty complex element has no children to read. Returning here leaves the reader
            // on it, and the next Read in Load steps past it.
            if (reader.IsEmptyElement)
                return;

            // Only CustomAutoFillHtmlItems is recognised here, and its items are built by
            // ReadCustomAutoFillHtmlItems. A non-empty complex element with any other name is left
            // unread at its start tag.
            if (reader.Name == CitrixConnectionStreamingHelper.Constants.CustomAutoFillHtmlItems)
                connection.CustomAutoFillHtmlItems = ReadCustomAutoFillHtmlItems(reader);
        }

        /// <summary>
        /// Fills a CitrixConnection from the children of the element the reader is on. It stops at
        /// the end tag named by connectionType, or when the input runs out.
        /// </summary>
        private static void Load(XmlReader reader, CitrixConnection connection, string connectionType = "CitrixConnection")
        {
            // A self-closing connection element has no children. Reading on would walk into
            // whatever follows it, so the connection keeps its existing values.
            if (reader.IsEmptyElement)
                return;

            bool endLoad = false;
            // When readNext is false, the reader is already on an unprocessed node, and the loop
            // must look at it before calling Read again.
            bool readNext = true;

            // Short-circuit order matters: reader.Read() runs only when readNext is true. The loop
            // ends when the closing tag is found or Read returns false at the end of input.
            while (endLoad == false && (readNext == false || reader.Read()))
            {
                // Defaults to true, so text, whitespace, comments and the end tags of nested
                // elements are followed by a Read.
                readNext = true;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Trace for Port then Host: the Int loader reads Port's text and leaves
                        // the reader on the Host start tag. With readNext false, the next
                        // iteration sees Host directly. Calling Read there would jump inside Host
                        // and lose its value.
                        readNext = false;
                        // The property-type lookup decides which typed loader handles the element.
                        // Each loader consumes the element fully and leaves the reader on the
                        // following node, which is then handled without another Read.
                        switch (GetPropertyType(s_citrixConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                LoadCitrixConnectionBoolNode(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.ByteArray:
                                LoadCitrixConnectionByteArrayNode(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                LoadCitrixConnectionEnumNode(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                LoadCitrixConnectionIntNode(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Complex:
                                LoadCitrixConnectionComplexNode(connection, reader);
                                // The complex loader may leave the reader on the element it was
                                // given, for example an empty one. Forcing a Read stops that same
                                // element from being dispatched again forever.
                                readNext = true;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                LoadCitrixConnectionStringNode(connection, reader);
                                break;
                            // Covers names missing from the property table and any property type
                            // without a Citrix loader. The name is traced and the element ignored.
                            default:
                                TraceInvalidPropertyType(reader.Name);
                                // Skip moves past the element and all its children onto the next
                                // node. That is why readNext stays false for this case too.
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        // Only the end tag whose name matches connectionType finishes loading. An
                        // end tag with another name, such as one left inside an unread complex
                        // element, is passed over. The reader is left on the matching end tag.
                        if (reader.Name == connectionType)
                        {
                            endLoad = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sets one boolean option of the command connection by running the element text through
        /// ToBool. Element names not listed are read and discarded.
        /// </summary>
        private static void LoadCmdConnectionBoolNode(CmdConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == CmdConnectionStreamingHelper.Constants.Run64BitsMode)
                connection.Run64BitsMode = ToBool(value);
            else if (name == CmdConnectionStreamingHelper.Constants.RunAsAdministrator)
                connection.RunAsAdministrator = ToBool(value);
            else if (name == CmdConnectionStreamingHelper.Constants.RunAsDifferentUser)
                connection.RunAsDifferentUser = ToBool(value);
            else if (name == CmdConnectionStreamingHelper.Constants.RunAsNetOnly)
                connection.RunAsNetOnly = ToBool(value);
            else if (name == CmdConnectionStreamingHelper.Constants.UseDefaultWorkingDirectory)
                connection.UseDefaultWorkingDirectory = ToBool(value);
            else if (name == CmdConnectionStreamingHelper.Constants.UseShellExecute)
                connection.UseShellExecute = ToBool(value);
        }

        /// <summary>
        /// Converts the element text with ToEnum into the enum type of the matching property.
        /// Capture mode and execution mode each have their own type, and the five parameter
        /// data-type slots share CmdParamDataType.
        /// </summary>
        private static void LoadCmdConnectionEnumNode(CmdConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == CmdConnectionStreamingHelper.Constants.CaptureOutputMode)
                connection.CaptureOutputMode = ToEnum<CommandLineCaptureOutputMode>(value);
            else if (name == CmdConnectionStreamingHelper.Constants.ExecutionMode)
                connection.ExecutionMode = ToEnum<CommandLineExecutionMode>(value);
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter1DataType)
                connection.Parameter1DataType = ToEnum<CmdParamDataType>(value);
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter2DataType)
                connection.Parameter2DataType = ToEnum<CmdParamDataType>(value);
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter3DataType)
                connection.Parameter3DataType = ToEnum<CmdParamDataType>(value);
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter4DataType)
                connection.Parameter4DataType = ToEnum<CmdParamDataType>(value);
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter5DataType)
                connection.Parameter5DataType = ToEnum<CmdParamDataType>(value);
        }

        /// <summary>
        /// EmbeddedWaitTime is the only integer property handled. Any other name classed as Int is
        /// consumed and ignored.
        /// </summary>
        private static void LoadCmdConnectionIntNode(CmdConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == CmdConnectionStreamingHelper.Constants.EmbeddedWaitTime)
                connection.EmbeddedWaitTime = ToInt(value);
        }

        /// <summary>
        /// Copies the element text unchanged into one string property of the command connection.
        /// This covers the five parameter labels, the five Safe default values, and the process,
        /// argument, credential and capture-path settings.
        /// </summary>
        private static void LoadCmdConnectionStringNode(CmdConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (name == CmdConnectionStreamingHelper.Constants.Arguments)
                connection.Arguments = value;
            else if (name == CmdConnectionStreamingHelper.Constants.CaptureOutputFilePath)
                connection.CaptureOutputFilePath = value;
            else if (name == CmdConnectionStreamingHelper.Constants.Domain)
                connection.Domain = value;
            else if (name == CmdConnectionStreamingHelper.Constants.Host)
                connection.Host = value;
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter1Label)
                connection.Parameter1Label = value;
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter2Label)
                connection.Parameter2Label = value;
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter3Label)
                connection.Parameter3Label = value;
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter4Label)
                connection.Parameter4Label = value;
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter5Label)
                connection.Parameter5Label = value;
            else if (name == CmdConnectionStreamingHelper.Constants.ProcessName)
                connection.ProcessName = value;
            else if (name == CmdConnectionStreamingHelper.Constants.SafeParam1Default)
                connection.SafeParam1Default = value;
            else if (name == CmdConnectionStreamingHelper.Constants.SafeParam2Default)
                connection.SafeParam2Default = value;
            else if (name == CmdConnectionStreamingHelper.Constants.SafeParam3Default)
                connection.SafeParam3Default = value;
            else if (name == CmdConnectionStreamingHelper.Constants.SafeParam4Default)
                connection.SafeParam4Default = value;
            else if (name == CmdConnectionStreamingHelper.Constants.SafeParam5Default)
                connection.SafeParam5Default = value;
            else if (name == CmdConnectionStreamingHelper.Constants.SafePassword)
                connection.SafePassword = value;
            else if (name == CmdConnectionStreamingHelper.Constants.UserName)
                connection.UserName = value;
        }

        /// <summary>
        /// Works like the Citrix overload, except that the flag has the opposite meaning: advanced
        /// is true when the reader already stands on an unprocessed node. There are no Complex or
        /// ByteArray cases, so if the Cmd property table returns those types, the element goes to
        /// default and is skipped.
        /// </summary>
        private static void Load(XmlReader reader, CmdConnection connection, string connectionType = "CmdConnection")
        {
            if (reader.IsEmptyElement)
                return;

            bool endLoad = false;
            // Starts as false so the first iteration calls Read to move from the connection's
            // start tag to its first child.
            bool advanced = false;

            while (endLoad == false && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Each branch below consumes the whole element, through a typed loader or
                        // through Skip. The next node is already current, so the next loop test
                        // must not call Read.
                        advanced = true;
                        switch (GetPropertyType(s_cmdConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                LoadCmdConnectionBoolNode(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                LoadCmdConnectionEnumNode(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                LoadCmdConnectionIntNode(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                LoadCmdConnectionStringNode(connection, reader);
                                break;
                            // Unknown names and unsupported types are traced, and Skip moves past
                            // the whole element including any children.
                            default:
                                TraceInvalidPropertyType(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        // The loop ends only on the end tag named connectionType. Nested end tags
                        // with other names just cause the next Read.
                        if (reader.Name == connectionType)
                        {
                            endLoad = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an array of auto-fill items from the children of the current element. Each child
        /// element becomes one WebCustomAutoFillHtmlItem.
        /// </summary>
        private static WebCustomAutoFillHtmlItem[] LoadCustomAutoFillHtmlItems(XmlReader reader)
        {
            // An empty list element returns a zero-length array rather than null, so callers can
            // enumerate the result directly.
            if (reader.IsEmptyElement)
                return new WebCustomAutoFillHtmlItem[0];

            List<WebCustomAutoFillHtmlItem> webItems = new List<WebCustomAutoFillHtmlItem>();

            // Unlike the Load loops, this loop calls Read every time. That is correct only while
            // each item's Load stops on a node that has already been handled, not on the next
            // unread one.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        WebCustomAutoFillHtmlItem dataSourceItem = new WebCustomAutoFillHtmlItem();
                        // WebCustomAutoFillHtmlItem.APPLICATION_ID is passed in the position where
                        // the overloads shown here take the name of the closing tag that ends
                        // loading.
                        Load(reader, dataSourceItem, WebCustomAutoFillHtmlItem.APPLICATION_ID);
                        webItems.Add(dataSourceItem);
                        break;
                    case XmlNodeType.EndElement:
                        // The first end tag reached here is treated as the close of the list. This
                        // holds only while each item's Load consumes its own end tag.
                        return webItems.ToArray();
                }
            }

            // Reached only if the input ends before the list's end tag. The items collected so far
            // are still returned.
            return webItems.ToArray();
        }
    }
}
