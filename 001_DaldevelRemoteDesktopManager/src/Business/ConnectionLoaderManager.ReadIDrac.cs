/*
 * Reads the settings of an IDracConnection out of an XML stream, one child element at a time.
 * LoadIDracConnection walks the children of the connection element and looks each element name up
 * in s_iDracConnectionProperties to learn its value kind. It then hands the reader to the matching
 * loader for bool, enum, int, string or complex values. The bool, enum, int and string loaders
 * each read the whole element and assign it to the property with the matching stored name, so the
 * walk resumes on the node after it. The walk stops at the end tag named by exitElementName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Sets one boolean property from the current element. bool.Parse accepts True or False in
        /// any letter case with surrounding whitespace and throws FormatException otherwise, so an
        /// empty element such as &lt;ShowUrl/&gt; reads as an empty string and throws too.
        /// </summary>
        private static void LoadDracConnection(IDracConnection iDracConnection, XmlReader reader)
        {
            // The name is taken first because ReadElementContentAsString moves the reader past the
            // end tag, after which reader.Name would belong to the next node.
            var nodeName = reader.Name;
            // The value is read before any name is tested, so an element whose name matches no
            // branch below is still consumed and its value dropped.
            var value = reader.ReadElementContentAsString();
            if (nodeName == "UseAutoFillTimer")
            {
                iDracConnection.UseAutoFillTimer = bool.Parse(value);
            }
            else if (nodeName == "UseLegacyControlIDs")
            {
                iDracConnection.UseLegacyControlIDs = bool.Parse(value);
            }
            else if (nodeName == "AlwaysLaunchOnProtocolRequest")
            {
                iDracConnection.AlwaysLaunchOnProtocolRequest = bool.Parse(value);
            }
            else if (nodeName == "AutoFillLogin")
            {
                iDracConnection.AutoFillLogin = bool.Parse(value);
            }
            else if (nodeName == "AutomaticRefresh")
            {
                iDracConnection.AutomaticRefresh = bool.Parse(value);
            }
            else if (nodeName == "AutoSubmit")
            {
                iDracConnection.AutoSubmit = bool.Parse(value);
            }
            else if (nodeName == "DisableAutomation")
            {
                iDracConnection.DisableAutomation = bool.Parse(value);
            }
            else if (nodeName == "DisableAutoSubmit")
            {
                iDracConnection.DisableAutoSubmit = bool.Parse(value);
            }
            else if (nodeName == "EnableKeyboardShortcuts")
            {
                iDracConnection.EnableKeyboardShortcuts = bool.Parse(value);
            }
            else if (nodeName == "EnableWebBrowserExtension")
            {
                iDracConnection.EnableWebBrowserExtension = bool.Parse(value);
            }
            else if (nodeName == "Force32Bit")
            {
                iDracConnection.Force32Bit = bool.Parse(value);
            }
            else if (nodeName == "ForceHttps")
            {
                iDracConnection.ForceHttps = bool.Parse(value);
            }
            else if (nodeName == "IgnoreCertificateAuthentication")
            {
                iDracConnection.IgnoreCertificateAuthentication = bool.Parse(value);
            }
            else if (nodeName == "IgnoreCertificateErrors")
            {
                iDracConnection.IgnoreCertificateErrors = bool.Parse(value);
            }
            else if (nodeName == "NoMerge")
            {
                iDracConnection.NoMerge = bool.Parse(value);
            }
            else if (nodeName == "PrivateSession")
            {
                iDracConnection.PrivateSession = bool.Parse(value);
            }
            else if (nodeName == "PromptForCredentials")
            {
                iDracConnection.PromptForCredentials = bool.Parse(value);
            }
            else if (nodeName == "ProxyPromptForCredentials")
            {
                iDracConnection.ProxyPromptForCredentials = bool.Parse(value);
            }
            else if (nodeName == "ScriptErrorsSuppressed")
            {
                iDracConnection.ScriptErrorsSuppressed = bool.Parse(value);
            }
            else if (nodeName == "ShowFavicon")
            {
                iDracConnection.ShowFavicon = bool.Parse(value);
            }
            else if (nodeName == "ShowToolbar")
            {
                iDracConnection.ShowToolbar = bool.Parse(value);
            }
            else if (nodeName == "ShowUrl")
            {
                iDracConnection.ShowUrl = bool.Parse(value);
            }
            else if (nodeName == "SubmitWithoutUserName")
            {
                iDracConnection.SubmitWithoutUserName = bool.Parse(value);
            }
            else if (nodeName == "UrlEncodeBasicAuthentication")
            {
                iDracConnection.UrlEncodeBasicAuthentication = bool.Parse(value);
            }
            else if (nodeName == "UseBasicAuthentication")
            {
                iDracConnection.UseBasicAuthentication = bool.Parse(value);
            }
            else if (nodeName == "UseRegularExpression")
            {
                iDracConnection.UseRegularExpression = bool.Parse(value);
            }
        }

        /// <summary>
        /// Sets one enum-typed property through the ParseEnum extension, so what an unrecognised
        /// value does depends on that helper. Names not listed here are read and dropped.
        /// </summary>
        private static void LoadIDracConnectionEnum(IDracConnection iDracConnection, XmlReader reader)
        {
            var nodeName = reader.Name;
            var value = reader.ReadElementContentAsString();
			// This branch matches on the member name of IDracConnection, so renaming that
			// property changes which stored element name is recognised.
			if (nodeName == nameof(IDracConnection.WebBrowserApplication))
			{
				iDracConnection.WebBrowserApplication = value.ParseEnum<WebBrowserApplication>();
			}
			else if (nodeName == "AuthenticationMode")
			{
				iDracConnection.AuthenticationMode = value.ParseEnum<WebBrowserAuthenticationMode>();
			}
			else if (nodeName == "BrowserExtensionLinkerCompareType") 
			{
				iDracConnection.BrowserExtensionLinkerCompareType = value.ParseEnum<BrowserExtensionLinkerCompareType>();
			}
			else if (nodeName == "ChromeProxyType")
			{
				iDracConnection.ChromeProxyType = value.ParseEnum<ChromeProxyType>();
			}
			else if (nodeName == "MozillaManualProxyConfigurationProxyType")
			{
				iDracConnection.MozillaManualProxyConfigurationProxyType = value.ParseEnum<MozillaManualProxyConfigurationProxyType>();
			}
			else if (nodeName == "MozillaProxyType")
			{
				iDracConnection.MozillaProxyType = value.ParseEnum<MozillaNetworkProxyType>();
			}
			else if (nodeName == "OTPCodeSize")
			{
				iDracConnection.OTPCodeSize = value.ParseEnum<OTPCodeSize>();
			}
			else if (nodeName == "OTPHashAlgorithm")
			{
				iDracConnection.OTPHashAlgorithm = value.ParseEnum<OTPHashAlgorithm>();
			}
			else if (nodeName == "ProxyCredentialSource")
			{
				iDracConnection.ProxyCredentialSource = value.ParseEnum<CredentialSourceMode>();
			}
			else if (nodeName == "TabPageMode")
			{
				iDracConnection.TabPageMode = value.ParseEnum<WebTabPageMode>();
			}
			else if (nodeName == "UseLegacyClick")
			{
				iDracConnection.UseLegacyClick = value.ParseEnum<DefaultBoolean>();
			}
			else if (nodeName == "WebBrowserSubApplication")
			{
				iDracConnection.WebBrowserSubApplication = value.ParseEnum<WebBrowserSubApplication>();
			}
		}

		/// <summary>
		/// int.Parse uses the current culture. It throws FormatException on empty or non-numeric
		/// text and OverflowException outside the Int32 range, for example 3000000000 for
		/// ProxyPort. No range check is made here, so a ZoomFactor of 0 or a negative port is
		/// stored as given.
		/// </summary>
		private static void LoadIDracConnectionInt(IDracConnection iDracConnection, XmlReader reader)
		{
			var nodeName = reader.Name;
			var value = reader.ReadElementContentAsString();
			if (nodeName == "AutoFillTimer")
			{
				iDracConnection.AutoFillTimer = int.Parse(value);
			}
			else if (nodeName == "AutomaticRefreshTime")
			{
				iDracConnection.AutomaticRefreshTime = int.Parse(value);
			}
			else if (nodeName == "DelayedRefreshTime")
			{
				iDracConnection.DelayedRefreshTime = int.Parse(value);
			}
			else if (nodeName == "OTPTimeStep") 
			{
				iDracConnection.OTPTimeStep = int.Parse(value);
			}
			else if (nodeName == "ProxyPort")
			{
				iDracConnection.ProxyPort = int.Parse(value);
			}
			else if (nodeName == "ResubmitTimeout")
			{
				iDracConnection.ResubmitTimeout = int.Parse(value);
			}
			else if (nodeName == "ZoomFactor")
			{
				iDracConnection.ZoomFactor = int.Parse(value);
			}
		}

		/// <summary>
		/// Stores the element's text unchanged, so an empty element sets the property to an empty
		/// string rather than leaving its earlier value. The Safe-prefixed values are assigned
		/// exactly as stored, with no conversion in this method.
		/// </summary>
		private static void LoadIDracConnectionString(IDracConnection iDracConnection, XmlReader reader)
		{
			var nodeName = reader.Name;
			var value = reader.ReadElementContentAsString();
			if (nodeName == "Url")
			{
				iDracConnection.Url = value;
			}
			else if (nodeName == "CustomJavaScript")
			{
				iDracConnection.CustomJavaScript = value;
			}
			else if (nodeName == "Domain")
			{
				iDracConnection.Domain = value;
			}
			else if (nodeName == "DomainControlId")
			{
				iDracConnection.DomainControlId = value;
			}
			else if (nodeName == "FormId")
			{
				iDracConnection.FormId = value;
			}
			else if (nodeName == "LanguageCode")
			{
				iDracConnection.LanguageCode = value;
			}
			else if (nodeName == "MobileDomainControlId")
			{
				iDracConnection.MobileDomainControlId = value;
			}
			else if (nodeName == "MobileFormId")
			{
				iDracConnection.MobileFormId = value;
			}
			else if (nodeName == "MobileOTPControlId")
			{
				iDracConnection.MobileOTPControlId = value;
			}
			else if (nodeName == "MobilePasswordControlId")
			{
				iDracConnection.MobilePasswordControlId = value;
			}
			else if (nodeName == "MobileSubmitControlId")
			{
				iDracConnection.MobileSubmitControlId = value;
			}
			else if (nodeName == "MobileUserNameControlId")
			{
				iDracConnection.MobileUserNameControlId = value;
			}
			else if (nodeName == "OTPControlId")
			{
				iDracConnection.OTPControlId = value;
			}
			else if (nodeName == "OTPCredentialId")
			{
				iDracConnection.OTPCredentialId = value;
			}
			else if (nodeName == "ProxyCredentialConnectionGroup")
			{
				iDracConnection.ProxyCredentialConnectionGroup = value;
			}
			else if (nodeName == "ProxyCredentialConnectionID")
			{
				iDracConnection.ProxyCredentialConnectionID = value;
			}
			else if (nodeName == "ProxyCredentialDynamicDescription")
			{
				iDracConnection.ProxyCredentialDynamicDescription = value;
			}
			else if (nodeName == "ProxyCredentialDynamicValue")
			{
				iDracConnection.ProxyCredentialDynamicValue = value;
			}
			else if (nodeName == "ProxyDomain")
			{
				iDracConnection.ProxyDomain = value;
			}
			else if (nodeName == "ProxyExcludedList")
			{
				iDracConnection.ProxyExcludedList = value;
			}
			else if (nodeName == "ProxyUrl")
			{
				iDracConnection.ProxyUrl = value;
			}
			else if (nodeName == "ProxyUsername")
			{
				iDracConnection.ProxyUsername = value;
			}
			else if (nodeName == "RegularExpression")
			{
				iDracConnection.RegularExpression = value;
			}
			else if (nodeName == "SafeOTPKey")
			{
				iDracConnection.SafeOTPKey = value;
			}
			else if (nodeName == "SafePassword")
			{
				iDracConnection.SafePassword = value;
			}
			else if (nodeName == "SafeProxyPassword")
			{
				iDracConnection.SafeProxyPassword = value;
			}
			else if (nodeName == "UserName")
			{
				iDracConnection.UserName = value;
			}

		}

		/// <summary>
		/// Unlike the other loaders, this one does not read the element itself and leaves
		/// consumption to LoadCustomAutoFillHtmlItems. That is why the caller does not set advanced
		/// after calling it.
		/// </summary>
		private static void LoadIDracConnectionComplexType(IDracConnection iDracConnection, XmlReader reader)
		{
			// An empty element has no children to load. Returning leaves the reader on it, so the
			// caller's next Read moves on to the following node.
			if (reader.IsEmptyElement) return;

			// Only this name is handled. Any other complex element consumes nothing here, so the
			// caller's next Read steps into that element's own children.
			if (reader.Name == "CustomAutoFillHtmlItems")
			{
				iDracConnection.CustomAutoFillHtmlItems = LoadCustomAutoFillHtmlItems(reader);
			}
		}

		/// <summary>
		/// Expects the reader on the start tag of the connection element and returns with it on the
		/// matching end tag, or at end of input if that tag never appears. Example, if the table
		/// maps Url to String and ZoomFactor to Int: for
		/// &lt;IDracConnection&gt;&lt;Url&gt;host&lt;/Url&gt;&lt;ZoomFactor&gt;120&lt;/ZoomFactor&gt;&lt;/IDracConnection&gt;,
		/// Read lands on Url. The string loader sets Url and leaves the reader on ZoomFactor, which
		/// is handled without a Read. That leaves the reader on the closing IDracConnection tag,
		/// where the loop exits.
		/// </summary>
		static void LoadIDracConnection(XmlReader reader, IDracConnection iDracConnection, string exitElementName = "IDracConnection")  
		{
			// A self-closing connection element has no children and no end tag, so the loop below
			// would never meet exitElementName. Returning early keeps the loop from reading on
			// into the following nodes.
			if (reader.IsEmptyElement) return;

			var exitLoop = false;
			var advanced = false;
			// Each typed loader consumes its whole element through ReadElementContentAsString, so
			// the reader already rests on the next node and no Read is made here. End tags with names other than
			// exitElementName, such as those of nested items, do not end the loop.
			while (!exitLoop && (advanced || reader.Read()))
			{
				// Cleared on each pass, so that only a loader that has just consumed its element
				// suppresses the next Read.
				advanced = false;
				var nodeType = reader.NodeType;
				// Nodes other than elements and end tags, such as whitespace or comments, fall
				// through both branches and are passed over by the next Read.
				if (nodeType == XmlNodeType.Element)
				{
					// The value kind comes from this table, keyed by element name. The typed
					// loader then matches the same name again to choose the property.
					var propertyType = s_iDracConnectionProperties.GetValue(reader.Name);

					switch (propertyType)
					{
						case ConnectionLoaderPropertyType.Bool:
							LoadDracConnection(iDracConnection, reader);
							advanced = true;
							break;
						case ConnectionLoaderPropertyType.Enum:
							LoadIDracConnectionEnum(iDracConnection, reader);
							advanced = true;
							break;
						case ConnectionLoaderPropertyType.Int:
							LoadIDracConnectionInt(iDracConnection, reader);
							advanced = true;
							break;
						// advanced stays false after this case, so the loop always calls Read once
						// the complex loader returns.
						case ConnectionLoaderPropertyType.Complex:
							LoadIDracConnectionComplexType(iDracConnection, reader);
							break;
						case ConnectionLoaderPropertyType.String:
							LoadIDracConnectionString(iDracConnection, reader);
							advanced = true;
							break;
						default:
							// Any kind not handled above is logged. Skip then moves past the whole
							// element and its children, so the loop continues on the following
							// sibling without a Read.
							Logger.Error("Do not handle the following property type : " + reader.Name);
							reader.Skip();
							advanced = true;
							break;
					}
				}
				else if (nodeType == XmlNodeType.EndElement)
				{
					if (reader.Name == exitElementName)
					{
						// The loop ends with the reader still on this end tag; nothing in this
						// method reads past it.
						exitLoop = true;
					}
				}
			}
		}
	}
}
