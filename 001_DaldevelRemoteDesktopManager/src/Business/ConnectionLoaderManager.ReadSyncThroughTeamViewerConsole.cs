/*
 * Fills sync, TeamViewer and TeamViewer console connection objects from a forward-only XmlReader
 * positioned on a connection's start element. The two connection loaders walk its child elements,
 * look up each child's name in a property table to pick a typed reader, and stop at the end tag
 * that carries the container's name. The typed readers shown here each consume one element with
 * ReadElementContentAsString and assign the value only if the name matches one of their known
 * properties. Unknown kinds are logged and the whole element is skipped. A separate loader turns a
 * list of custom auto-fill items into an array, building one item per child element.
 */
using System.Collections.Generic;
using System.Xml;
using Daldevel.RemoteDesktopManager.IO;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// The reader must sit on the connection's start element. On return it sits on the matching
		/// end tag, so the caller advances past it. Properties missing from the XML keep whatever
		/// value targetConnection already had.
		/// </summary>
		private static void LoadSyncConnectionFromReader(XmlReader xmlReader, SyncConnection targetConnection,
			string targetConnectionName = "SyncConnection")
		{
			// A self-closing element such as <SyncConnection/> has no end tag. Entering the loop
			// would read past it into sibling nodes and assign their values to this connection.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			bool fCancel = false;
			bool fSkipRead = false;

			// Read is called only when fSkipRead is false. Take <A>1</A><B>2</B>: reading A's
			// content already leaves the reader on B's start tag. Calling Read again would step
			// into B's text, so B would never be seen as an Element and its value would be lost.
			while (!fCancel && (fSkipRead || xmlReader.Read()))
			{
				fSkipRead = false;
				switch (xmlReader.NodeType)
				{
					case XmlNodeType.Element:

						// Every branch below moves the reader past the element, so the next node
						// is already current.
						fSkipRead = true;
						// Any kind other than the four handled here falls to default. That branch
						// logs the name and skips the element together with its whole subtree, so
						// nested markup in an unknown property cannot be mistaken for properties
						// of this connection.
						switch (GetPropertyKind(mSyncConnectionProperties, xmlReader.Name))
						{
							case ConnectionLoaderPropertyType.Bool:
								ReadSyncConnectionBool(targetConnection, xmlReader);
								break;
							case ConnectionLoaderPropertyType.Enum:
								ReadSyncConnectionEnum(targetConnection, xmlReader);
								break;
							case ConnectionLoaderPropertyType.Int:
								ReadSyncConnectionInt(targetConnection, xmlReader);
								break;
							case ConnectionLoaderPropertyType.String:
								ReadSyncConnectionString(targetConnection, xmlReader);
								break;
							default:
								LogUnknownProperty(xmlReader.Name);
								xmlReader.Skip();
								break;
						}

						break;

					// Child property elements are consumed whole, so the end tags reached here
					// belong to the container or to stray structure. Only the one named
					// targetConnectionName ends the loop, and any other end tag is passed over.
					case XmlNodeType.EndElement:
						
						if (xmlReader.Name == targetConnectionName)
						{
							fCancel = true;
						}
						break;

				}
			}
		}

		/// <summary>
		/// Mirrors the sync loader for TeamViewer connections, using the TeamViewer property table
		/// and typed readers. It has the same contract: it starts on the start element, ends on the
		/// matching end tag, returns at once for a self-closing element, and leaves absent
		/// properties untouched.
		/// </summary>
		private static void LoadTeamViewerConnectionFromReader(XmlReader xmlReader, TeamViewerConnection targetConnection,
			string targetConnectionName = "TeamViewerConnection")
		{
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			bool fCancel = false;

			bool fSkipRead = false;
			while (!fCancel && (fSkipRead || xmlReader.Read()))
			{
				fSkipRead = false;
				switch (xmlReader.NodeType)
				{
					case XmlNodeType.Element:

						// Every branch below moves the reader past the element.
						fSkipRead = true;
						switch (GetPropertyKind(mTeamViewerConnectionProperties, xmlReader.Name))
						{
							case ConnectionLoaderPropertyType.Bool:
								ReadTeamViewerConnectionBool(targetConnection, xmlReader);
								break;
							case ConnectionLoaderPropertyType.Enum:
								ReadTeamViewerConnectionEnum(targetConnection, xmlReader);
								break;
							case ConnectionLoaderPropertyType.Int:
								ReadTeamViewerConnectionInt(targetConnection, xmlReader);
								break;
							case ConnectionLoaderPropertyType.String:
								ReadTeamViewerConnectionString(targetConnection, xmlReader);
								break;
							default:
								LogUnknownProperty(xmlReader.Name);
								xmlReader.Skip();
								break;
						}

						break;

					case XmlNodeType.EndElement:
						
						if (xmlReader.Name == targetConnectionName)
						{
							fCancel = true;
						}
						break;

				}
			}
		}

		/// <summary>
		/// Returns a new array of every item element found before the list's closing tag. A
		/// self-closing list yields an empty array, never null.
		/// </summary>
		private static WebCustomAutoFillHtmlItem[] LoadWebConnectionCustomAutoFillHtmlItemsArray(XmlReader xmlReader)
		{
			if (xmlReader.IsEmptyElement)
			{
				return new WebCustomAutoFillHtmlItem[0];
			}

			var targetArray = new List<WebCustomAutoFillHtmlItem>();

			// Unlike the connection loaders, this loop has no skip flag and calls Read after every
			// item. Each item load must therefore leave the reader on that item's own end tag, so
			// that Read lands on the next sibling rather than past it.
			while (xmlReader.Read())
			{
				var nodeType = xmlReader.NodeType;

				switch (nodeType)
				{
					case XmlNodeType.Element:

						// A fresh item is created for every child element, whatever its name. The
						// name "WebCustomAutoFillHtmlItem" is passed only to tell the item loader
						// which end tag closes the item.
						var targetItem = new WebCustomAutoFillHtmlItem();

						LoadWebCustomAutoFillHtmlItemFromReader(xmlReader, targetItem, "WebCustomAutoFillHtmlItem");

						targetArray.Add(targetItem);
						break;

					// The first end tag reached here is taken as the list's end without checking
					// its name. Whitespace and other non-element nodes between items fall through
					// the switch and are ignored.
					case XmlNodeType.EndElement:
						
						return targetArray.ToArray();
				}
			}

			// This is reached only if the input ends before the list's closing tag, in which case
			// the items gathered so far are returned.
			return targetArray.ToArray();
		}

		/// <summary>
		/// Each typed reader is called with the reader on a property's start tag and always
		/// consumes that element. A name it does not recognise therefore reads and discards the
		/// value rather than leaving the reader stuck on the element.
		/// </summary>
		private static void ReadTeamViewerConnectionBool(TeamViewerConnection connection, XmlReader xmlReader)
		{
			// The name must be captured first, because ReadElementContentAsString moves the reader
			// past the end tag. After that call, Name reports the following node instead of this
			// property.
			string xmlReaderName = xmlReader.Name;
			// This returns the element's text and leaves the reader on the next node. An element
			// that contains child elements makes it throw an XmlException, so only flat text
			// properties can be routed to these readers.
			string propertyValue = xmlReader.ReadElementContentAsString();

			if (xmlReaderName == "PromptForPassword")
			{
				connection.PromptForPassword = ParseBoolean(propertyValue);
				return;
			}
		}

		private static void ReadTeamViewerConnectionEnum(TeamViewerConnection connection, XmlReader xmlReader)
		{
			string xmlReaderName = xmlReader.Name;
			string propertyValue = xmlReader.ReadElementContentAsString();

			if (xmlReaderName == "ConnectionType")
			{
				connection.ConnectionType = ParseEnum<TeamViewerConnectionType>(propertyValue);
				return;
			}
		}

		private static void ReadTeamViewerConnectionInt(TeamViewerConnection connection, XmlReader xmlReader)
		{
			string xmlReaderName = xmlReader.Name;
			string propertyValue = xmlReader.ReadElementContentAsString();

			if (xmlReaderName == "WaitTime")
			{
				connection.WaitTime = ParseInteger(propertyValue);
				return;
			}
		}

		/// <summary>
		/// Both values are stored exactly as read, with no parsing or trimming. An empty element
		/// assigns an empty string rather than leaving the property unchanged.
		/// </summary>
		private static void ReadTeamViewerConnectionString(TeamViewerConnection connection, XmlReader xmlReader)
		{
			string xmlReaderName = xmlReader.Name;
			string propertyValue = xmlReader.ReadElementContentAsString();

			if (xmlReaderName == "ID")
			{
				connection.ID = propertyValue;
				return;
			}
			if (xmlReaderName == "SafePassword")
			{
				connection.SafePassword = propertyValue;
				return;
			}
		}

		/// <summary>
		/// Names are compared in order with exact, case-sensitive equality, and the first match
		/// assigns and returns. A name with different casing, such as "forcehttps", matches nothing
		/// and its value is dropped.
		/// </summary>
		private static void ReadTeamViewerConsoleConnectionBool(TeamViewerConsoleConnection connection, XmlReader xmlReader)
		{
			string xmlReaderName = xmlReader.Name;
			string propertyValue = xmlReader.ReadElementContentAsString();
			if (xmlReaderName == "AlwaysLaunchOnProtocolRequest")
			{
				connection.AlwaysLaunchOnProtocolRequest = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "AutoFillLogin")
			{
				connection.AutoFillLogin = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "AutomaticRefresh")
			{
				connection.AutomaticRefresh = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "AutoSubmit")
			{
				connection.AutoSubmit = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "DisableAutomation")
			{
				connection.DisableAutomation = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "DisableAutoSubmit")
			{
				connection.DisableAutoSubmit = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "EnableKeyboardShortcuts")
			{
				connection.EnableKeyboardShortcuts = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "EnableWebBrowserExtension")
			{
				connection.EnableWebBrowserExtension = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "Force32Bit")
			{
				connection.Force32Bit = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "ForceHttps")
			{
				connection.ForceHttps = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "IgnoreCertificateAuthentication")
			{
				connection.IgnoreCertificateAuthentication = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "IgnoreCertificateErrors")
			{
				connection.IgnoreCertificateErrors = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "NoMerge")
			{
				connection.NoMerge = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "PrivateSession")
			{
				connection.PrivateSession = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "PromptForCredentials")
			{
				connection.PromptForCredentials = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "ProxyPromptForCredentials")
			{
				connection.ProxyPromptForCredentials = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "ScriptErrorsSuppressed")
			{
				connection.ScriptErrorsSuppressed = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "ShowFavicon")
			{
				connection.ShowFavicon = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "ShowToolbar")
			{
				connection.ShowToolbar = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "ShowUrl")
			{
				connection.ShowUrl = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "SubmitWithoutUserName")
			{
				connection.SubmitWithoutUserName = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "UrlEncodeBasicAuthentication")
			{
				connection.UrlEncodeBasicAuthentication = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "UseBasicAuthentication")
			{
				connection.UseBasicAuthentication = ParseBoolean(propertyValue);
				return;
			}
			if (xmlReaderName == "UseRegularExpression")
			{
				connection.UseRegularExpression = ParseBoolean(propertyValue);
				return;
			}
		}

		/// <summary>
		/// Each name maps to its own enum type. The conversion is done by ParseEnum, so text that
		/// does not match the expected enum behaves however that helper handles it.
		/// </summary>
		private static void ReadTeamViewerConsoleConnectionEnum(TeamViewerConsoleConnection connection, XmlReader xmlReader)
		{
			string xmlReaderName = xmlReader.Name;
			string propertyValue = xmlReader.ReadElementContentAsString();
			if (xmlReaderName == "Mode")
			{
				connection.Mode = ParseEnum<TeamViewerConsoleMode>(propertyValue);
				return;
			}
			if (xmlReaderName == "AuthenticationMode")
			{
				connection.AuthenticationMode = ParseEnum<WebBrowserAuthenticationMode>(propertyValue);
				return;
			}
			if (xmlReaderName == "BrowserExtensionLinkerCompareType")
			{
				connection.BrowserExtensionLinkerCompareType = ParseEnum<BrowserExtensionLinkerCompareType>(propertyValue);
				return;
			}
			if (xmlReaderName == "ChromeProxyType")
			{
				connection.ChromeProxyType = ParseEnum<ChromeProxyType>(propertyValue);
				return;
			}
			if (xmlReaderName == "MozillaManualProxyConfigurationProxyType")
			{
				connection.MozillaManualProxyConfigurationProxyType = ParseEnum<MozillaManualProxyConfigurationProxyType>(propertyValue);
				return;
			}
			if (xmlReaderName == "MozillaProxyType")
			{
				connection.MozillaProxyType = ParseEnum<MozillaNetworkProxyType>(propertyValue);
				return;
			}
			if (xmlReaderName == "OTPCodeSize")
			{
				connection.OTPCodeSize = ParseEnum<OTPCodeSize>(propertyValue);
				return;
			}
			if (xmlReaderName == "OTPHashAlgorithm")
			{
				connection.OTPHashAlgorithm = ParseEnum<OTPHashAlgorithm>(propertyValue);
				return;
			}
			if (xmlReaderName == "ProxyCredentialSource")
			{
				connection.ProxyCredentialSource = ParseEnum<CredentialSourceMode>(propertyValue);
				return;
			}
			if (xmlReaderName == "TabPageMode")
			{
				connection.TabPageMode = ParseEnum<WebTabPageMode>(propertyValue);
				return;
			}
			if (xmlReaderName == "UseLegacyClick")
			{
				connection.UseLegacyClick = ParseEnum<DefaultBoolean>(propertyValue);
				return;
			}
			if (xmlReaderName == "WebBrowserSubApplication")
			{
				connection.WebBrowserSubApplication = ParseEnum<WebBrowserSubApplication>(propertyValue);
				return;
			}
		}

		/// <summary>
		/// These values go through ParseInteger in the same way, so malformed or out-of-range
		/// numbers are handled by that helper rather than here.
		/// </summary>
		private static void ReadTeamViewerConsoleConnectionInt(TeamViewerConsoleConnection connection, XmlReader xmlReader)
		{
			string xmlReaderName = xmlReader.Name;
			string propertyValue = xmlReader.ReadElementContentAsString();
			if (xmlReaderName == "AutomaticRefreshTime")
			{
				connection.AutomaticRefreshTime = ParseInteger(propertyValue);
				return;
			}
			if (xmlReaderName == "DelayedRefreshTime")
			{
				connection.DelayedRefreshTime = ParseInteger(propertyValue);
				return;
			}
			if (xmlReaderName == "OTPTimeStep")
			{
				connection.OTPTimeStep = ParseInteger(propertyValue);
				return;
			}
			if (xmlReaderName == "ProxyPort")
			{
				connection.ProxyPort = ParseInteger(propertyValue);
				return;
			}
			if (xmlReaderName == "ResubmitTimeout")
			{
				connection.ResubmitTimeout = ParseInteger(propertyValue);
				return;
			}
			if (xmlReaderName == "ZoomFactor")
			{
				connection.ZoomFactor = ParseInteger(propertyValue);
				return;
			}
		}

		/// <summary>
		/// Every string property, including the ones whose names begin with Safe, is copied
		/// verbatim from the element text. Any decoding of those values happens elsewhere.
		/// </summary>
		private static void ReadTeamViewerConsoleConnectionString(TeamViewerConsoleConnection connection, XmlReader xmlReader)
		{
			string xmlReaderName = xmlReader.Name;
			string propertyValue = xmlReader.ReadElementContentAsString();
			if (xmlReaderName == "SafeTeamViewerPassword")
			{
				connection.SafeTeamViewerPassword = propertyValue;
				return;
			}
			if (xmlReaderName == "TeamViewerId")
			{
				connection.TeamViewerId = propertyValue;
				return;
			}
			if (xmlReaderName == "CustomJavaScript")
			{
				connection.CustomJavaScript = propertyValue;
				return;
			}
			if (xmlReaderName == "Domain")
			{
				connection.Domain = propertyValue;
				return;
			}
			if (xmlReaderName == "DomainControlId")
			{
				connection.DomainControlId = propertyValue;
				return;
			}
			if (xmlReaderName == "FormId")
			{
				connection.FormId = propertyValue;
				return;
			}
			if (xmlReaderName == "LanguageCode")
			{
				connection.LanguageCode = propertyValue;
				return;
			}
			if (xmlReaderName == "MobileDomainControlId")
			{
				connection.MobileDomainControlId = propertyValue;
				return;
			}
			if (xmlReaderName == "MobileFormId")
			{
				connection.MobileFormId = propertyValue;
				return;
			}
			if (xmlReaderName == "MobileOTPControlId")
			{
				connection.MobileOTPControlId = propertyValue;
				return;
			}
			if (xmlReaderName == "MobilePasswordControlId")
			{
				connection.MobilePasswordControlId = propertyValue;
				return;
			}
			if (xmlReaderName == "MobileSubmitControlId")
			{
				connection.MobileSubmitControlId = propertyValue;
				return;
			}
			if (xmlReaderName == "MobileUserNameControlId")
			{
				connection.MobileUserNameControlId = propertyValue;
				return;
			}
			if (xmlReaderName == "OTPControlId")
			{
				connection.OTPControlId = propertyValue;
				return;
			}
			if (xmlReaderName == "OTPCredentialId")
			{
				connection.OTPCredentialId = propertyValue;
				return;
			}
			if (xmlReaderName == "ProxyCredentialConnectionGroup")
			{
				connection.ProxyCredentialConnectionGroup = propertyValue;
				return;
			}
			if (xmlReaderName == "ProxyCredentialConnectionID")
			{
				connection.ProxyCredentialConnectionID = propertyValue;
				return;
			}
			if (xmlReaderName == "ProxyCredentialDynamicDescription")
			{
				connection.ProxyCredentialDynamicDescription = propertyValue;
				return;
			}
			if (xmlReaderName == "ProxyCredentialDynamicValue")
			{
				connection.ProxyCredentialDynamicValue = propertyValue;
				return;
			}
			if (xmlReaderName == "ProxyDomain")
			{
				connection.ProxyDomain = propertyValue;
				return;
			}
			if (xmlReaderName == "ProxyExcludedList")
			{
				connection.ProxyExcludedList = propertyValue;
				return;
			}
			if (xmlReaderName == "ProxyUrl")
			{
				connection.ProxyUrl = propertyValue;
				return;
			}
			if (xmlReaderName == "ProxyUsername")
			{
				connection.ProxyUsername = propertyValue;
				return;
			}
			if (xmlReaderName == "RegularExpression")
			{
				connection.RegularExpression = propertyValue;
				return;
			}
			if (xmlReaderName == "SafeOTPKey")
			{
				connection.SafeOTPKey = propertyValue;
				return;
			}
			if (xmlReaderName == "SafePassword")
			{
				connection.SafePassword = propertyValue;
				return;
			}
			if (xmlReaderName == "SafeProxyPassword")
			{
				connection.SafeProxyPassword = propertyValue;
				return;
			}
			if (xmlReaderName == "SubmitControlId")
			{
				connection.SubmitControlId = propertyValue;
				return;
			}
			if (xmlReaderName == "UserName")
			{
				connection.UserName = propertyValue;
				return;
			}
		}

		/// <summary>
		/// Unlike the scalar readers, this method does not consume the element when it is
		/// self-closing or its name is unrecognised. In those cases it returns with the reader
		/// still on the start tag, and a self-closing list leaves the connection's existing array
		/// in place instead of replacing it with an empty one.
		/// </summary>
		private static void ReadTeamViewerConnectionArray(TeamViewerConsoleConnection connection, XmlReader xmlReader)
		{
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			if (xmlReader.Name == "CustomAutoFillHtmlItems")
			{
				// The list loader reads through the items and stops on the list's end tag. The
				// array it returns replaces the connection's current items entirely rather than
				// adding to them.
				connection.CustomAutoFillHtmlItems = LoadWebConnectionCustomAutoFillHtmlItemsArray(xmlReader);
				return;
			}
		}
	}
}
