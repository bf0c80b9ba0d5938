/*
 * Fills a ControlUpConnection from an XmlReader that is positioned on the connection's start tag.
 * The property values are read from its child elements. The main loop looks up each child
 * element's name in the shared _xmlConnectionProperty map to learn its kind (bool, enum, int,
 * string or complex), then hands the reader to the matching typed helper. Each helper matches the
 * element name against a fixed list of properties and converts the text with the Utils extension
 * methods. The XmlReader is the only state they share, so every helper must leave it where the
 * loop expects: just past a consumed scalar element, or on a complex element for the loop to step
 * into. A separate reader turns a non-empty auto-fill item collection into a PasswordListItem
 * array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Resources.Languages;
using System.Web;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {

        #region Control Up Connections XML part

        /// <summary>
        /// Sets one boolean property from the current element. The text is converted with
        /// ToBoolean, and the name decides which property gets it. A name that the map marks as
        /// Bool but that no branch here matches is still consumed, and its value is dropped.
        /// </summary>
        private static void LoadControlUpConnectionXmlBool(ControlUpConnection connection, XmlReader reader)
        {
            // The name must be captured before the content is read, because
            // ReadElementContentAsString moves the reader past the element's end tag, after which
            // Name describes a different node.
            string propertyName = reader.Name;
            // This consumes the whole element and leaves the reader on the following node. That is
            // why the caller sets advance to false after calling here. An element such as
            // <ShowUrl/> yields an empty string, and an element with child elements makes
            // XmlReader throw an XmlException.
            string value = reader.ReadElementContentAsString();
            if (propertyName == "CloseOtherInstances")
            {
                connection.CloseOtherInstances = value.ToBoolean();
                return;
            }
            else if (propertyName == "AlwaysLaunchOnProtocolRequest")
            {
                connection.AlwaysLaunchOnProtocolRequest = value.ToBoolean();
                return;
            }
            else if (propertyName == "AutoFillLogin")
            {
                connection.AutoFillLogin = value.ToBoolean();
                return;
            }
            else if (propertyName == "AutomaticRefresh")
            {
                connection.AutomaticRefresh = value.ToBoolean();
                return;
            }
            else if (propertyName == "AutoSubmit")
            {
                connection.AutoSubmit = value.ToBoolean();
                return;
            }
            else if (propertyName == "DisableAutomation")
            {
                connection.DisableAutomation = value.ToBoolean();
                return;
            }
            else if (propertyName == "DisableAutoSubmit")
            {
                connection.DisableAutoSubmit = value.ToBoolean();
                return;
            }
            else if (propertyName == "EnableKeyboardShortcuts")
            {
                connection.EnableKeyboardShortcuts = value.ToBoolean();
                return;
            }
            else if (propertyName == "EnableWebBrowserExtension")
            {
                connection.EnableWebBrowserExtension = value.ToBoolean();
                return;
            }
            else if (propertyName == "Force32Bit")
            {
                connection.Force32Bit = value.ToBoolean();
                return;
            }
            else if (propertyName == "ForceHttps")
            {
                connection.ForceHttps = value.ToBoolean();
                return;
            }
            else if (propertyName == "IgnoreCertificateAuthentication")
            {
                connection.IgnoreCertificateAuthentication = value.ToBoolean();
                return;
            }
            else if (propertyName == "IgnoreCertificateErrors")
            {
                connection.IgnoreCertificateErrors = value.ToBoolean();
                return;
            }
            else if (propertyName == "NoMerge")
            {
                connection.NoMerge = value.ToBoolean();
                return;
            }
            else if (propertyName == "PrivateSession")
            {
                connection.PrivateSession = value.ToBoolean();
                return;
            }
            else if (propertyName == "PromptForCredentials")
            {
                connection.PromptForCredentials = value.ToBoolean();
                return;
            }
            else if (propertyName == "ProxyPromptForCredentials")
            {
                connection.ProxyPromptForCredentials = value.ToBoolean();
                return;
            }
            else if (propertyName == "ScriptErrorsSuppressed")
            {
                connection.ScriptErrorsSuppressed = value.ToBoolean();
                return;
            }
            else if (propertyName == "ShowFavicon")
            {
                connection.ShowFavicon = value.ToBoolean();
                return;
            }
            else if (propertyName == "ShowToolbar")
            {
                connection.ShowToolbar = value.ToBoolean();
                return;
            }
            else if (propertyName == "ShowUrl")
            {
                connection.ShowUrl = value.ToBoolean();
                return;
            }
            else if (propertyName == "SubmitWithoutUserName")
            {
                connection.SubmitWithoutUserName = value.ToBoolean();
                return;
            }
            else if (propertyName == "UrlEncodeBasicAuthentication")
            {
                connection.UrlEncodeBasicAuthentication = value.ToBoolean();
                return;
            }
            else if (propertyName == "UseBasicAuthentication")
            {
                connection.UseBasicAuthentication = value.ToBoolean();
                return;
            }
            else if (propertyName == "UseRegularExpression")
            {
                connection.UseRegularExpression = value.ToBoolean();
                return;
            }
        }

        /// <summary>
        /// Same pattern as the boolean helper, but each branch converts the text with ToEnum into
        /// the enum type of its property. UseLegacyClick, for example, is stored as a
        /// DefaultBoolean rather than a plain bool, so it is listed here and not with the booleans.
        /// </summary>
        private static void LoadControlUpConnectionXmlEnum(ControlUpConnection connection, XmlReader reader)
        {
            // Read before the content is consumed, for the same reason as in the boolean helper.
            string propertyName = reader.Name;
            string value = reader.ReadElementContentAsString();
            if (propertyName == "AuthenticationMode")
            {
                connection.AuthenticationMode = value.ToEnum<WebBrowserAuthenticationMode>();
                return;
            }
            else if (propertyName == "BrowserExtensionLinkerCompareType")
            {
                connection.BrowserExtensionLinkerCompareType = value.ToEnum<BrowserExtensionLinkerCompareType>();
                return;
            }
            else if (propertyName == "ChromeProxyType")
            {
                connection.ChromeProxyType = value.ToEnum<ChromeProxyType>();
                return;
            }
            else if (propertyName == "MozillaManualProxyConfigurationProxyType")
            {
                connection.MozillaManualProxyConfigurationProxyType = value.ToEnum<MozillaManualProxyConfigurationProxyType>();
                return;
            }
            else if (propertyName == "MozillaProxyType")
            {
                connection.MozillaProxyType = value.ToEnum<MozillaNetworkProxyType>();
                return;
            }
            else if (propertyName == "OTPCodeSize")
            {
                connection.OTPCodeSize = value.ToEnum<OTPCodeSize>();
                return;
            }
            else if (propertyName == "OTPHashAlgorithm")
            {
                connection.OTPHashAlgorithm = value.ToEnum<OTPHashAlgorithm>();
                return;
            }
            else if (propertyName == "ProxyCredentialSource")
            {
                connection.ProxyCredentialSource = value.ToEnum<CredentialSourceMode>();
                return;
            }
            else if (propertyName == "TabPageMode")
            {
                connection.TabPageMode = value.ToEnum<WebTabPageMode>();
                return;
            }
            else if (propertyName == "UseLegacyClick")
            {
                connection.UseLegacyClick = value.ToEnum<DefaultBoolean>();
                return;
            }
            else if (propertyName == "WebBrowserSubApplication")
            {
                connection.WebBrowserSubApplication = value.ToEnum<WebBrowserSubApplication>();
                return;
            }
        }

        /// <summary>
        /// Sets integer properties such as ProxyPort or ZoomFactor through ToInt32. The element is
        /// always consumed, even when its name matches no branch, so the caller's no-advance rule
        /// holds for every Int element.
        /// </summary>
        private static void LoadControlUpConnectionXmlInt(ControlUpConnection connection, XmlReader reader)
        {
            string propertyName = reader.Name;
            string value = reader.ReadElementContentAsString();
            if (propertyName == "AutomaticRefreshTime")
            {
                connection.AutomaticRefreshTime = value.ToInt32();
                return;
            }
            else if (propertyName == "DelayedRefreshTime")
            {
                connection.DelayedRefreshTime = value.ToInt32();
                return;
            }
            else if (propertyName == "OTPTimeStep")
            {
                connection.OTPTimeStep = value.ToInt32();
                return;
            }
            else if (propertyName == "ProxyPort")
            {
                connection.ProxyPort = value.ToInt32();
                return;
            }
            else if (propertyName == "ResubmitTimeout")
            {
                connection.ResubmitTimeout = value.ToInt32();
                return;
            }
            else if (propertyName == "ZoomFactor")
            {
                connection.ZoomFactor = value.ToInt32();
                return;
            }
        }

        /// <summary>
        /// Handles elements whose content is a nested structure, not text. Unlike the scalar
        /// helpers it never consumes the element itself. On an empty element it returns at once,
        /// leaving the reader on the self-closing tag, and the caller's next Read steps past it.
        /// </summary>
        private static void LoadControlUpConnectionXmlComplex(ControlUpConnection connection, XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            // For a non-empty CustomAutoFillHtmlItems element, the list is parsed by
            // LoadCustomAutoFillHtmlItems and stored. Any other non-empty complex element leaves
            // the reader on its start tag, so the caller's next Read descends into its children
            // and handles them as ordinary property elements.
            if (reader.Name == "CustomAutoFillHtmlItems")
            {
                connection.CustomAutoFillHtmlItems = LoadCustomAutoFillHtmlItems(reader);
                return;
            }
        }

        /// <summary>
        /// Copies the raw element text into the string property with the same name, with no
        /// conversion. Values stored under names such as SafePassword and SafeOTPKey are kept
        /// exactly as written in the XML.
        /// </summary>
        private static void LoadControlUpConnectionXmlString(ControlUpConnection connection, XmlReader reader)
        {
            // Kept before reading, since reading the content moves the reader away from this
            // element.
            string stringElementName = reader.Name;
            string elementContent = reader.ReadElementContentAsString();

            if (stringElementName == "Pane")
            {
                connection.Pane = elementContent;
                return;
            }
            else if (stringElementName == "SearchString")
            {
                connection.SearchString = elementContent;
                return;
            }
            else if (stringElementName == "View")
            {
                connection.View = elementContent;
                return;
            }
            else if (stringElementName == "CustomJavaScript")
            {
                connection.CustomJavaScript = elementContent;
                return;
            }
            else if (stringElementName == "Domain")
            {
                connection.Domain = elementContent;
                return;
            }
            else if (stringElementName == "DomainControlId")
            {
                connection.DomainControlId = elementContent;
                return;
            }
            else if (stringElementName == "FormId")
            {
                connection.FormId = elementContent;
                return;
            }
            else if (stringElementName == "LanguageCode")
            {
                connection.LanguageCode = elementContent;
                return;
            }
            else if (stringElementName == "MobileDomainControlId")
            {
                connection.MobileDomainControlId = elementContent;
                return;
            }
            else if (stringElementName == "MobileFormId")
            {
                connection.MobileFormId = elementContent;
                return;
            }
            else if (stringElementName == "MobileOTPControlId")
            {
                connection.MobileOTPControlId = elementContent;
                return;
            }
            else if (stringElementName == "MobilePasswordControlId")
            {
                connection.MobilePasswordControlId = elementContent;
                return;
            }
            else if (stringElementName == "MobileSubmitControlId")
            {
                connection.MobileSubmitControlId = elementContent;
                return;
            }
            else if (stringElementName == "MobileUserNameControlId")
            {
                connection.MobileUserNameControlId = elementContent;
                return;
            }
            else if (stringElementName == "OTPControlId")
            {
                connection.OTPControlId = elementContent;
                return;
            }
            else if (stringElementName == "OTPCredentialId")
            {
                connection.OTPCredentialId = elementContent;
                return;
            }
            else if (stringElementName == "PasswordControlId")
            {
                connection.PasswordControlId = elementContent;
                return;
            }
            else if (stringElementName == "ProxyCredentialConnectionGroup")
            {
                connection.ProxyCredentialConnectionGroup = elementContent;
                return;
            }
            else if (stringElementName == "ProxyCredentialConnectionID")
            {
                connection.ProxyCredentialConnectionID = elementContent;
                return;
            }
            else if (stringElementName == "ProxyCredentialDynamicDescription")
            {
                connection.ProxyCredentialDynamicDescription = elementContent;
                return;
            }
            else if (stringElementName == "ProxyCredentialDynamicValue")
            {
                connection.ProxyCredentialDynamicValue = elementContent;
                return;
            }
            else if (stringElementName == "ProxyDomain")
            {
                connection.ProxyDomain = elementContent;
                return;
            }
            else if (stringElementName == "ProxyExcludedList")
            {
                connection.ProxyExcludedList = elementContent;
                return;
            }
            else if (stringElementName == "ProxyUrl")
            {
                connection.ProxyUrl = elementContent;
                return;
            }
            else if (stringElementName == "ProxyUsername")
            {
                connection.ProxyUsername = elementContent;
                return;
            }
            else if (stringElementName == "RegularExpression")
            {
                connection.RegularExpression = elementContent;
                return;
            }
            else if (stringElementName == "SafeOTPKey")
            {
                connection.SafeOTPKey = elementContent;
                return;
            }
            else if (stringElementName == "SafePassword")
            {
                connection.SafePassword = elementContent;
                return;
            }
            else if (stringElementName == "SafeProxyPassword")
            {
                connection.SafeProxyPassword = elementContent;
                return;
            }
            else if (stringElementName == "SubmitControlId")
            {
                connection.SubmitControlId = elementContent;
                return;
            }
            else if (stringElementName == "UserName")
            {
                connection.UserName = elementContent;
                return;
            }
            else if (stringElementName == "UserNameControlId")
            {
                connection.UserNameControlId = elementContent;
                return;
            }
        }

        /// <summary>
        /// Main loop for one connection. It reads nodes until it meets the end tag named
        /// endElementName, which defaults to ControlUpConnection, or until the reader runs out of
        /// input. The parameter lets the same loop stop on a different enclosing element name.
        /// Nodes that are neither elements nor end elements, such as whitespace or comments, fall
        /// through the switch and are simply stepped over.
        /// </summary>
        private static void LoadControlUpConnectionXml(XmlReader reader, ControlUpConnection connection, string endElementName = "ControlUpConnection")
        {
            // An empty connection element like <ControlUpConnection/> has no children and no
            // separate end tag. Entering the loop would read past it into the following content,
            // so the method returns with every property unchanged.
            if (reader.IsEmptyElement)
            {
                return;
            }

            // Set only when the matching end tag is reached, so the loop stops with the reader
            // still on that end tag.
            bool end = false;
            // Tells the loop whether the reader still needs a Read to reach the next node. A
            // helper that already consumed an element leaves the reader on the next node, and an
            // extra Read would silently skip it. For example, in
            // <ShowUrl>true</ShowUrl><ZoomFactor>2</ZoomFactor> the ZoomFactor start tag would be
            // lost.
            bool advance = true;

            // Short-circuit order matters here: when advance is false, reader.Read() is not called
            // at all and the current node is processed as it is. When advance is true, the loop
            // only continues if Read finds another node.
            while (!end && (!advance || reader.Read()))
            {
                // Reset on every pass, so only an element branch that has already moved the reader
                // can turn the next Read off.
                advance = true;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Assumed by default for every element, since the scalar helpers and Skip
                        // all leave the reader on the node after the element.
                        advance = false;
                        // Names that resolve to none of the five kinds below, including names the
                        // map does not contain, go to the default branch.
                        switch (_xmlConnectionProperty.GetValueOrDefault(reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                LoadControlUpConnectionXmlBool(connection, reader);
                                break;

                            case ConnectionLoaderPropertyType.Enum:
                                LoadControlUpConnectionXmlEnum(connection, reader);
                                break;

                            case ConnectionLoaderPropertyType.Int:
                                LoadControlUpConnectionXmlInt(connection, reader);
                                break;

                            case ConnectionLoaderPropertyType.Complex:
                                // Complex helpers do not consume their element, so the next
                                // iteration must call Read to move on. Otherwise the same start
                                // tag would be dispatched again forever.
                                advance = true;
                                LoadControlUpConnectionXmlComplex(connection, reader);
                                break;

                            case ConnectionLoaderPropertyType.String:
                                LoadControlUpConnectionXmlString(connection, reader);
                                break;

                            // Unknown elements are traced and then skipped as a whole. Skip moves
                            // past the element's entire subtree to the next sibling, so its
                            // children are never read as connection properties. Because advance
                            // stays false, that sibling is processed on the next pass.
                            default:
                                TraceUnknownProperty(reader.Name);
                                reader.Skip();
                                break;
                        }

                        break;
                    // End tags of nested elements, for example those left behind after a complex
                    // element's children, do not match endElementName and are ignored.
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            end = true; // We drop out of the loop to avoid reading the end element.
                        }
                        break;
                }

            }
        }


        /// <summary>
        /// Builds an item array from a collection element, with the reader positioned on the
        /// collection's start tag. Each child element is read into a new PasswordListItem by
        /// LoadItem, which is given PasswordListItem as the name of the end tag to stop at. An
        /// empty collection tag gives an empty array, never null.
        /// </summary>
        private static PasswordListItem[] LoadControlUpCustomAutoFillHtmlItems(XmlReader reader)
        {
            // A self-closing collection has no end tag. Without this check the loop below would
            // read on into the parent's nodes.
            if (reader.IsEmptyElement)
            {
                return new PasswordListItem[0];
            }

            var items = new List<PasswordListItem>();

            // Only start and end tags matter here, so whitespace and other nodes between items are
            // passed over by the next Read.
            while (
                reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // A fresh item is created for each child element, so items never share
                        // state. Every child element counts as an item whatever its name, because
                        // the element name is not checked.
                        PasswordListItem field = new PasswordListItem();
                        LoadItem(reader, field, "PasswordListItem");
                        items.Add(field);
                        break;
                    // The first end tag this loop reads itself is treated as the end of the
                    // collection, and the items gathered so far are returned.
                    case XmlNodeType.EndElement:
                        return items.ToArray();

                }
            }

            // Reached only if the input ends before any closing tag is found. Whatever items were
            // read up to that point are returned.
            return items.ToArray();
        }


        #endregion
    }
}
