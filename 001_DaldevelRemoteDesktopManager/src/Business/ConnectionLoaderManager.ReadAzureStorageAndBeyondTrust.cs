/*
 * Parses XML connection definitions for Azure storage and BeyondTrust password-safe console
 * connections into their connection objects. The Azure loop walks the child elements of a
 * connection element. It classifies each name through a property-type lookup and hands it to a
 * per-type reader that sets one property, while names with no handled classification are logged
 * and skipped. Each per-type reader captures the element name before reading its text, because
 * that read moves the reader past the element. The custom auto-fill list reader builds an array by
 * reading each child element as an object until it meets an end tag.
 */
using System.Collections.Generic;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Reads the current element's text and assigns it to the Azure storage property of the
        /// same name. The reader must be on the element's start tag, and ReadElementContentAsString
        /// throws if the element holds child elements.
        /// </summary>
        private static void ReadAzureStorageConnectionPropertyXML(AzureStorageConnection connection, XmlReader reader)
        {
            // Captured first because ReadElementContentAsString leaves the reader on the node
            // after the end tag, so reader.Name read afterwards would name the next node, not this
            // property.
            var propertyName = reader.Name;
            var propertyValue = reader.ReadElementContentAsString();

            // Matching is exact and case-sensitive. An unmatched name still has its content
            // consumed and then dropped, and the connection keeps its prior value. If AccountName
            // appears twice, the later element's value wins.
            if (propertyName == "AccountName") connection.AccountName = propertyValue;
            else if (propertyName == "Container") connection.Container = propertyValue;
            else if (propertyName == "LocalPath") connection.LocalPath = propertyValue;
            else if (propertyName == "SafeAccountSharedKey") connection.SafeAccountSharedKey = propertyValue;
        }

        /// <summary>
        /// Fills the connection from the children of the element the reader is on. It stops at the
        /// end tag named elementName or when Read reports no more nodes. Passing another
        /// elementName makes the loop stop at that end tag instead.
        /// </summary>
        private static void ReadAzureStorageConnectionXML(XmlReader reader, AzureStorageConnection connection, string elementName = "AzureStorageConnection")
        {
            // A self-closing element has no end tag, so the loop would never see elementName close
            // and would read on into whatever follows. Returning here leaves the reader on the
            // empty element for the caller.
            if (reader.IsEmptyElement)
                return;

            var exit = false;
            var advanced = false;
            // When advanced is true, the previous step already moved the reader onto a node that
            // has not been processed yet, so the short-circuit skips Read(). Calling Read() anyway
            // would silently drop that node, for example the next property element.
            while(!exit && (advanced || reader.Read()))
            {
                // Cleared each pass so that only a branch that consumed an element can suppress
                // the next Read().
                advanced = false;
                var nodeType = reader.NodeType;

                switch (nodeType)
                {
                    case XmlNodeType.Element:
                        // The element name is classified through
                        // s_azureStorageConnectionProperties. Anything the lookup returns other
                        // than String or Bool reaches the default branch.
                        switch (GetValueOrDefault(s_azureStorageConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.String:
                                ReadAzureStorageConnectionPropertyXML(connection, reader);
                                advanced = true;
                                break;

                            case ConnectionLoaderPropertyType.Bool:
                                ReadAzureStorageConnectionBoolPropertyXML(connection, reader);
                                advanced = true;
                                break;

                            default:
                                LogUnhandledProperty(reader.Name);
                                // Skip moves past the whole element, nested children included,
                                // onto the following node, which is why advanced is set on this
                                // path too.
                                reader.Skip();
                                advanced = true;
                                break;
                        }
                        break;

                    case XmlNodeType.EndElement:
                        // Only the end tag matching elementName ends the loop; end tags with other
                        // names are passed over.
                        if (reader.Name == elementName)
                            exit = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sets one boolean option of the BeyondTrust connection from the element text, converted
        /// by PropertyValueIsTrue. The name capture and the unmatched-name behaviour are the same
        /// as in the Azure string reader.
        /// </summary>
        private static void ReadBeyondTrustPasswordSafeConsoleConnectionBoolPropertyXML(BeyondTrustPasswordSafeConsoleConnection connection, XmlReader reader)
        {
            var propertyName = reader.Name;
            var propertyValue = reader.ReadElementContentAsString();
            
            if (propertyName == "CheckInRequestOnClose") connection.CheckInRequestOnClose = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "AlwaysLaunchOnProtocolRequest") connection.AlwaysLaunchOnProtocolRequest = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "AutoFillLogin") connection.AutoFillLogin = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "AutomaticRefresh") connection.AutomaticRefresh = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "AutoSubmit") connection.AutoSubmit = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "DisableAutomation") connection.DisableAutomation = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "DisableAutoSubmit") connection.DisableAutoSubmit = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "EnableKeyboardShortcuts") connection.EnableKeyboardShortcuts = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "EnableWebBrowserExtension") connection.EnableWebBrowserExtension = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "Force32Bit") connection.Force32Bit = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ForceHttps") connection.ForceHttps = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "IgnoreCertificateAuthentication") connection.IgnoreCertificateAuthentication = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "IgnoreCertificateErrors") connection.IgnoreCertificateErrors = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "NoMerge") connection.NoMerge = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "PrivateSession") connection.PrivateSession = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "PromptForCredentials") connection.PromptForCredentials = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ProxyPromptForCredentials") connection.ProxyPromptForCredentials = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ScriptErrorsSuppressed") connection.ScriptErrorsSuppressed = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ShowFavicon") connection.ShowFavicon = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ShowToolbar") connection.ShowToolbar = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ShowUrl") connection.ShowUrl = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "SubmitWithoutUserName") connection.SubmitWithoutUserName = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "UrlEncodeBasicAuthentication") connection.UrlEncodeBasicAuthentication = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "UseBasicAuthentication") connection.UseBasicAuthentication = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "UseRegularExpression") connection.UseRegularExpression = PropertyValueIsTrue(propertyValue);
        }

        /// <summary>
        /// Each branch converts the text with GetEnumForPropName, using the enum type of its target
        /// property. Adding a property therefore means pairing its name with its own enum type
        /// here.
        /// </summary>
        private static void ReadBeyondTrustPasswordSafeConsoleConnectionEnumPropertyXML(BeyondTrustPasswordSafeConsoleConnection connection, XmlReader reader)
        {
            var propertyName = reader.Name;
            var propertyValue = reader.ReadElementContentAsString();
            
            if (propertyName == "ConnectionMode") connection.ConnectionMode = GetEnumForPropName<BeyondTrustPasswordSafeConsoleConnectionMode>(propertyValue);
            else if (propertyName == "SessionType") connection.SessionType = GetEnumForPropName<BeyondTrustPasswordSafeConsoleSessionType>(propertyValue);
            else if (propertyName == "AuthenticationMode") connection.AuthenticationMode = GetEnumForPropName<WebBrowserAuthenticationMode>(propertyValue);
            else if (propertyName == "BrowserExtensionLinkerCompareType") connection.BrowserExtensionLinkerCompareType = GetEnumForPropName<BrowserExtensionLinkerCompareType>(propertyValue);
            else if (propertyName == "ChromeProxyType") connection.ChromeProxyType = GetEnumForPropName<ChromeProxyType>(propertyValue);
            else if (propertyName == "MozillaManualProxyConfigurationProxyType") connection.MozillaManualProxyConfigurationProxyType = GetEnumForPropName<MozillaManualProxyConfigurationProxyType>(propertyValue);
            else if (propertyName == "MozillaProxyType") connection.MozillaProxyType = GetEnumForPropName<MozillaNetworkProxyType>(propertyValue);
            else if (propertyName == "OTPCodeSize") connection.OTPCodeSize = GetEnumForPropName<OTPCodeSize>(propertyValue);
            else if (propertyName == "OTPHashAlgorithm") connection.OTPHashAlgorithm = GetEnumForPropName<OTPHashAlgorithm>(propertyValue);
            else if (propertyName == "ProxyCredentialSource") connection.ProxyCredentialSource = GetEnumForPropName<CredentialSourceMode>(propertyValue);
            else if (propertyName == "TabPageMode") connection.TabPageMode = GetEnumForPropName<WebTabPageMode>(propertyValue);
            else if (propertyName == "UseLegacyClick") connection.UseLegacyClick = GetEnumForPropName<DefaultBoolean>(propertyValue);
            else if (propertyName == "WebBrowserSubApplication") connection.WebBrowserSubApplication = GetEnumForPropName<WebBrowserSubApplication>(propertyValue);
        }

        /// <summary>
        /// Assigns numeric options, each converted from the element text by GetTimeFromString
        /// before assignment.
        /// </summary>
        private static void ReadBeyondTrustPasswordSafeConsoleConnectionNumberPropertyXML(BeyondTrustPasswordSafeConsoleConnection connection, XmlReader reader)
        {
            var propertyName = reader.Name;
            var propertyValue = reader.ReadElementContentAsString();
            
            if (propertyName == "AutomaticRefreshTime") connection.AutomaticRefreshTime = GetTimeFromString(propertyValue);
            else if (propertyName == "DelayedRefreshTime") connection.DelayedRefreshTime = GetTimeFromString(propertyValue);
            else if (propertyName == "OTPTimeStep") connection.OTPTimeStep = GetTimeFromString(propertyValue);
            else if (propertyName == "ProxyPort") connection.ProxyPort = GetTimeFromString(propertyValue);
            else if (propertyName == "ResubmitTimeout") connection.ResubmitTimeout = GetTimeFromString(propertyValue);
            else if (propertyName == "ZoomFactor") connection.ZoomFactor = GetTimeFromString(propertyValue);
        }

        /// <summary>
        /// Copies the raw element text into string properties with no conversion. An empty element
        /// assigns an empty string, not null.
        /// </summary>
        private static void ReadBeyondTrustPasswordSafeConsoleConnectionStringPropertyXML(BeyondTrustPasswordSafeConsoleConnection connection, XmlReader reader)
        {
            var propertyName = reader.Name;
            var propertyValue = reader.ReadElementContentAsString();
            
            if (propertyName == "AccountID") connection.AccountID = propertyValue;
            else if (propertyName == "AccountName") connection.AccountName = propertyValue;
            else if (propertyName == "Host") connection.Host = propertyValue;
            else if (propertyName == "SafeApplicationAPIKey") connection.SafeApplicationAPIKey = propertyValue;
            else if (propertyName == "SystemID") connection.SystemID = propertyValue;
            else if (propertyName == "SystemName") connection.SystemName = propertyValue;
            else if (propertyName == "CustomJavaScript") connection.CustomJavaScript = propertyValue;
            else if (propertyName == "Domain") connection.Domain = propertyValue;
            else if (propertyName == "DomainControlId") connection.DomainControlId = propertyValue;
            else if (propertyName == "FormId") connection.FormId = propertyValue;
            else if (propertyName == "LanguageCode") connection.LanguageCode = propertyValue;
            else if (propertyName == "MobileDomainControlId") connection.MobileDomainControlId = propertyValue;
            else if (propertyName == "MobileFormId") connection.MobileFormId = propertyValue;
            else if (propertyName == "MobileOTPControlId") connection.MobileOTPControlId = propertyValue;
            else if (propertyName == "MobilePasswordControlId") connection.MobilePasswordControlId = propertyValue;
            else if (propertyName == "MobileSubmitControlId") connection.MobileSubmitControlId = propertyValue;
            else if (propertyName == "MobileUserNameControlId") connection.MobileUserNameControlId = propertyValue;
            else if (propertyName == "OTPControlId") connection.OTPControlId = propertyValue;
            else if (propertyName == "OTPCredentialId") connection.OTPCredentialId = propertyValue;
            else if (propertyName == "PasswordControlId") connection.PasswordControlId = propertyValue;
            else if (propertyName == "ProxyCredentialConnectionGroup") connection.ProxyCredentialConnectionGroup = propertyValue;
            else if (propertyName == "ProxyCredentialConnectionID") connection.ProxyCredentialConnectionID = propertyValue;
            else if (propertyName == "ProxyCredentialDynamicDescription") connection.ProxyCredentialDynamicDescription = propertyValue;
            else if (propertyName == "ProxyCredentialDynamicValue") connection.ProxyCredentialDynamicValue = propertyValue;
            else if (propertyName == "ProxyDomain") connection.ProxyDomain = propertyValue;
            else if (propertyName == "ProxyExcludedList") connection.ProxyExcludedList = propertyValue;
            else if (propertyName == "ProxyUrl") connection.ProxyUrl = propertyValue;
            else if (propertyName == "ProxyUsername") connection.ProxyUsername = propertyValue;
            else if (propertyName == "RegularExpression") connection.RegularExpression = propertyValue;
            else if (propertyName == "SafeOTPKey") connection.SafeOTPKey = propertyValue;
            else if (propertyName == "SafePassword") connection.SafePassword = propertyValue;
            else if (propertyName == "SafeProxyPassword") connection.SafeProxyPassword = propertyValue;
            else if (propertyName == "SubmitControlId") connection.SubmitControlId = propertyValue;
            else if (propertyName == "UserName") connection.UserName = propertyValue;
            else if (propertyName == "UserNameControlId") connection.UserNameControlId = propertyValue;
        }

        /// <summary>
        /// Reads a list-valued property. Only CustomAutoFillHtmlItems is recognised, and the array
        /// read replaces any earlier value.
        /// </summary>
        private static void ReadBeyondTrustPasswordSafeConsoleConnectionListPropertyXML(BeyondTrustPasswordSafeConsoleConnection connection, XmlReader reader)
        {
            // A self-closing list element leaves the property as it was, rather than setting it to
            // an empty array.
            if (reader.IsEmptyElement)
                return;

            if (reader.Name == "CustomAutoFillHtmlItems") connection.CustomAutoFillHtmlItems = ReadWebCustomAutoFillHtmlItemList(reader);
        }

        /// <summary>
        /// The reader must be on the list's start tag. Returns the collected items as an array,
        /// never null.
        /// </summary>
        private static WebCustomAutoFillHtmlItem[] ReadWebCustomAutoFillHtmlItemList(XmlReader reader)
        {
            // An empty element has no end tag to stop the loop below, so an empty array is
            // returned at once.
            if (reader.IsEmptyElement)
                return new WebCustomAutoFillHtmlItem[0];

            var items = new List<WebCustomAutoFillHtmlItem>();

            // Each Read steps to the next node. Whitespace and text between items match neither
            // case and are ignored.
            while (reader.Read())
            {
                var nodeType = reader.NodeType;

                switch (nodeType)
                {
                    case XmlNodeType.Element:
                        var item = new WebCustomAutoFillHtmlItem();
                        // Any child element becomes an item, whatever its name, and ReadObjectXML
                        // fills it using "WebCustomAutoFillHtmlItem" as the end-tag name. For a
                        // list holding two items, two objects are added in document order.
                        ReadObjectXML(reader, item, "WebCustomAutoFillHtmlItem");
                        items.Add(item);
                        break;

                    case XmlNodeType.EndElement:
                        // The first EndElement seen ends the list, so each item must be read
                        // through its own end tag for later items to be collected.
                        return items.ToArray();
                }
            }

            // Reached only when Read reports no more nodes before an end tag; the items read so
            // far are returned.
            return items.ToArray();
        }
    }
}
