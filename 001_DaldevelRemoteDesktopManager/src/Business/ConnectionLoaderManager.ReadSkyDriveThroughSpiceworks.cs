/*
 * Loads connection settings from XML into SkyDrive, SNMP report and Spiceworks connection objects,
 * and reads web custom auto-fill item lists. Each Read…Connection method walks the children of the
 * current element and looks up each child's name in a per-type property table to get its value
 * type. It then hands the element to a handler for that type, which sets the matching property and
 * leaves the reader past the element. Unknown children are reported through OnLoadUnkown and
 * skipped. The loop ends at the connection's own end tag, so callers must start with the reader on
 * that element's start tag.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using Daldevel.ZohoVaultManagement;
    using Daldevel.RemoteDesktopManager.Utils.TypeConverter;
    using System.Security.Cryptography;
    using Daldevel.OnePasswordManagement;

    using Daldevel.RemoteDesktopManager.Utils;
    using System.Linq;
    

    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills connection from the child elements of the element the reader is on. It looks up
        /// each child name in s_skyDriveConnectionProperties and sends the child to the generic
        /// typed handler for that type. It returns when it reads an end tag named endElementName,
        /// or when the stream runs out. Callers whose wrapping element has another name pass that
        /// name in endElementName.
        /// </summary>
        static void ReadSkydriveConnection(XmlReader xmlReader, SkyDriveConnection connection, string endElementName = "SkyDriveConnection")
        {
            if (xmlReader.IsEmptyElement)
            {
                // don't call Read in this case if we already are on an empty element
                // if we do this, the Read will go to the end element and the loading code will never read the end element.
                return;
            }

            // ended stops the loop at the connection's end tag. advanced records that the last
            // branch already moved the reader onto a new node, so the loop must look at that node
            // before calling Read again.
            var ended = false;
            var advanced = false;
            // Because of the short circuit, Read runs only when advanced is false. Example: with
            // <A>1</A><B>2</B>, the handler for A leaves the reader on <B>. If Read were called
            // then, <B> would be passed over and never loaded.
            while (!ended && (advanced || xmlReader.Read()))
            {
                advanced = false;
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        // This is set before the dispatch because each branch below, including
                        // Skip, leaves the reader on the node after the element rather than on the
                        // element itself.
                        advanced = true;
                        var propertyType = GetPropertyType(s_skyDriveConnectionProperties, xmlReader.Name);

                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.Bool:
									// The typed handlers read the element's content and leave the
									// reader on the node after its end tag, which the loop examines
									// next, so no end tag belongs to this loop except the
									// connection's own.
									OnLoadBoolElement(connection, xmlReader);
                                    break;
                            case ConnectionLoaderPropertyType.Enum:
									OnLoadEnumElement(connection, xmlReader);
                                    break;
                            case ConnectionLoaderPropertyType.Int:
									OnLoadIntElement(connection, xmlReader);
                                    break;
                            case ConnectionLoaderPropertyType.String:
									OnLoadStringElement(connection, xmlReader);
                                    break;			
                            // A name with no known type is reported, then skipped. Skip moves past
                            // the whole element and any nested content, so unknown subtrees never
                            // reach this loop.
                            default:
									OnLoadUnkown(xmlReader.Name);
									xmlReader.Skip();
                                    break;
                        }

                        break;
                    // Only the end tag named endElementName ends the loop. An end tag with another
                    // name that reaches this point is passed over.
                    case XmlNodeType.EndElement:
                        if (xmlReader.Name == endElementName)
                        {
                            ended = true;
                        }

                        break;

                    // Text, whitespace and other node kinds between child elements are ignored,
                    // and the next pass reads on.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sets one SNMP report bool property from the current element. The name must be captured
        /// first, because ReadElementContentAsString moves the reader past the end tag, and Name
        /// would then belong to the next node. A name not listed here still has its content
        /// consumed, but it is dropped without being reported.
        /// </summary>
        static void OnLoadSNMPReportBoolElement(SNMPReportConnection connection, XmlReader xmlReader)
        {
            var name = xmlReader.Name;
                    var element = xmlReader.ReadElementContentAsString();

                    if (name == "PromptForOptions")
                    {
                        connection.PromptForOptions = ReadBool(element);
                    }
                    else if (name == "TrimMIBNames")
                    {
                        connection.TrimMIBNames = ReadBool(element);
                    }
        }

        /// <summary>
        /// Parses the element's text into the SNMP enum type that matches its name, using ReadEnum,
        /// and assigns it. As in the bool handler, the name is taken before the content read moves
        /// the reader, and unmatched names are consumed silently.
        /// </summary>
        static void OnLoadSNMPReportEnumElement(SNMPReportConnection connection, XmlReader xmlReader)
        {
            var name = xmlReader.Name;
                    var element = xmlReader.ReadElementContentAsString();

                    if (name == "AuthenticationProtocol")
                    {
                        connection.AuthenticationProtocol = ReadEnum<SnmpAuthenticationProtocol>(element);
                    }
                    else if (name == "Command")
                    {
                        connection.Command = ReadEnum<SnmpCommand>(element);
                    }
                    else if (name == "DestinationEngine")
                    {
                        connection.DestinationEngine = ReadEnum<SnmpDestinationEngine>(element);
                    }
                    else if (name == "PrivacyProtocol")
                    {
                        connection.PrivacyProtocol = ReadEnum<SnmpPrivacyProtocol>(element);
                    }
                    else if (name == "SecurityLevel")
                    {
                        connection.SecurityLevel = ReadEnum<SnmpSecurityLevel>(element);
                    }
                    else if (name == "Version")
                    {
                        connection.Version = ReadEnum<SnmpVersion>(element);
                    }
        }

        /// <summary>
        /// Copies the element's text unchanged into the SNMP report string property that matches
        /// its name. The Safe-prefixed values are stored exactly as they appear in the XML, with no
        /// conversion here. Unmatched names are consumed and dropped.
        /// </summary>
        static void OnLoadSNMPReportStringElement(SNMPReportConnection connection, XmlReader xmlReader)
        {
            var name = xmlReader.Name;
                    var element = xmlReader.ReadElementContentAsString();

                    if (name == "ContextEngineID")
                    {
                        connection.ContextEngineID = element;
                    }
                    else if (name == "ContextName")
                    {
                        connection.ContextName = element;
                    }
                    else if (name == "Host")
                    {
                        connection.Host = element;
                    }
                    else if (name == "MIBDirectory")
                    {
                        connection.MIBDirectory = element;
                    }
                    else if (name == "OIDs")
                    {
                        connection.OIDs = element;
                    }
                    else if (name == "SafeAuthenticationPassphrase")
                    {
                        connection.SafeAuthenticationPassphrase = element;
                    }
                    else if (name == "SafeCommunity")
                    {
                        connection.SafeCommunity = element;
                    }
                    else if (name == "SafePassword")
                    {
                        connection.SafePassword = element;
                    }
                    else if (name == "SafePrivacyPassphrase")
                    {
                        connection.SafePrivacyPassphrase = element;
                    }
                    else if (name == "SecurityEngineID")
                    {
                        connection.SecurityEngineID = element;
                    }
                    else if (name == "SecurityName")
                    {
                        connection.SecurityName = element;
                    }
        }

        /// <summary>
        /// Same loop as ReadSkydriveConnection, but it looks names up in
        /// s_snmpReportConnectionProperties and dispatches to the SNMP report handlers above. The
        /// advanced flag and the end-tag rule work the same way here.
        /// </summary>
        static void ReadSNMPReportConnection(XmlReader xmlReader, SNMPReportConnection connection,
            string endElementName = "SNMPReportConnection")
        {
            if (xmlReader.IsEmptyElement)
            {
                // don't call Read in this case if we already are on an empty element
                // if we do this, the Read will go to the end element and the loading code will never read the end element.
                return;
            }

            var ended = false;
            var advanced = false;
            while (!ended && (advanced || xmlReader.Read()))
            {
                advanced = false;
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        var propertyType = GetPropertyType(s_snmpReportConnectionProperties, xmlReader.Name);

                        // This switch has no Int case. A property the table marks as Int therefore
                        // falls to the default branch and is reported and skipped like an unknown
                        // name.
                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                        OnLoadSNMPReportBoolElement(connection, xmlReader);
                                        break;
                            case ConnectionLoaderPropertyType.Enum:
                                        OnLoadSNMPReportEnumElement(connection, xmlReader);
                                        break;
                            case ConnectionLoaderPropertyType.String:
                                        OnLoadSNMPReportStringElement(connection, xmlReader);
                                        break;
                            default:
                                        OnLoadUnkown(xmlReader.Name);
                                        xmlReader.Skip();
                                break;
                        }

                        break;
                    case XmlNodeType.EndElement:
                        if (xmlReader.Name == endElementName)
                        {
                            ended = true;
                        }

                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the array of custom auto-fill items held in the current element. An empty element
        /// yields a zero-length array rather than null, so callers can always iterate the result.
        /// </summary>
        static WebCustomAutoFillHtmlItem[] ReadCustomAutoFill(XmlReader xmlReader)
        {
            if (xmlReader.IsEmptyElement)
            {
                return new WebCustomAutoFillHtmlItem[0];
            }

            var customAutoFillHtmlItems = new List<WebCustomAutoFillHtmlItem>();

            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    // Every child element becomes an item, whatever its name, and BindHtmlItem
                    // fills it in up to the end tag named WebCustomAutoFillHtmlItem. Items are
                    // kept in document order.
                    case XmlNodeType.Element:
                        var customAutoFillHtmlItem = new WebCustomAutoFillHtmlItem();
                        BindHtmlItem(xmlReader, customAutoFillHtmlItem, "WebCustomAutoFillHtmlItem");
                        customAutoFillHtmlItems.Add(customAutoFillHtmlItem);
                        break;
                    // The first end tag this loop reads is taken as the list's closing tag.
                    // BindHtmlItem must therefore consume each item through its own end tag, or
                    // the list would stop after the first item.
                    case XmlNodeType.EndElement:
                        return customAutoFillHtmlItems.ToArray();
                    default:
                        break;
                }
            }

            // Reached only if the stream ends before a closing tag. Whatever items were collected
            // so far are returned.
            return customAutoFillHtmlItems.ToArray();
        }

        /// <summary>
        /// Sets one Spiceworks bool property from the current element, using ReadBool on its text.
        /// The name is read before ReadElementContentAsString advances the reader. An element whose
        /// name is not listed is consumed and ignored.
        /// </summary>
        static void OnLoadSpiceworksBoolElement(SpiceworksConnection connection, XmlReader xmlReader)
        {
            var name = xmlReader.Name;
                    var element = xmlReader.ReadElementContentAsString();

                    if (name == "AlwaysLaunchOnProtocolRequest")
                    {
                        connection.AlwaysLaunchOnProtocolRequest = ReadBool(element);
                    }
                    else if (name == "AutoFillLogin")
                    {
                        connection.AutoFillLogin = ReadBool(element);
                    }
                    else if (name == "AutomaticRefresh")
                    {
                        connection.AutomaticRefresh = ReadBool(element);
                    }
                    else if (name == "AutoSubmit")
                    {
                        connection.AutoSubmit = ReadBool(element);
                    }
                    else if (name == "DisableAutomation")
                    {
                        connection.DisableAutomation = ReadBool(element);
                    }
                    else if (name == "DisableAutoSubmit")
                    {
                        connection.DisableAutoSubmit = ReadBool(element);
                    }
                    else if (name == "EnableKeyboardShortcuts")
                    {
                        connection.EnableKeyboardShortcuts = ReadBool(element);
                    }
                    else if (name == "EnableWebBrowserExtension")
                    {
                        connection.EnableWebBrowserExtension = ReadBool(element);
                    }
                    else if (name == "Force32Bit")
                    {
                        connection.Force32Bit = ReadBool(element);
                    }
                    else if (name == "ForceHttps")
                    {
                        connection.ForceHttps = ReadBool(element);
                    }
                    else if (name == "IgnoreCertificateAuthentication")
                    {
                        connection.IgnoreCertificateAuthentication = ReadBool(element);
                    }
                    else if (name == "IgnoreCertificateErrors")
                    {
                        connection.IgnoreCertificateErrors = ReadBool(element);
                    }
                    else if (name == "NoMerge")
                    {
                        connection.NoMerge = ReadBool(element);
                    }
                    else if (name == "PrivateSession")
                    {
                        connection.PrivateSession = ReadBool(element);
                    }
                    else if (name == "PromptForCredentials")
                    {
                        connection.PromptForCredentials = ReadBool(element);
                    }
                    else if (name == "ProxyPromptForCredentials")
                    {
                        connection.ProxyPromptForCredentials = ReadBool(element);
                    }
                    else if (name == "ScriptErrorsSuppressed")
                    {
                        connection.ScriptErrorsSuppressed = ReadBool(element);
                    }
                    else if (name == "ShowFavicon")
                    {
                        connection.ShowFavicon = ReadBool(element);
                    }
                    else if (name == "ShowToolbar")
                    {
                        connection.ShowToolbar = ReadBool(element);
                    }
                    else if (name == "ShowUrl")
                    {
                        connection.ShowUrl = ReadBool(element);
                    }
                    else if (name == "SubmitWithoutUserName")
                    {
                        connection.SubmitWithoutUserName = ReadBool(element);
                    }
                    else if (name == "UrlEncodeBasicAuthentication")
                    {
                        connection.UrlEncodeBasicAuthentication = ReadBool(element);
                    }
                    else if (name == "UseBasicAuthentication")
                    {
                        connection.UseBasicAuthentication = ReadBool(element);
                    }
                    else if (name == "UseRegularExpression")
                    {
                        connection.UseRegularExpression = ReadBool(element);
                    }
        }

        /// <summary>
        /// Parses the element's text with ReadEnum into the enum type that matches its name.
        /// UseLegacyClick is parsed as a DefaultBoolean enum rather than a bool, so it belongs in
        /// this handler and not the bool one. Unmatched names are consumed and dropped.
        /// </summary>
        static void OnLoadSpiceworksEnumElement(SpiceworksConnection connection, XmlReader xmlReader)
        {
            var name = xmlReader.Name;
                    var element = xmlReader.ReadElementContentAsString();

                    if (name == "Mode")
                    {
                        connection.Mode = ReadEnum<SpiceworksMode>(element);
                    }
                    else if (name == "ToolDeviceMode")
                    {
                        connection.ToolDeviceMode = ReadEnum<SpiceworksToolDeviceMode>(element);
                    }
                    else if (name == "WebBrowserApplication")
                    {
                        connection.WebBrowserApplication = ReadEnum<WebBrowserApplication>(element);
                    }
                    else if (name == "AuthenticationMode")
                    {
                        connection.AuthenticationMode = ReadEnum<WebBrowserAuthenticationMode>(element);
                    }
                    else if (name == "BrowserExtensionLinkerCompareType")
                    {
                        connection.BrowserExtensionLinkerCompareType = ReadEnum<BrowserExtensionLinkerCompareType>(element);
                    }
                    else if (name == "ChromeProxyType")
                    {
                        connection.ChromeProxyType = ReadEnum<ChromeProxyType>(element);
                    }
                    else if (name == "MozillaManualProxyConfigurationProxyType")
                    {
                        connection.MozillaManualProxyConfigurationProxyType = ReadEnum<MozillaManualProxyConfigurationProxyType>(element);
                    }
                    else if (name == "MozillaProxyType")
                    {
                        connection.MozillaProxyType = ReadEnum<MozillaNetworkProxyType>(element);
                    }
                    else if (name == "OTPCodeSize")
                    {
                        connection.OTPCodeSize = ReadEnum<OTPCodeSize>(element);
                    }
                    else if (name == "OTPHashAlgorithm")
                    {
                        connection.OTPHashAlgorithm = ReadEnum<OTPHashAlgorithm>(element);
                    }
                    else if (name == "ProxyCredentialSource")
                    {
                        connection.ProxyCredentialSource = ReadEnum<CredentialSourceMode>(element);
                    }
                    else if (name == "TabPageMode")
                    {
                        connection.TabPageMode = ReadEnum<WebTabPageMode>(element);
                    }
                    else if (name == "UseLegacyClick")
                    {
                        connection.UseLegacyClick = ReadEnum<DefaultBoolean>(element);
                    }
                    else if (name == "WebBrowserSubApplication")
                    {
                        connection.WebBrowserSubApplication = ReadEnum<WebBrowserSubApplication>(element);
                    }
        }

        /// <summary>
        /// Converts the element's text with ReadInt and assigns it to the Spiceworks int property
        /// that matches its name, such as device and group ids, refresh times, proxy port or zoom
        /// factor. Unmatched names are consumed without effect.
        /// </summary>
        static void OnLoadSpiceworksIntElement(SpiceworksConnection connection, XmlReader xmlReader)
        {
            var name = xmlReader.Name;
                    var element = xmlReader.ReadElementContentAsString();

                    if (name == "DeviceId")
                    {
                        connection.DeviceId = ReadInt(element);
                    }
                    else if (name == "GroupId")
                    {
                        connection.GroupId = ReadInt(element);
                    }
                    else if (name == "AutomaticRefreshTime")
                    {
                        connection.AutomaticRefreshTime = ReadInt(element);
                    }
                    else if (name == "DelayedRefreshTime")
                    {
                        connection.DelayedRefreshTime = ReadInt(element);
                    }
                    else if (name == "OTPTimeStep")
                    {
                        connection.OTPTimeStep = ReadInt(element);
                    }
                    else if (name == "ProxyPort")
                    {
                        connection.ProxyPort = ReadInt(element);
                    }
                    else if (name == "ResubmitTimeout")
                    {
                        connection.ResubmitTimeout = ReadInt(element);
                    }
                    else if (name == "ZoomFactor")
                    {
                        connection.ZoomFactor = ReadInt(element);
                    }
        }
    }
}
