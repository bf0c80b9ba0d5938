/*
 * Reads saved connection settings from XML into BeyondTrust Password Safe console, Box, Chrome
 * Remote Desktop and Citrix connection objects, using a forward-only XmlReader. Each top-level
 * loader walks the children of its wrapper element and asks GetLoaderPropertyType, using a
 * per-type property table, what kind of value each child holds. It then passes the reader to a
 * helper for that kind, which captures the element name, reads the text and assigns the matching
 * property after parsing it. Loaders and helpers share the reader's position, so the loop's
 * advanced flag has to agree with where each helper leaves the reader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Daldevel.Shared.Business;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business.Log;
using Daldevel.RemoteDesktopManager.Business.Meta;
using Daldevel.RemoteDesktopManager.Data.AwsEc2Client;
using Daldevel.RemoteDesktopManager.Business.Shell;
using Daldevel.RemoteDesktopManager.Business.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills a BeyondTrust Password Safe console connection from the children of the element
        /// the reader is on, using the shared Load*Property helpers. The elementName default can be
        /// overridden when the same settings sit under a differently named wrapper, because the
        /// loop stops on that name.
        /// </summary>
        private static void LoadBeyondTrustPasswordSafe(XmlReader reader, BeyondTrustPasswordSafeConsoleConnection connection, string elementName = "BeyondTrustPasswordSafeConsoleConnection")
        {
			// A self-closing wrapper has no matching end tag, so the loop below would never see
			// one and would read on into sibling content; returning here leaves every property at
			// its default.
			if (reader.IsEmptyElement)
			{
				return;
			}

			// end becomes true on the wrapper's closing tag. advanced records that the reader is
			// already on the next unprocessed node, so the loop must not call Read again.
			bool end = false;
			bool advanced = false;
			// Short-circuit order matters: when advanced is true, Read is not called, so the node
			// after a consumed element is not skipped.
			while (!end && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						// The bool, enum, int and string helpers, and reader.Skip, leave the
						// reader just past the element they handled, so the next loop pass must
						// look at the current node instead of reading a new one.
						advanced = true;
						// The property table decides how a child is parsed. A name the table does
						// not cover falls to the default branch.
						switch (GetLoaderPropertyType(s_beyondTrustPasswordSafeConsoleConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Bool:
								LoadBoolProperty(connection, reader);
								break;
							case ConnectionLoaderPropertyType.Enum:
								LoadEnumProperty(connection, reader);
								break;
							case ConnectionLoaderPropertyType.Int:
								LoadIntProperty(connection, reader);
								break;
							case ConnectionLoaderPropertyType.Complex:
								LoadComplexProperty(connection, reader);
								// Clearing the flag makes the loop call Read after
								// LoadComplexProperty, so that helper is expected to leave the
								// reader on the last node it consumed, not past it.
								advanced = false;
								break;
							case ConnectionLoaderPropertyType.String:
								LoadStringProperty(connection, reader);
								break;
							default:
								// Unknown children are logged and skipped as a whole subtree, so
								// their nested elements are never parsed as properties of this
								// connection.
								LogUnknownProperty(reader.Name);
								reader.Skip();
								break;
						}

						break;
					case XmlNodeType.EndElement:
						// Only the wrapper's own closing tag ends the loop; closing tags of other
						// names, such as those left by a complex property, are passed over.
						if (reader.Name == elementName)
						{
							end = true;
						}

						break;
				}
			}
		}

		/// <summary>
		/// Handles Box children classed as Bool. Each branch parses the text with ParseBool and
		/// returns after the first name match. A Bool-classed name with no branch here has its
		/// content read and discarded without a log entry.
		/// </summary>
		private static void LoadBoxNetConnectionInternal(BoxNetConnection connection, XmlReader reader)
		{
			string elementName = reader.Name;
			// ReadElementContentAsString advances past the end tag, so the caller handles the
			// following node without another Read; the name must be captured before this call.
			string value = reader.ReadElementContentAsString();

			// Names are compared with ordinal string equality against values returned by the
			// lookup for each numeric key, so the comparison is case-sensitive.
			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784071))
			{
				connection.AllowCopy = ParseBool(value);
				return;
			}

			// If the same element appears twice, the later occurrence overwrites the earlier
			// value, because each call assigns without checking prior state.
			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784090))
			{
				connection.Anonymous = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781569))
			{
				connection.AutoSubmit = ParseBool(value);
				return;
			}

			// The same key is used for DisableAutoSubmit in the Citrix bool helper below;
			// AutoSubmit likewise shares a key across both.
			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781625))
			{
				connection.DisableAutoSubmit = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784109))
			{
				connection.SecureTransfers = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781087))
			{
				connection.ShowFilesInTreeView = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781126))
			{
				connection.ShowLocalFiles = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784140))
			{
				connection.UseMD5 = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784153))
			{
				connection.UseMyAccountSettings = ParseBool(value);
				return;
			}
		}

		/// <summary>
		/// Handles Box children classed as Int. The only one handled becomes VerboseLevel through
		/// ParseBoxVerboseLevel rather than a plain integer parse.
		/// </summary>
		private static void LoadBoxNetConnectionInternal2(BoxNetConnection connection, XmlReader reader)
		{
			string elementName = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784194))
			{
				connection.VerboseLevel = ParseBoxVerboseLevel(value);
				return;
			}
		}

		/// <summary>
		/// Handles Box children classed as String and stores the text unchanged. A self-closing
		/// element yields an empty string from ReadElementContentAsString, so the property becomes
		/// empty rather than staying at its prior value.
		/// </summary>
		private static void LoadBoxNetConnectionInternal3(BoxNetConnection connection, XmlReader reader)
		{
			string elementName = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781296))
			{
				connection.LocalPath = value;
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851))
			{
				// The text is assigned exactly as read; no decoding or transformation happens in
				// this loader.
				connection.SafePassword = value;
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(24124))
			{
				connection.UserName = value;
				return;
			}
		}

		/// <summary>
		/// Same loop as the BeyondTrust loader, but with Box-specific helpers. There are no Enum or
		/// Complex branches, so any child the table classes that way is logged and skipped like an
		/// unknown one.
		/// </summary>
		private static void LoadBoxNetConnection(XmlReader reader, BoxNetConnection connection, string elementName = "BoxNetConnection")
		{
			if (reader.IsEmptyElement)
			{
				return;
			}

			bool end = false;
			bool advanced = false;
			// Trace: the reader is on a Bool-classed child start tag, so advanced is set to true.
			// The helper reads the text and leaves the reader on the wrapper's closing tag. The
			// loop skips Read, sees an EndElement matching elementName, and sets end, stopping
			// without consuming anything after the wrapper.
			while (!end && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						advanced = true;
						// The table decides which helper runs; each helper then matches on the
						// element name.
						switch (GetLoaderPropertyType(s_boxNetConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Bool:
								LoadBoxNetConnectionInternal(connection, reader);
								break;
							case ConnectionLoaderPropertyType.Int:
								LoadBoxNetConnectionInternal2(connection, reader);
								break;
							case ConnectionLoaderPropertyType.String:
								LoadBoxNetConnectionInternal3(connection, reader);
								break;
							default:
								LogUnknownProperty(reader.Name);
								reader.Skip();
								break;
						}

						break;
					case XmlNodeType.EndElement:
						// Closing tags that are not the wrapper's own are ignored and the loop
						// reads on.
						if (reader.Name == elementName)
						{
							end = true;
						}

						break;
				}
			}
		}

		/// <summary>
		/// Handles the one Bool-classed Chrome Remote Desktop child; other Bool-classed names have
		/// their content consumed and dropped.
		/// </summary>
		private static void LoadChromeRemoteDesktopInternal(ChromeRemoteDesktopConnection connection, XmlReader reader)
		{
			string elementName = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784219))
			{
				connection.AlwaysAskForPIN = ParseBool(value);
				return;
			}
		}

		/// <summary>
		/// Handles String-classed Chrome Remote Desktop children, assigning the raw text. PIN and
		/// SafePIN are set from separate elements, and neither is derived from the other here.
		/// </summary>
		private static void LoadChromeRemoteDesktopInternal2(ChromeRemoteDesktopConnection connection, XmlReader reader)
		{
			string elementName = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401))
			{
				connection.Host = value;
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784250))
			{
				connection.PIN = value;
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851))
			{
				connection.SafePassword = value;
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784257))
			{
				connection.SafePIN = value;
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784272))
			{
				connection.Username = value;
				return;
			}
		}

		/// <summary>
		/// Loads a Chrome Remote Desktop connection with the same end-tag and advanced-flag scheme
		/// as the other loaders, supporting only String and Bool children.
		/// </summary>
		private static void LoadChromeRemoteDesktopConnection(XmlReader reader, ChromeRemoteDesktopConnection connection, string elementName = "ChromeRemoteDesktopConnection")
		{
			if (reader.IsEmptyElement)
			{
				return;
			}

			bool end = false;
			bool advanced = false;
			while (!end && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						advanced = true;
						// The order of the cases has no effect; only the classification from the
						// table matters.
						switch (GetLoaderPropertyType(s_chromeRemoteDesktopConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.String:
								LoadChromeRemoteDesktopInternal2(connection, reader);
								break;
							case ConnectionLoaderPropertyType.Bool:
								LoadChromeRemoteDesktopInternal(connection, reader);
								break;
							default:
								LogUnknownProperty(reader.Name);
								reader.Skip();
								break;
						}

						break;
					case XmlNodeType.EndElement:
						if (reader.Name == elementName)
						{
							end = true;
						}

						break;
				}
			}
		}


		/// <summary>
		/// Handles Citrix children classed as Bool with a first-match chain of name comparisons,
		/// each parsed with ParseBool. Besides Citrix display options it also sets web-browser,
		/// automation and certificate flags held on the Citrix connection.
		/// </summary>
		private static void LoadCitrixConnectionInternal(CitrixConnection connection, XmlReader reader)
		{
			string elementName = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784289))
			{
				connection.BitmapCaching = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784316))
			{
				connection.DisableCtrlAltDel = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784351))
			{
				connection.EnableAudioMapping = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784388))
			{
				connection.EnableCompression = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784423))
			{
				connection.ForceExternalApplication = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784472))
			{
				connection.IsCompressed = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782046))
			{
				connection.ScriptErrorsSuppressed = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784497))
			{
				connection.ShowDesktopToolbar = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784534))
			{
				connection.UsePasscode = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781450))
			{
				connection.AlwaysLaunchOnProtocolRequest = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781509))
			{
				connection.AutoFillLogin = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781536))
			{
				connection.AutomaticRefresh = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781569))
			{
				connection.AutoSubmit = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781590))
			{
				connection.DisableAutomation = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781625))
			{
				connection.DisableAutoSubmit = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781660))
			{
				connection.EnableKeyboardShortcuts = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781707))
			{
				connection.EnableWebBrowserExtension = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781758))
			{
				connection.Force32Bit = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781779))
			{
				connection.ForceHttps = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781800))
			{
				connection.IgnoreCertificateAuthentication = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781863))
			{
				connection.IgnoreCertificateErrors = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781910))
			{
				connection.NoMerge = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781925))
			{
				connection.PrivateSession = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781954))
			{
				connection.PromptForCredentials = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781995))
			{
				connection.ProxyPromptForCredentials = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782091))
			{
				connection.ShowFavicon = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782114))
			{
				connection.ShowToolbar = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782137))
			{
				connection.ShowUrl = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782152))
			{
				connection.SubmitWithoutUserName = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782195))
			{
				connection.UrlEncodeBasicAuthentication = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782252))
			{
				connection.UseBasicAuthentication = ParseBool(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782297))
			{
				connection.UseRegularExpression = ParseBool(value);
				return;
			}
		}

		/// <summary>
		/// Reads one element's text and builds FileData from it by passing the string to
		/// LoadCitrixConnection. Other names reaching this helper are consumed and ignored.
		/// </summary>
		private static void LoadCitrixConnectionInternal2(CitrixConnection connection, XmlReader reader)
		{
			string elementName = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784557))
			{
				connection.FileData = LoadCitrixConnection(value);
				return;
			}
		}

		/// <summary>
		/// Handles Citrix children whose text names an enum member. Each branch calls ParseEnum
		/// with the property's own enum type, so the same text can map to different members
		/// depending on the element.
		/// </summary>
		private static void LoadCitrixConnectionInternal3(CitrixConnection connection, XmlReader reader)
		{
			string elementName = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784574))
			{
				connection.CitrixType = ParseEnum<CitrixType>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784595))
			{
				connection.DesiredColor = ParseEnum<CitrixColorDepth>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784620))
			{
				connection.EncryptionStrength = ParseEnum<CitrixEncryptionStrength>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(775442))
			{
				connection.ScreenSize = ParseEnum<CitrixScreenSize>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(775532))
			{
				connection.WebBrowserApplication = ParseEnum<WebBrowserApplication>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782390))
			{
				connection.AuthenticationMode = ParseEnum<WebBrowserAuthenticationMode>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782427))
			{
				connection.BrowserExtensionLinkerCompareType = ParseEnum<BrowserExtensionLinkerCompareType>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782494))
			{
				connection.ChromeProxyType = ParseEnum<ChromeProxyType>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782525))
			{
				connection.MozillaManualProxyConfigurationProxyType = ParseEnum<MozillaManualProxyConfigurationProxyType>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782606))
			{
				connection.MozillaProxyType = ParseEnum<MozillaNetworkProxyType>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782639))
			{
				connection.OTPCodeSize = ParseEnum<OTPCodeSize>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782662))
			{
				connection.OTPHashAlgorithm = ParseEnum<OTPHashAlgorithm>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782695))
			{
				connection.ProxyCredentialSource = ParseEnum<CredentialSourceMode>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782738))
			{
				connection.TabPageMode = ParseEnum<WebTabPageMode>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782761))
			{
				// UseLegacyClick is parsed as the DefaultBoolean enum rather than with ParseBool,
				// so its text is matched against that enum's members.
				connection.UseLegacyClick = ParseEnum<DefaultBoolean>(value);
				return;
			}

			if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782790))
			{
				connection.WebBrowserSubApplication = ParseEnum<WebBrowserSubApplication>(value);
				return;
			}
		}
    }
}
