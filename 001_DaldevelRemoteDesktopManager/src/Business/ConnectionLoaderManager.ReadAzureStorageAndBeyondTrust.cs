using System.Collections.Generic;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Applies one text element to an Azure storage connection. The element has already been
        /// consumed when no name matches, so unknown names are dropped without a log entry.
        /// </summary>
        private static void ReadAzureStorageConnectionPropertyXML(AzureStorageConnection obj, XmlReader reader)
        {
            var propertyName = reader.Name;
            // ReadElementContentAsString consumes the start tag, the text and the end tag. It
            // leaves the reader on the node after the element, so the caller must not expect to
            // see this element's end tag.
            var propertyValue = reader.ReadElementContentAsString();

            if (propertyName == "AccountName") obj.AccountName = propertyValue;
            else if (propertyName == "Container") obj.Container = propertyValue;
            else if (propertyName == "LocalPath") obj.LocalPath = propertyValue;
            else if (propertyName == "SafeAccountSharedKey") obj.SafeAccountSharedKey = propertyValue;
        }

        /// <summary>
        /// Reads the children of an Azure storage connection element. The reader starts on the
        /// container's start tag and stops after its closing tag named elementName. elementName is
        /// a parameter so the same reader can handle a container saved under another tag.
        /// </summary>
        private static void ReadAzureStorageConnectionXML(XmlReader reader, AzureStorageConnection obj, string elementName = "AzureStorageConnection")
        {
            // A self-closing container has no end tag, so reading on would run into the elements
            // that follow it. Return with the object left as it is.
            if (reader.IsEmptyElement)
                return;

            var exit = false;
            var advanced = false;
            while(!exit && (advanced || reader.Read()))
            {
                advanced = false;
                var nodeType = reader.NodeType;

                switch (nodeType)
                {
                    case XmlNodeType.Element:
                        // The element name is looked up to find its property type. Names not in
                        // the lookup fall through to the default branch.
                        switch (GetValueOrDefault(s_azureStorageConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.String:
                                ReadAzureStorageConnectionPropertyXML(obj, reader);
                                advanced = true;
                                break;

                            case ConnectionLoaderPropertyType.Bool:
                                ReadAzureStorageConnectionBoolPropertyXML(obj, reader);
                                advanced = true;
                                break;

                            default:
                                LogUnhandledProperty(reader.Name);
                                // Skip moves past the whole element, including any children, so an
                                // unknown nested block cannot be mistaken for properties of this
                                // connection.
                                reader.Skip();
                                advanced = true;
                                break;
                        }
                        break;

                    case XmlNodeType.EndElement:
                        // Only the container's own closing tag ends the loop. Other end tags seen
                        // here are passed over. Property elements read through
                        // ReadElementContentAsString never show up as end tags here, because that
                        // call consumes them.
                        if (reader.Name == elementName)
                            exit = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Maps yes/no elements onto the console connection. Each value goes through
        /// PropertyValueIsTrue, so text that it does not accept sets the flag to false rather than
        /// leaving it untouched.
        /// </summary>
        private static void ReadBeyondTrustPasswordSafeConsoleConnectionBoolPropertyXML(BeyondTrustPasswordSafeConsoleConnection obj, XmlReader reader)
        {
            var propertyName = reader.Name;
            var propertyValue = reader.ReadElementContentAsString();
            
            if (propertyName == "CheckInRequestOnClose") obj.CheckInRequestOnClose = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "AlwaysLaunchOnProtocolRequest") obj.AlwaysLaunchOnProtocolRequest = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "AutoFillLogin") obj.AutoFillLogin = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "AutomaticRefresh") obj.AutomaticRefresh = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "AutoSubmit") obj.AutoSubmit = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "DisableAutomation") obj.DisableAutomation = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "DisableAutoSubmit") obj.DisableAutoSubmit = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "EnableKeyboardShortcuts") obj.EnableKeyboardShortcuts = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "EnableWebBrowserExtension") obj.EnableWebBrowserExtension = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "Force32Bit") obj.Force32Bit = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ForceHttps") obj.ForceHttps = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "IgnoreCertificateAuthentication") obj.IgnoreCertificateAuthentication = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "IgnoreCertificateErrors") obj.IgnoreCertificateErrors = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "NoMerge") obj.NoMerge = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "PrivateSession") obj.PrivateSession = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "PromptForCredentials") obj.PromptForCredentials = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ProxyPromptForCredentials") obj.ProxyPromptForCredentials = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ScriptErrorsSuppressed") obj.ScriptErrorsSuppressed = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ShowFavicon") obj.ShowFavicon = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ShowToolbar") obj.ShowToolbar = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "ShowUrl") obj.ShowUrl = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "SubmitWithoutUserName") obj.SubmitWithoutUserName = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "UrlEncodeBasicAuthentication") obj.UrlEncodeBasicAuthentication = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "UseBasicAuthentication") obj.UseBasicAuthentication = PropertyValueIsTrue(propertyValue);
            else if (propertyName == "UseRegularExpression") obj.UseRegularExpression = PropertyValueIsTrue(propertyValue);
        }

        /// <summary>
        /// Maps choice elements onto the console connection. The text is converted by name into the
        /// matching enum type. The element is consumed even when the name matches none of the
        /// cases.
        /// </summary>
        private static void ReadBeyondTrustPasswordSafeConsoleConnectionEnumPropertyXML(BeyondTrustPasswordSafeConsoleConnection obj, XmlReader reader)
        {
            var propertyName = reader.Name;
            var propertyValue = reader.ReadElementContentAsString();
            
            if (propertyName == "ConnectionMode") obj.ConnectionMode = GetEnumForPropName<BeyondTrustPasswordSafeConsoleConnectionMode>(propertyValue);
            else if (propertyName == "SessionType") obj.SessionType = GetEnumForPropName<BeyondTrustPasswordSafeConsoleSessionType>(propertyValue);
            else if (propertyName == "AuthenticationMode") obj.AuthenticationMode = GetEnumForPropName<WebBrowserAuthenticationMode>(propertyValue);
            else if (propertyName == "BrowserExtensionLinkerCompareType") obj.BrowserExtensionLinkerCompareType = GetEnumForPropName<BrowserExtensionLinkerCompareType>(propertyValue);
            else if (propertyName == "ChromeProxyType") obj.ChromeProxyType = GetEnumForPropName<ChromeProxyType>(propertyValue);
            else if (propertyName == "MozillaManualProxyConfigurationProxyType") obj.MozillaManualProxyConfigurationProxyType = GetEnumForPropName<MozillaManualProxyConfigurationProxyType>(propertyValue);
            else if (propertyName == "MozillaProxyType") obj.MozillaProxyType = GetEnumForPropName<MozillaNetworkProxyType>(propertyValue);
            else if (propertyName == "OTPCodeSize") obj.OTPCodeSize = GetEnumForPropName<OTPCodeSize>(propertyValue);
            else if (propertyName == "OTPHashAlgorithm") obj.OTPHashAlgorithm = GetEnumForPropName<OTPHashAlgorithm>(propertyValue);
            else if (propertyName == "ProxyCredentialSource") obj.ProxyCredentialSource = GetEnumForPropName<CredentialSourceMode>(propertyValue);
            else if (propertyName == "TabPageMode") obj.TabPageMode = GetEnumForPropName<WebTabPageMode>(propertyValue);
            else if (propertyName == "UseLegacyClick") obj.UseLegacyClick = GetEnumForPropName<DefaultBoolean>(propertyValue);
            else if (propertyName == "WebBrowserSubApplication") obj.WebBrowserSubApplication = GetEnumForPropName<WebBrowserSubApplication>(propertyValue);
        }

        /// <summary>
        /// Maps number elements onto the console connection. Every value here is parsed with
        /// GetTimeFromString.
        /// </summary>
        private static void ReadBeyondTrustPasswordSafeConsoleConnectionNumberPropertyXML(BeyondTrustPasswordSafeConsoleConnection obj, XmlReader reader)
        {
            var propertyName = reader.Name;
            var propertyValue = reader.ReadElementContentAsString();
            
            if (propertyName == "AutomaticRefreshTime") obj.AutomaticRefreshTime = GetTimeFromString(propertyValue);
            else if (propertyName == "DelayedRefreshTime") obj.DelayedRefreshTime = GetTimeFromString(propertyValue);
            else if (propertyName == "OTPTimeStep") obj.OTPTimeStep = GetTimeFromString(propertyValue);
            else if (propertyName == "ProxyPort") obj.ProxyPort = GetTimeFromString(propertyValue);
            else if (propertyName == "ResubmitTimeout") obj.ResubmitTimeout = GetTimeFromString(propertyValue);
            else if (propertyName == "ZoomFactor") obj.ZoomFactor = GetTimeFromString(propertyValue);
        }

        /// <summary>
        /// Maps text elements onto the console connection. Values are stored exactly as read, with
        /// no trimming, so an element with no content gives an empty string.
        /// </summary>
        private static void ReadBeyondTrustPasswordSafeConsoleConnectionStringPropertyXML(BeyondTrustPasswordSafeConsoleConnection obj, XmlReader reader)
        {
            var propertyName = reader.Name;
            var propertyValue = reader.ReadElementContentAsString();
            
            if (propertyName == "AccountID") obj.AccountID = propertyValue;
            else if (propertyName == "AccountName") obj.AccountName = propertyValue;
            else if (propertyName == "Host") obj.Host = propertyValue;
            else if (propertyName == "SafeApplicationAPIKey") obj.SafeApplicationAPIKey = propertyValue;
            else if (propertyName == "SystemID") obj.SystemID = propertyValue;
            else if (propertyName == "SystemName") obj.SystemName = propertyValue;
            else if (propertyName == "CustomJavaScript") obj.CustomJavaScript = propertyValue;
            else if (propertyName == "Domain") obj.Domain = propertyValue;
            else if (propertyName == "DomainControlId") obj.DomainControlId = propertyValue;
            else if (propertyName == "FormId") obj.FormId = propertyValue;
            else if (propertyName == "LanguageCode") obj.LanguageCode = propertyValue;
            else if (propertyName == "MobileDomainControlId") obj.MobileDomainControlId = propertyValue;
            else if (propertyName == "MobileFormId") obj.MobileFormId = propertyValue;
            else if (propertyName == "MobileOTPControlId") obj.MobileOTPControlId = propertyValue;
            else if (propertyName == "MobilePasswordControlId") obj.MobilePasswordControlId = propertyValue;
            else if (propertyName == "MobileSubmitControlId") obj.MobileSubmitControlId = propertyValue;
            else if (propertyName == "MobileUserNameControlId") obj.MobileUserNameControlId = propertyValue;
            else if (propertyName == "OTPControlId") obj.OTPControlId = propertyValue;
            else if (propertyName == "OTPCredentialId") obj.OTPCredentialId = propertyValue;
            else if (propertyName == "PasswordControlId") obj.PasswordControlId = propertyValue;
            else if (propertyName == "ProxyCredentialConnectionGroup") obj.ProxyCredentialConnectionGroup = propertyValue;
            else if (propertyName == "ProxyCredentialConnectionID") obj.ProxyCredentialConnectionID = propertyValue;
            else if (propertyName == "ProxyCredentialDynamicDescription") obj.ProxyCredentialDynamicDescription = propertyValue;
            else if (propertyName == "ProxyCredentialDynamicValue") obj.ProxyCredentialDynamicValue = propertyValue;
            else if (propertyName == "ProxyDomain") obj.ProxyDomain = propertyValue;
            else if (propertyName == "ProxyExcludedList") obj.ProxyExcludedList = propertyValue;
            else if (propertyName == "ProxyUrl") obj.ProxyUrl = propertyValue;
            else if (propertyName == "ProxyUsername") obj.ProxyUsername = propertyValue;
            else if (propertyName == "RegularExpression") obj.RegularExpression = propertyValue;
            else if (propertyName == "SafeOTPKey") obj.SafeOTPKey = propertyValue;
            else if (propertyName == "SafePassword") obj.SafePassword = propertyValue;
            else if (propertyName == "SafeProxyPassword") obj.SafeProxyPassword = propertyValue;
            else if (propertyName == "SubmitControlId") obj.SubmitControlId = propertyValue;
            else if (propertyName == "UserName") obj.UserName = propertyValue;
            else if (propertyName == "UserNameControlId") obj.UserNameControlId = propertyValue;
        }

        /// <summary>
        /// Reads list-valued properties of the console connection. CustomAutoFillHtmlItems is the
        /// only list name handled.
        /// </summary>
        private static void ReadBeyondTrustPasswordSafeConsoleConnectionListPropertyXML(BeyondTrustPasswordSafeConsoleConnection obj, XmlReader reader)
        {
            // A self-closing list element leaves the current CustomAutoFillHtmlItems value
            // unchanged rather than clearing it.
            if (reader.IsEmptyElement)
                return;

            if (reader.Name == "CustomAutoFillHtmlItems") obj.CustomAutoFillHtmlItems = ReadWebCustomAutoFillHtmlItemList(reader);
        }

        /// <summary>
        /// Builds the autofill item array from a list element. The reader must be positioned on the
        /// list's start tag.
        /// </summary>
        private static WebCustomAutoFillHtmlItem[] ReadWebCustomAutoFillHtmlItemList(XmlReader reader)
        {
            // An empty list gives an empty array, never null, so callers can enumerate the result
            // without a null check.
            if (reader.IsEmptyElement)
                return new WebCustomAutoFillHtmlItem[0];

            var items = new List<WebCustomAutoFillHtmlItem>();

            while (reader.Read())
            {
                var nodeType = reader.NodeType;

                switch (nodeType)
                {
                    // Every child element is read as an item, whatever its tag name. The name
                    // passed in is the closing tag the object reader stops at.
                    case XmlNodeType.Element:
                        var item = new WebCustomAutoFillHtmlItem();
                        ReadObjectXML(reader, item, "WebCustomAutoFillHtmlItem");
                        items.Add(item);
                        break;

                    // The first end tag met at this level is taken as the list's own closing tag.
                    // This holds only if reading each item consumes that item's end tag.
                    case XmlNodeType.EndElement:
                        return items.ToArray();
                }
            }

            // Reached only when the input ends before the list's closing tag. The items read so
            // far are still returned.
            return items.ToArray();
        }
    }
}
