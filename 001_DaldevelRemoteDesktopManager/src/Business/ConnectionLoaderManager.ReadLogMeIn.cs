/*
 * Reads a LogMeIn connection's settings from XML into a LogMeInConnection, one child element at a
 * time. ParseLogMeInConnection walks the reader and looks up each element name in
 * s_logMeInConnectionProperties through PropertiesTypes to learn the property's kind. It then
 * hands the reader to the matching ParseLogMeIn* method, which reads the element's text and
 * assigns it to the property of the same name. Because reading an element's content moves the
 * reader past that element, the loop keeps an "advanced" flag so it does not call Read again and
 * step over the next node. PasswordHistoryTryParse separately gathers PasswordHistory entries from
 * a list element into an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Daldevel.RemoteDesktopManager.EnterpriseServer;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Protocols;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Converts the current element's text with EnumTryParse into the enum type of the property
        /// that has the same name as the element. An element whose name matches none of the checks
        /// still has its content consumed, and its value is dropped.
        /// </summary>
        private static void ParseLogMeInEnum(LogMeInConnection connection, XmlReader reader)
        {
            // The name must be captured before reading, because ReadElementContentAsString leaves
            // the reader on the node after the end tag, and reader.Name would then describe that
            // following node.
            string name = reader.Name;
            // The content is read for every name, matched or not, so the reader always ends past
            // this element, which is what the caller's advanced flag assumes.
            var value = reader.ReadElementContentAsString();

            if (name == "Mode")
            {
                connection.Mode = EnumTryParse<LogMeInMode>(value);
                return;
            }
            if (name == "WebBrowserApplication")
            {
                connection.WebBrowserApplication = EnumTryParse<WebBrowserApplication>(value);
                return;
            }
            if (name == "AuthenticationMode")
            {
                connection.AuthenticationMode = EnumTryParse<WebBrowserAuthenticationMode>(value);
                return;
            }
            if (name == "BrowserExtensionLinkerCompareType")
            {
                connection.BrowserExtensionLinkerCompareType = EnumTryParse<BrowserExtensionLinkerCompareType>(value);
                return;
            }
            if (name == "ChromeProxyType")
            {
                connection.ChromeProxyType = EnumTryParse<ChromeProxyType>(value);
                return;
            }
            if (name == "MozillaManualProxyConfigurationProxyType")
            {
                connection.MozillaManualProxyConfigurationProxyType = EnumTryParse<MozillaManualProxyConfigurationProxyType>(value);
                return;
            }
            if (name == "MozillaProxyType")
            {
                connection.MozillaProxyType = EnumTryParse<MozillaNetworkProxyType>(value);
                return;
            }
            if (name == "OTPCodeSize")
            {
                connection.OTPCodeSize = EnumTryParse<OTPCodeSize>(value);
                return;
            }
            if (name == "OTPHashAlgorithm")
            {
                connection.OTPHashAlgorithm = EnumTryParse<OTPHashAlgorithm>(value);
                return;
            }
            if (name == "ProxyCredentialSource")
            {
                connection.ProxyCredentialSource = EnumTryParse<CredentialSourceMode>(value);
                return;
            }
            if (name == "TabPageMode")
            {
                connection.TabPageMode = EnumTryParse<WebTabPageMode>(value);
                return;
            }
            if (name == "UseLegacyClick")
            {
                // UseLegacyClick is held as the DefaultBoolean enum rather than a bool, so it goes
                // through this enum path and not through BooleanTryParse.
                connection.UseLegacyClick = EnumTryParse<DefaultBoolean>(value);
                return;
            }
            if (name == "WebBrowserSubApplication")
            {
                connection.WebBrowserSubApplication = EnumTryParse<WebBrowserSubApplication>(value);
                return;
            }
        }

        /// <summary>
        /// Same pattern as the enum parser: name first, then content, then IntegerTryParse on the
        /// text for the one matching property; an unmatched name is consumed and ignored.
        /// </summary>
        private static void ParseLogMeInInt(LogMeInConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "AutomaticRefreshTime")
            {
                connection.AutomaticRefreshTime = IntegerTryParse(value);
                return;
            }
            if (name == "DelayedRefreshTime")
            {
                connection.DelayedRefreshTime = IntegerTryParse(value);
                return;
            }
            if (name == "OTPTimeStep")
            {
                connection.OTPTimeStep = IntegerTryParse(value);
                return;
            }
            if (name == "ProxyPort")
            {
                connection.ProxyPort = IntegerTryParse(value);
                return;
            }
            if (name == "ResubmitTimeout")
            {
                connection.ResubmitTimeout = IntegerTryParse(value);
                return;
            }
            if (name == "ZoomFactor")
            {
                connection.ZoomFactor = IntegerTryParse(value);
                return;
            }
        }

        /// <summary>
        /// Unlike the other parsers, this one does not read the element up front; the nested value
        /// is read by a dedicated parser working from the element's start tag.
        /// </summary>
        private static void ParseLogMeInComplex(LogMeInConnection connection, XmlReader reader)
        {
            // An empty element has no children to parse, so the reader is left on it and the
            // caller's next Read moves past it.
            if (reader.IsEmptyElement)
                return;

            // For any other complex name the reader is not moved, so the caller's next Read
            // descends into that element's children, which then go through the main switch as
            // ordinary elements.
            if (reader.Name == "CustomAutoFillHtmlItems")
            {
                // CustomAutoFillHtmlItemsTryParse receives the reader positioned on the start tag
                // and reads the child items itself.
                connection.CustomAutoFillHtmlItems = CustomAutoFillHtmlItemsTryParse(reader);
                return;
            }
        }

        /// <summary>
        /// Strings are stored exactly as read, with no trimming or conversion; an empty element
        /// yields an empty string, which replaces any earlier value of that property.
        /// </summary>
        private static void ParseLogMeInString(LogMeInConnection connection, XmlReader reader)
        {
            // Captured before the read for the same reason as in the enum parser: after reading,
            // the reader sits on the following node.
            string name = reader.Name;
            var value = reader.ReadElementContentAsString();
            
            if (name == "DashboardCredentialConnectionID")
            {
                connection.DashboardCredentialConnectionID = value;
                return;
            }
            if (name == "DashboardEmail")
            {
                connection.DashboardEmail = value;
                return;
            }

            if (name == "DashboardHostUrl")
            {
                connection.DashboardHostUrl = value;
                return;
            }

            if (name == "RssChannel")
            {
                connection.RssChannel = value;
                return;
            }

            if (name == "RssImportName")
            {
                connection.RssImportName = value;
                return;
            }

            if (name == "SafePasswordDashboard")
            {
                connection.SafePasswordDashboard = value;
                return;
            }
            if (name == "SafeRssUrl")
            {
                connection.SafeRssUrl = value;
                return;
            }
            if (name == "Url")
            {
                connection.Url = value;
                return;
            }
            if (name == "CustomJavaScript")
            {
                connection.CustomJavaScript = value;
                return;
            }
            if (name == "Domain")
            {
                connection.Domain = value;
                return;
            }
            if (name == "DomainControlId")
            {
                connection.DomainControlId = value;
                return;
            }
            if (name == "FormId")
            {
                connection.FormId = value;
                return;
            }
            if (name == "LanguageCode")
            {
                connection.LanguageCode = value;
                return;
            }
            if (name == "MobileDomainControlId")
            {
                connection.MobileDomainControlId = value;
                return;
            }
            if (name == "MobileFormId")
            {
                connection.MobileFormId = value;
                return;
            }
            if (name == "MobileOTPControlId")
            {
                connection.MobileOTPControlId = value;
                return;
            }
            if (name == "MobilePasswordControlId")
            {
                connection.MobilePasswordControlId = value;
                return;
            }
            if (name == "MobileSubmitControlId")
            {
                connection.MobileSubmitControlId = value;
                return;
            }
            if (name == "MobileUserNameControlId")
            {
                connection.MobileUserNameControlId = value;
                return;
            }
            if (name == "OTPControlId")
            {
                connection.OTPControlId = value;
                return;
            }
            if (name == "OTPCredentialId")
            {
                connection.OTPCredentialId = value;
                return;
            }
            if (name == "ProxyCredentialConnectionGroup")
            {
                connection.ProxyCredentialConnectionGroup = value;
                return;
            }
            if (name == "ProxyCredentialConnectionID")
            {
                connection.ProxyCredentialConnectionID = value;
                return;
            }
            if (name == "ProxyCredentialDynamicDescription")
            {
                connection.ProxyCredentialDynamicDescription = value;
                return;
            }
            if (name == "ProxyCredentialDynamicValue")
            {
                connection.ProxyCredentialDynamicValue = value;
                return;
            }
            if (name == "ProxyDomain")
            {
                connection.ProxyDomain = value;
                return;
            }
            if (name == "ProxyExcludedList")
            {
                connection.ProxyExcludedList = value;
                return;
            }
            if (name == "ProxyUrl")
            {
                connection.ProxyUrl = value;
                return;
            }
            if (name == "ProxyUsername")
            {
                connection.ProxyUsername = value;
                return;
            }
            if (name == "RegularExpression")
            {
                connection.RegularExpression = value;
                return;
            }
            if (name == "SafeOTPKey")
            {
                connection.SafeOTPKey = value;
                return;
            }
            if (name == "SafePassword")
            {
                connection.SafePassword = value;
                return;
            }
            if (name == "SafeProxyPassword")
            {
                connection.SafeProxyPassword = value;
                return;
            }
            if (name == "UserName")
            {
                connection.UserName = value;
                return;
            }
        }

        /// <summary>
        /// Same pattern as the other scalar parsers, with BooleanTryParse converting the text; each
        /// recognised name sets one bool property and returns.
        /// </summary>
        private static void ParseLogMeInBool(LogMeInConnection connection, XmlReader reader)
        {
            string name = reader.Name;
            var value = reader.ReadElementContentAsString();
            
            if (name == "SandboxProcess")
            {
                connection.SandboxProcess = BooleanTryParse(value);
                return;
            }

            if (name == "AlwaysLaunchOnProtocolRequest")
            {
                connection.AlwaysLaunchOnProtocolRequest = BooleanTryParse(value);
                return;
            }
            if (name == "AutoFillLogin")
            {
                connection.AutoFillLogin = BooleanTryParse(value);
                return;
            }
            if (name == "AutomaticRefresh")
            {
                connection.AutomaticRefresh = BooleanTryParse(value);
                return;
            }
            if (name == "AutoSubmit")
            {
                connection.AutoSubmit = BooleanTryParse(value);
                return;
            }
            if (name == "DisableAutomation")
            {
                connection.DisableAutomation = BooleanTryParse(value);
                return;
            }
            if (name == "DisableAutoSubmit")
            {
                connection.DisableAutoSubmit = BooleanTryParse(value);
                return;
            }
            if (name == "EnableKeyboardShortcuts")
            {
                connection.EnableKeyboardShortcuts = BooleanTryParse(value);
                return;
            }
            if (name == "EnableWebBrowserExtension")
            {
                connection.EnableWebBrowserExtension = BooleanTryParse(value);
                return;
            }
            if (name == "Force32Bit")
            {
                connection.Force32Bit = BooleanTryParse(value);
                return;
            }
            if (name == "ForceHttps")
            {
                connection.ForceHttps = BooleanTryParse(value);
                return;
            }
            if (name == "IgnoreCertificateAuthentication")
            {
                connection.IgnoreCertificateAuthentication = BooleanTryParse(value);
                return;
            }
            if (name == "IgnoreCertificateErrors")
            {
                connection.IgnoreCertificateErrors = BooleanTryParse(value);
                return;
            }
            if (name == "NoMerge")
            {
                connection.NoMerge = BooleanTryParse(value);
                return;
            }
            if (name == "PrivateSession")
            {
                connection.PrivateSession = BooleanTryParse(value);
                return;
            }
            if (name == "PromptForCredentials")
            {
                connection.PromptForCredentials = BooleanTryParse(value);
                return;
            }
            if (name == "ProxyPromptForCredentials")
            {
                connection.ProxyPromptForCredentials = BooleanTryParse(value);
                return;
            }
            if (name == "ScriptErrorsSuppressed")
            {
                connection.ScriptErrorsSuppressed = BooleanTryParse(value);
                return;
            }
            if (name == "ShowFavicon")
            {
                connection.ShowFavicon = BooleanTryParse(value);
                return;
            }
            if (name == "ShowToolbar")
            {
                connection.ShowToolbar = BooleanTryParse(value);
                return;
            }
            if (name == "ShowUrl")
            {
                connection.ShowUrl = BooleanTryParse(value);
                return;
            }
            if (name == "UrlEncodeBasicAuthentication")
            {
                connection.UrlEncodeBasicAuthentication = BooleanTryParse(value);
                return;
            }
            if (name == "UseBasicAuthentication")
            {
                connection.UseBasicAuthentication = BooleanTryParse(value);
                return;
            }

            if (name == "UseRegularExpression")
            {
                connection.UseRegularExpression = BooleanTryParse(value);
                return;
            }
        }

        /// <summary>
        /// Expects the reader to be on the root start element; it then returns once an end tag
        /// named rootName is met or the input ends. rootName defaults to LogMeInConnection and can
        /// be overridden when these settings sit under a differently named element.
        /// </summary>
        private static void ParseLogMeInConnection(XmlReader reader, LogMeInConnection connection, string rootName = "LogMeInConnection")
        {
            // A self-closing root has no settings, so the connection keeps its current values and
            // the reader stays on the root element.
            if (reader.IsEmptyElement)
                return;
            
            bool done = false;
            bool advanced = false;

            // When advanced is true, the previous parse already left the reader on the next node,
            // so Read is skipped. Example: for <Url>a</Url><ShowUrl>true</ShowUrl>,
            // ParseLogMeInString reads Url and stops on the ShowUrl start tag; calling Read here
            // would move into ShowUrl's text, and ShowUrl would never reach the switch.
            while (!done && (advanced || reader.Read()))
            {
                // Cleared on every pass so that node types not handled by the switch, such as
                // whitespace or text, cause a Read on the next iteration.
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Set before dispatch because the scalar parsers and reader.Skip all move
                        // the reader to the node after the element; only the complex case resets
                        // it.
                        advanced = true;

                        // The property table decides which parser runs; a name missing from it
                        // falls to the default branch.
                        switch (PropertiesTypes(s_logMeInConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                {
                                    ParseLogMeInBool(connection, reader);
                                    break;
                                }
                            case ConnectionLoaderPropertyType.Enum:
                                {
                                    ParseLogMeInEnum(connection, reader);
                                    break;
                                }

                            case ConnectionLoaderPropertyType.Int:
                                {
                                    ParseLogMeInInt(connection, reader);
                                    break;
                                }

                            case ConnectionLoaderPropertyType.Complex:
                                {
                                    ParseLogMeInComplex(connection, reader);
                                    // The complex parser can leave the reader on the element
                                    // itself, as it does for an empty element, so the loop must
                                    // call Read before looking at the next node.
                                    advanced = false;
                                    break;
                                }
                            case ConnectionLoaderPropertyType.String:
                                {
                                    ParseLogMeInString(connection, reader);
                                    break;
                                }
                            default:
                                {
                                    // The name is reported before Skip, since Skip moves the
                                    // reader past the unknown element together with all of its
                                    // children.
                                    UnknownNode(reader.Name);
                                    // Read to next element
                                    reader.Skip();
                                    break;
                                }
                        }

                        break;
                    // End tags with any other name, such as the end of a nested complex element,
                    // are passed over; only the root's end tag stops the loop.
                    case XmlNodeType.EndElement:
                        if (reader.Name == rootName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the entries in document order. A self-closing list yields an empty array rather
        /// than null, and input that ends early returns whatever entries were gathered up to that
        /// point.
        /// </summary>
        private static PasswordHistory[] PasswordHistoryTryParse(XmlReader reader)
        {
            // Returning here matters: an empty element has no end tag, so reading on would consume
            // nodes belonging to the parent element.
            if (reader.IsEmptyElement)
                return new PasswordHistory[0];

            var passwordHistory = new List<PasswordHistory>();

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    // Each child element begins a new entry, and ParsePasswordHistory reads its
                    // fields from the reader until the stop name given below.
                    case XmlNodeType.Element:
                        PasswordHistory history = new PasswordHistory();
                        // The nested parser is given "PasswordHistory" as the end tag name that
                        // stops it.
                        ParsePasswordHistory(reader, history, "PasswordHistory");

                        // The entry is added after its nested parse finishes, so it holds whatever
                        // fields ParsePasswordHistory managed to set.
                        passwordHistory.Add(history);
                        break;

                    // The first end tag seen at this level is taken to be the list's own end tag,
                    // because each entry's end tag is consumed inside ParsePasswordHistory.
                    case XmlNodeType.EndElement:
                        return passwordHistory.ToArray();
                }
            }
            // Reached only when Read returns false before the list's end tag is found.
            return passwordHistory.ToArray();
        }
    }
}
