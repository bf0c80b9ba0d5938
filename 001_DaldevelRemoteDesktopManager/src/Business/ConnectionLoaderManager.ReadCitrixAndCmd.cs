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
        private static void LoadCitrixConnectionIntNode(CitrixConnection cn, XmlReader xr)
        {
            // The name must be captured before reading the content. ReadElementContentAsString
            // moves the reader past the end tag, so xr.Name would then belong to the next node.
            string name = xr.Name;
            // This consumes the whole element. A self-closing element gives an empty string, and
            // an element that has child elements throws.
            string val = xr.ReadElementContentAsString();

            // A name with no match here has already had its value consumed, so it is dropped
            // without a trace.
            if (name == CitrixConnectionStreamingHelper.Constants.Port)
                cn.Port = ToInt(val);
            else if (name == CitrixConnectionStreamingHelper.Constants.AutomaticRefreshTime)
                cn.AutomaticRefreshTime = ToInt(val);
            else if (name == CitrixConnectionStreamingHelper.Constants.DelayedRefreshTime)
                cn.DelayedRefreshTime = ToInt(val);
            else if (name == CitrixConnectionStreamingHelper.Constants.OTPTimeStep)
                cn.OTPTimeStep = ToInt(val);
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyPort)
                cn.ProxyPort = ToInt(val);
            else if (name == CitrixConnectionStreamingHelper.Constants.ResubmitTimeout)
                cn.ResubmitTimeout = ToInt(val);
            else if (name == CitrixConnectionStreamingHelper.Constants.ZoomFactor)
                cn.ZoomFactor = ToInt(val);
        }

        /// <summary>
        /// This follows the same pattern as the int loader. The element name is taken first, then
        /// the content is consumed, then the matching property gets the raw text unchanged.
        /// </summary>
        private static void LoadCitrixConnectionStringNode(CitrixConnection cn, XmlReader xr)
        {
            // This is read before the content call for the same reason as in the int loader: the
            // reader moves past the end tag.
            string name = xr.Name;
            string val = xr.ReadElementContentAsString();

            if (name == CitrixConnectionStreamingHelper.Constants.ApplicationName)
                cn.ApplicationName = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ApplicationPath)
                cn.ApplicationPath = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ApplicationWorkingFolder)
                cn.ApplicationWorkingFolder = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ClientIni)
                cn.ClientIni = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ConfigFileName)
                cn.ConfigFileName = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.CustomUserNameControlId)
                cn.CustomUserNameControlId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.EmbeddedConfiguration)
                cn.EmbeddedConfiguration = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.FileName)
                cn.FileName = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.Host)
                cn.Host = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ServerIni)
                cn.ServerIni = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.Url)
                cn.Url = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.CustomJavaScript)
                cn.CustomJavaScript = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.Domain)
                cn.Domain = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.DomainControlId)
                cn.DomainControlId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.FormId)
                cn.FormId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.LanguageCode)
                cn.LanguageCode = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobileDomainControlId)
                cn.MobileDomainControlId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobileFormId)
                cn.MobileFormId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobileOTPControlId)
                cn.MobileOTPControlId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobilePasswordControlId)
                cn.MobilePasswordControlId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobileSubmitControlId)
                cn.MobileSubmitControlId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.MobileUserNameControlId)
                cn.MobileUserNameControlId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.OTPControlId)
                cn.OTPControlId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.OTPCredentialId)
                cn.OTPCredentialId = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyCredentialConnectionGroup)
                cn.ProxyCredentialConnectionGroup = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyCredentialConnectionID)
                cn.ProxyCredentialConnectionID = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyCredentialDynamicDescription)
                cn.ProxyCredentialDynamicDescription = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyCredentialDynamicValue)
                cn.ProxyCredentialDynamicValue = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyDomain)
                cn.ProxyDomain = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyExcludedList)
                cn.ProxyExcludedList = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyUrl)
                cn.ProxyUrl = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.ProxyUsername)
                cn.ProxyUsername = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.RegularExpression)
                cn.RegularExpression = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.SafeOTPKey)
                cn.SafeOTPKey = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.SafePassword)
                cn.SafePassword = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.SafeProxyPassword)
                cn.SafeProxyPassword = val;
            else if (name == CitrixConnectionStreamingHelper.Constants.UserName)
                cn.UserName = val;
        }

        /// <summary>
        /// This handles properties whose value is a nested element tree rather than plain text.
        /// </summary>
        private static void LoadCitrixConnectionComplexNode(CitrixConnection cn, XmlReader xr)
        {
            // A self-closing element has no children and no end tag. Returning here leaves the
            // property at its current value, and the caller's next Read moves on to the following
            // sibling.
            if (xr.IsEmptyElement)
                return;

            // The list reader consumes everything up to this element's own end tag, so the caller
            // resumes after it.
            if (xr.Name == CitrixConnectionStreamingHelper.Constants.CustomAutoFillHtmlItems)
                cn.CustomAutoFillHtmlItems = ReadCustomAutoFillHtmlItems(xr);
        }

        /// <summary>
        /// This fills a CitrixConnection from the children of the entry element the reader is on.
        /// It stops at the first end tag whose name equals connectionType, leaving the reader on
        /// that closing tag.
        /// </summary>
        private static void Load(XmlReader xr, CitrixConnection cn, string connectionType = "CitrixConnection")
        {
            // A self-closing entry has no matching end element. Looping here would read past the
            // entry into whatever follows it.
            if (xr.IsEmptyElement)
                return;

            bool endLoad = false;
            bool readNext = true;

            // When the input runs out, the loop ends without finding the closing tag, and the
            // connection keeps whatever was read so far.
            while (endLoad == false && (readNext == false || xr.Read()))
            {
                readNext = true;
                switch (xr.NodeType)
                {
                    case XmlNodeType.Element:
                        readNext = false;
                        // The property-type lookup decides which typed loader handles the element.
                        // Each loader consumes the element fully and leaves the reader on the
                        // following node, which is then handled without another Read.
                        switch (GetPropertyType(s_citrixConnectionProperties, xr.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                LoadCitrixConnectionBoolNode(cn, xr);
                                break;
                            case ConnectionLoaderPropertyType.ByteArray:
                                LoadCitrixConnectionByteArrayNode(cn, xr);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                LoadCitrixConnectionEnumNode(cn, xr);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                LoadCitrixConnectionIntNode(cn, xr);
                                break;
                            case ConnectionLoaderPropertyType.Complex:
                                LoadCitrixConnectionComplexNode(cn, xr);
                                readNext = true;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                LoadCitrixConnectionStringNode(cn, xr);
                                break;
                            // Skip moves past the whole element, including any children, so an
                            // unknown element with nested content cannot be misread as properties
                            // of this connection.
                            default:
                                TraceInvalidPropertyType(xr.Name);
                                xr.Skip();
                                break;
                        }
                        break;
                    // End tags of nested elements are passed over. Only the entry's own closing
                    // tag ends the load.
                    case XmlNodeType.EndElement:
                        if (xr.Name == connectionType)
                        {
                            endLoad = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// ToBool converts the text. A name that does not match any branch has its value consumed
        /// and ignored.
        /// </summary>
        private static void LoadCmdConnectionBoolNode(CmdConnection cc, XmlReader xr)
        {
            string name = xr.Name;
            string val = xr.ReadElementContentAsString();

            if (name == CmdConnectionStreamingHelper.Constants.Run64BitsMode)
                cc.Run64BitsMode = ToBool(val);
            else if (name == CmdConnectionStreamingHelper.Constants.RunAsAdministrator)
                cc.RunAsAdministrator = ToBool(val);
            else if (name == CmdConnectionStreamingHelper.Constants.RunAsDifferentUser)
                cc.RunAsDifferentUser = ToBool(val);
            else if (name == CmdConnectionStreamingHelper.Constants.RunAsNetOnly)
                cc.RunAsNetOnly = ToBool(val);
            else if (name == CmdConnectionStreamingHelper.Constants.UseDefaultWorkingDirectory)
                cc.UseDefaultWorkingDirectory = ToBool(val);
            else if (name == CmdConnectionStreamingHelper.Constants.UseShellExecute)
                cc.UseShellExecute = ToBool(val);
        }

        /// <summary>
        /// Each recognised name is parsed into its own enumeration type. The five parameter data
        /// types all share CmdParamDataType.
        /// </summary>
        private static void LoadCmdConnectionEnumNode(CmdConnection cc, XmlReader xr)
        {
            string name = xr.Name;
            string val = xr.ReadElementContentAsString();

            if (name == CmdConnectionStreamingHelper.Constants.CaptureOutputMode)
                cc.CaptureOutputMode = ToEnum<CommandLineCaptureOutputMode>(val);
            else if (name == CmdConnectionStreamingHelper.Constants.ExecutionMode)
                cc.ExecutionMode = ToEnum<CommandLineExecutionMode>(val);
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter1DataType)
                cc.Parameter1DataType = ToEnum<CmdParamDataType>(val);
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter2DataType)
                cc.Parameter2DataType = ToEnum<CmdParamDataType>(val);
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter3DataType)
                cc.Parameter3DataType = ToEnum<CmdParamDataType>(val);
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter4DataType)
                cc.Parameter4DataType = ToEnum<CmdParamDataType>(val);
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter5DataType)
                cc.Parameter5DataType = ToEnum<CmdParamDataType>(val);
        }

        /// <summary>
        /// EmbeddedWaitTime is the only integer property. Any other name reaching this method is
        /// consumed and ignored.
        /// </summary>
        private static void LoadCmdConnectionIntNode(CmdConnection cc, XmlReader xr)
        {
            string name = xr.Name;
            string val = xr.ReadElementContentAsString();

            if (name == CmdConnectionStreamingHelper.Constants.EmbeddedWaitTime)
                cc.EmbeddedWaitTime = ToInt(val);
        }

        /// <summary>
        /// Values are assigned as raw text, with no conversion.
        /// </summary>
        private static void LoadCmdConnectionStringNode(CmdConnection cc, XmlReader xr)
        {
            string name = xr.Name;
            string val = xr.ReadElementContentAsString();

            if (name == CmdConnectionStreamingHelper.Constants.Arguments)
                cc.Arguments = val;
            else if (name == CmdConnectionStreamingHelper.Constants.CaptureOutputFilePath)
                cc.CaptureOutputFilePath = val;
            else if (name == CmdConnectionStreamingHelper.Constants.Domain)
                cc.Domain = val;
            else if (name == CmdConnectionStreamingHelper.Constants.Host)
                cc.Host = val;
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter1Label)
                cc.Parameter1Label = val;
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter2Label)
                cc.Parameter2Label = val;
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter3Label)
                cc.Parameter3Label = val;
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter4Label)
                cc.Parameter4Label = val;
            else if (name == CmdConnectionStreamingHelper.Constants.Parameter5Label)
                cc.Parameter5Label = val;
            else if (name == CmdConnectionStreamingHelper.Constants.ProcessName)
                cc.ProcessName = val;
            else if (name == CmdConnectionStreamingHelper.Constants.SafeParam1Default)
                cc.SafeParam1Default = val;
            else if (name == CmdConnectionStreamingHelper.Constants.SafeParam2Default)
                cc.SafeParam2Default = val;
            else if (name == CmdConnectionStreamingHelper.Constants.SafeParam3Default)
                cc.SafeParam3Default = val;
            else if (name == CmdConnectionStreamingHelper.Constants.SafeParam4Default)
                cc.SafeParam4Default = val;
            else if (name == CmdConnectionStreamingHelper.Constants.SafeParam5Default)
                cc.SafeParam5Default = val;
            else if (name == CmdConnectionStreamingHelper.Constants.SafePassword)
                cc.SafePassword = val;
            else if (name == CmdConnectionStreamingHelper.Constants.UserName)
                cc.UserName = val;
        }

        /// <summary>
        /// This is the command-line counterpart of the Citrix loader, and it has the same stop
        /// rule: the first end tag named connectionType ends the load, and the reader is left on
        /// it.
        /// </summary>
        private static void Load(XmlReader xr, CmdConnection cc, string connectionType = "CmdConnection")
        {
            // A self-closing entry has no end tag to stop at, so the method returns before
            // reading.
            if (xr.IsEmptyElement)
                return;

            bool endLoad = false;
            bool advanced = false;

            while (endLoad == false && (advanced || xr.Read()))
            {
                advanced = false;
                switch (xr.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        // There are no ByteArray or Complex branches here. Properties of those
                        // types take the default branch and are logged and skipped.
                        switch (GetPropertyType(s_cmdConnectionProperties, xr.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                LoadCmdConnectionBoolNode(cc, xr);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                LoadCmdConnectionEnumNode(cc, xr);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                LoadCmdConnectionIntNode(cc, xr);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                LoadCmdConnectionStringNode(cc, xr);
                                break;
                            default:
                                TraceInvalidPropertyType(xr.Name);
                                xr.Skip();
                                break;
                        }
                        break;
                    // This is the only exit apart from the end of input. Nested end tags with
                    // other names do not stop the loop.
                    case XmlNodeType.EndElement:
                        if (xr.Name == connectionType)
                        {
                            endLoad = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// This builds the auto-fill item list from the children of the element the reader is on.
        /// It always returns an array and never null.
        /// </summary>
        private static WebCustomAutoFillHtmlItem[] LoadCustomAutoFillHtmlItems(XmlReader xr)
        {
            // A self-closing list has no end tag for the loop below to detect. Returning an empty
            // array keeps callers from handling null.
            if (xr.IsEmptyElement)
                return new WebCustomAutoFillHtmlItem[0];

            List<WebCustomAutoFillHtmlItem> webItems = new List<WebCustomAutoFillHtmlItem>();

            while (xr.Read())
            {
                switch (xr.NodeType)
                {
                    // Every child element is treated as an item, whatever its name.
                    case XmlNodeType.Element:
                        WebCustomAutoFillHtmlItem dataSourceItem = new WebCustomAutoFillHtmlItem();
                        // The item loader consumes up to the item's closing tag, named by
                        // APPLICATION_ID. That means the next end tag this loop sees is the list's
                        // own closing tag.
                        Load(xr, dataSourceItem, WebCustomAutoFillHtmlItem.APPLICATION_ID);
                        webItems.Add(dataSourceItem);
                        break;
                    // The first end tag reached here closes the list itself, because each item's
                    // end tag has already been consumed by the item loader.
                    case XmlNodeType.EndElement:
                        return webItems.ToArray();
                }
            }

            // This is reached only if the input ends before the list's closing tag. The items
            // collected so far are still returned.
            return webItems.ToArray();
        }
    }
}
