/*
 * Fills SpiceworksConnection and SplunkConnection objects from an XmlReader positioned inside a
 * saved connection element. ReadSpiceworksConnection walks the child elements, asks
 * LookUpPropertyType which kind each setting is, and hands the element to a reader for that kind.
 * Each typed reader takes the element name, consumes its text with ReadElementContentAsString and
 * assigns the matching property, converting through TextToBool, TextToEnum or TextToInt where
 * needed. The rule they share is reader position: a scalar reader leaves the reader on the node
 * after its element, while after a complex value the loop moves on with its own Read. A name that
 * no typed reader recognises is consumed and dropped.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Maps one string-valued child element onto the Spiceworks property of the same name.
        /// ReadElementContentAsString moves the reader onto the node after the end tag and throws
        /// XmlException if the element has child elements. An empty element such as &lt;Host/&gt;
        /// yields an empty string. A name that matches no branch still has its content consumed, so
        /// that value is silently dropped.
        /// </summary>
        private static void ReadSpiceworksConnectionString(SpiceworksConnection connection, XmlReader reader)
        {
            // The name must be captured before the content is read. After
            // ReadElementContentAsString the reader no longer sits on this element, so Name would
            // describe the following node.
            string propertyName = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (propertyName == "DeviceName")
            {
                connection.DeviceName = value;
            }
            else if (propertyName == "GroupName")
            {
                connection.GroupName = value;
            }
            else if (propertyName == "Host")
            {
                connection.Host = value;
            }
            else if (propertyName == "CustomJavaScript")
            {
                connection.CustomJavaScript = value;
            }
            else if (propertyName == "Domain")
            {
                connection.Domain = value;
            }
            else if (propertyName == "DomainControlId")
            {
                connection.DomainControlId = value;
            }
            else if (propertyName == "FormId")
            {
                connection.FormId = value;
            }
            else if (propertyName == "LanguageCode")
            {
                connection.LanguageCode = value;
            }
            else if (propertyName == "MobileDomainControlId")
            {
                connection.MobileDomainControlId = value;
            }
            else if (propertyName == "MobileFormId")
            {
                connection.MobileFormId = value;
            }
            else if (propertyName == "MobileOTPControlId")
            {
                connection.MobileOTPControlId = value;
            }
            else if (propertyName == "MobilePasswordControlId")
            {
                connection.MobilePasswordControlId = value;
            }
            else if (propertyName == "MobileSubmitControlId")
            {
                connection.MobileSubmitControlId = value;
            }
            else if (propertyName == "MobileUserNameControlId")
            {
                connection.MobileUserNameControlId = value;
            }
            else if (propertyName == "OTPControlId")
            {
                connection.OTPControlId = value;
            }
            else if (propertyName == "OTPCredentialId")
            {
                connection.OTPCredentialId = value;
            }
            else if (propertyName == "PasswordControlId")
            {
                connection.PasswordControlId = value;
            }
            else if (propertyName == "ProxyCredentialConnectionGroup")
            {
                connection.ProxyCredentialConnectionGroup = value;
            }
            else if (propertyName == "ProxyCredentialConnectionID")
            {
                connection.ProxyCredentialConnectionID = value;
            }
            else if (propertyName == "ProxyCredentialDynamicDescription")
            {
                connection.ProxyCredentialDynamicDescription = value;
            }
            else if (propertyName == "ProxyCredentialDynamicValue")
            {
                connection.ProxyCredentialDynamicValue = value;
            }
            else if (propertyName == "ProxyDomain")
            {
                connection.ProxyDomain = value;
            }
            else if (propertyName == "ProxyExcludedList")
            {
                connection.ProxyExcludedList = value;
            }
            else if (propertyName == "ProxyUrl")
            {
                connection.ProxyUrl = value;
            }
            else if (propertyName == "ProxyUsername")
            {
                connection.ProxyUsername = value;
            }
            else if (propertyName == "RegularExpression")
            {
                connection.RegularExpression = value;
            }
            else if (propertyName == "SafeOTPKey")
            {
                connection.SafeOTPKey = value;
            }
            else if (propertyName == "SafePassword")
            {
                connection.SafePassword = value;
            }
            else if (propertyName == "SafeProxyPassword")
            {
                connection.SafeProxyPassword = value;
            }
            else if (propertyName == "SubmitControlId")
            {
                connection.SubmitControlId = value;
            }
            else if (propertyName == "UserName")
            {
                connection.UserName = value;
            }
            else if (propertyName == "UserNameControlId")
            {
                connection.UserNameControlId = value;
            }
        }

        /// <summary>
        /// Handles settings whose value is nested markup. An empty element returns at once and
        /// leaves the reader on it. ReadSpiceworksConnection then moves past it with its own Read,
        /// because it clears its advanced flag for this case.
        /// </summary>
        private static void ReadSpiceworksConnectionComplex(SpiceworksConnection connection, XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            if (reader.Name == "CustomAutoFillHtmlItems")
            {
                // Only CustomAutoFillHtmlItems is handled here, and the assignment replaces
                // whatever list the property held before.
                connection.CustomAutoFillHtmlItems = ReadSpiceworksAutoFillItems(reader);
            }

        }

        /// <summary>
        /// Reads settings until the closing tag named endElementName, which defaults to
        /// SpiceworksConnection so callers with a different wrapper can pass their own. The reader
        /// is expected on the start tag of the connection element. A self-closing one has no
        /// settings and returns without moving the reader. On normal exit the reader rests on the
        /// matching end tag.
        /// </summary>
        private static void ReadSpiceworksConnection(XmlReader reader, SpiceworksConnection connection, string endElementName = "SpiceworksConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            // done stops the loop at the matching end tag. advanced records that the previous
            // handler already moved the reader onto an unread node, so the next pass must examine
            // that node instead of calling Read.
            bool done = false;
            bool advanced = false;

            // Example: for
            // <SpiceworksConnection><Host>a</Host><UserName>b</UserName></SpiceworksConnection>
            // with no whitespace, Read lands on Host. The string reader sets Host to "a" and
            // leaves the reader on the UserName start tag, and advanced skips the Read so UserName
            // is not lost. After UserName the reader sits on the closing tag, and done ends the
            // loop. If Read returns false at end of input, the loop also ends.
            while (!done && (advanced || reader.Read()))
            {
                // Reset before dispatch so that a node which does not move the reader, such as
                // whitespace or an end tag, is followed by a fresh Read.
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // The property table decides how each element is parsed. A new setting
                        // therefore needs both an entry there and a branch in the matching typed
                        // reader, or its value is consumed and ignored.
                        ConnectionLoaderPropertyType propType = LookUpPropertyType(s_spiceworksConnectionProperties, reader.Name);
                        advanced = true;

                        switch (propType)
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ReadSpiceworksConnectionBool(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ReadSpiceworksConnectionEnum(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ReadSpiceworksConnectionInt(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Complex:
                                ReadSpiceworksConnectionComplex(connection, reader);
                                // The complex path is not treated as having advanced, so the loop
                                // calls Read before examining the next node. For an empty complex
                                // element, this Read is what moves past it.
                                advanced = false;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ReadSpiceworksConnectionString(connection, reader);
                                break;
                            // Unknown names are reported and then skipped as a whole subtree. Skip
                            // leaves the reader on the node after the element, so its children are
                            // never read as settings.
                            default:
                                LogUnknownSetting(reader.Name);
                                reader.Skip();
                                break;
                        }
                        // Every branch either consumed the element or skipped it. Apart from the
                        // complex case, the reader already rests on the node after that element,
                        // so the loop handles that node without another Read.
                        continue;
                    case XmlNodeType.EndElement:
                        // End tags of nested elements share this case and are ignored, and only
                        // the configured name finishes the read. The reader stays on that end tag
                        // because done stops the loop before another Read.
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        continue;
                    // Whitespace, comments and stray text between settings are passed over.
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Builds an array of auto-fill items from a container element. Every child element,
        /// whatever its name, becomes one WebCustomAutoFillHtmlItem, filled by
        /// ReadCustomAutoFillHtmlItem with WebCustomAutoFillHtmlItem as its closing name.
        /// </summary>
        private static WebCustomAutoFillHtmlItem[] CollectCustomAutoFillHtmlItems(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                // A self-closing container yields an empty array rather than null, and the reader
                // is not moved.
                return new WebCustomAutoFillHtmlItem[]{};
            }

            List<WebCustomAutoFillHtmlItem> ret = new List<WebCustomAutoFillHtmlItem>();

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        WebCustomAutoFillHtmlItem item = new WebCustomAutoFillHtmlItem();
                        ReadCustomAutoFillHtmlItem(reader, item, "WebCustomAutoFillHtmlItem");
                        ret.Add(item);
                        break;
                    case XmlNodeType.EndElement:
                        // The first end tag this loop itself reads is taken as the container's
                        // close. ReadCustomAutoFillHtmlItem must therefore leave the reader on or
                        // past each item's own end tag, so the next Read does not land on it.
                        return ret.ToArray();
                }
            }

            // Reached only if the input ends before the container closes; the items read so far
            // are still returned.
            return ret.ToArray();
        }

        /// <summary>
        /// Sets one Splunk boolean option from the current element, reading the name before
        /// consuming the content, as the string reader above does. TextToBool decides how the text
        /// becomes true or false, and unknown names are consumed without effect.
        /// </summary>
        private static void ReadSplunkConnectionBool(SplunkConnection connection, XmlReader reader)
        {
            string propertyName = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (propertyName == "AlwaysLaunchOnProtocolRequest")
            {
                connection.AlwaysLaunchOnProtocolRequest = TextToBool(value);
            }
            else if (propertyName == "AutoFillLogin")
            {
                connection.AutoFillLogin = TextToBool(value);
            }
            else if (propertyName == "AutomaticRefresh")
            {
                connection.AutomaticRefresh = TextToBool(value);
            }
            else if (propertyName == "AutoSubmit")
            {
                connection.AutoSubmit = TextToBool(value);
            }
            else if (propertyName == "DisableAutomation")
            {
                connection.DisableAutomation = TextToBool(value);
            }
            else if (propertyName == "DisableAutoSubmit")
            {
                connection.DisableAutoSubmit = TextToBool(value);
            }
            else if (propertyName == "EnableKeyboardShortcuts")
            {
                connection.EnableKeyboardShortcuts = TextToBool(value);
            }
            else if (propertyName == "EnableWebBrowserExtension")
            {
                connection.EnableWebBrowserExtension = TextToBool(value);
            }
            else if (propertyName == "Force32Bit")
            {
                connection.Force32Bit = TextToBool(value);
            }
            else if (propertyName == "ForceHttps")
            {
                connection.ForceHttps = TextToBool(value);
            }
            else if (propertyName == "IgnoreCertificateAuthentication")
            {
                connection.IgnoreCertificateAuthentication = TextToBool(value);
            }
            else if (propertyName == "IgnoreCertificateErrors")
            {
                connection.IgnoreCertificateErrors = TextToBool(value);
            }
            else if (propertyName == "NoMerge")
            {
                connection.NoMerge = TextToBool(value);
            }
            else if (propertyName == "PrivateSession")
            {
                connection.PrivateSession = TextToBool(value);
            }
            else if (propertyName == "PromptForCredentials")
            {
                connection.PromptForCredentials = TextToBool(value);
            }
            else if (propertyName == "ProxyPromptForCredentials")
            {
                connection.ProxyPromptForCredentials = TextToBool(value);
            }
            else if (propertyName == "ScriptErrorsSuppressed")
            {
                connection.ScriptErrorsSuppressed = TextToBool(value);
            }
            else if (propertyName == "ShowFavicon")
            {
                connection.ShowFavicon = TextToBool(value);
            }
            else if (propertyName == "ShowToolbar")
            {
                connection.ShowToolbar = TextToBool(value);
            }
            else if (propertyName == "ShowUrl")
            {
                connection.ShowUrl = TextToBool(value);
            }
            else if (propertyName == "SubmitWithoutUserName")
            {
                connection.SubmitWithoutUserName = TextToBool(value);
            }
            else if (propertyName == "UrlEncodeBasicAuthentication")
            {
                connection.UrlEncodeBasicAuthentication = TextToBool(value);
            }
            else if (propertyName == "UseBasicAuthentication")
            {
                connection.UseBasicAuthentication = TextToBool(value);
            }
            else if (propertyName == "UseRegularExpression")
            {
                connection.UseRegularExpression = TextToBool(value);
            }
        }

        /// <summary>
        /// Enum counterpart of the boolean reader. The type argument of each TextToEnum call must
        /// match the property's type. For example, MozillaProxyType is parsed as
        /// MozillaNetworkProxyType, and UseLegacyClick as DefaultBoolean rather than bool.
        /// </summary>
        private static void ReadSplunkConnectionEnum(SplunkConnection connection, XmlReader reader)
        {
            string propertyName = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (propertyName == "AuthenticationMode")
            {
                connection.AuthenticationMode = TextToEnum<WebBrowserAuthenticationMode>(value);
            }
            else if (propertyName == "BrowserExtensionLinkerCompareType")
            {
                connection.BrowserExtensionLinkerCompareType = TextToEnum<BrowserExtensionLinkerCompareType>(value);
            }
            else if (propertyName == "ChromeProxyType")
            {
                connection.ChromeProxyType = TextToEnum<ChromeProxyType>(value);
            }
            else if (propertyName == "MozillaManualProxyConfigurationProxyType")
            {
                connection.MozillaManualProxyConfigurationProxyType = TextToEnum<MozillaManualProxyConfigurationProxyType>(value);
            }
            else if (propertyName == "MozillaProxyType")
            {
                connection.MozillaProxyType = TextToEnum<MozillaNetworkProxyType>(value);
            }
            else if (propertyName == "OTPCodeSize")
            {
                connection.OTPCodeSize = TextToEnum<OTPCodeSize>(value);
            }
            else if (propertyName == "OTPHashAlgorithm")
            {
                connection.OTPHashAlgorithm = TextToEnum<OTPHashAlgorithm>(value);
            }
            else if (propertyName == "ProxyCredentialSource")
            {
                connection.ProxyCredentialSource = TextToEnum<CredentialSourceMode>(value);
            }
            else if (propertyName == "TabPageMode")
            {
                connection.TabPageMode = TextToEnum<WebTabPageMode>(value);
            }
            else if (propertyName == "UseLegacyClick")
            {
                connection.UseLegacyClick = TextToEnum<DefaultBoolean>(value);
            }
            else if (propertyName == "WebBrowserSubApplication")
            {
                connection.WebBrowserSubApplication = TextToEnum<WebBrowserSubApplication>(value);
            }
        }

        /// <summary>
        /// Integer counterpart for the refresh timing, OTP step, proxy port, resubmit timeout and
        /// zoom settings. What an unparsable or empty value becomes is decided by TextToInt, and
        /// unknown names are consumed without effect.
        /// </summary>
        private static void ReadSplunkConnectionInt(SplunkConnection connection, XmlReader reader)
        {
            string propertyName = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (propertyName == "AutomaticRefreshTime")
            {
                connection.AutomaticRefreshTime = TextToInt(value);
            }
            else if (propertyName == "DelayedRefreshTime")
            {
                connection.DelayedRefreshTime = TextToInt(value);
            }
            else if (propertyName == "OTPTimeStep")
            {
                connection.OTPTimeStep = TextToInt(value);
            }
            else if (propertyName == "ProxyPort")
            {
                connection.ProxyPort = TextToInt(value);
            }
            else if (propertyName == "ResubmitTimeout")
            {
                connection.ResubmitTimeout = TextToInt(value);
            }
            else if (propertyName == "ZoomFactor")
            {
                connection.ZoomFactor = TextToInt(value);
            }
        }
    }
}
