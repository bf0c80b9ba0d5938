/*
 * Fills an ILOConnection, and the bool settings of an IntelConnection, from XML read forward-only
 * through an XmlReader. ReadILOConnection walks the children of the connection element and asks
 * LookUpPropertyType, using s_iloConnectionProperties, which kind each element name is: Bool,
 * Enum, Int, String or Complex. It then hands the reader to the matching Read*Property method,
 * which assigns one property. Those methods and the loop share the reader's position. After a
 * scalar property is read the reader already stands on the next node, and the loop must not
 * advance it again. The Intel method follows the same one-element-per-call pattern for its bool
 * settings only.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.
	Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Reads one bool setting of an ILOConnection from the element under the reader and
		/// converts its text with TextToBool. The reader must stand on the start element of that
		/// setting. When the method returns, the whole element has been consumed whether or not its
		/// name matched.
		/// </summary>
		private static void
			ReadILOConnectionBoolProperty(ILOConnection
			connection, System.Xml.XmlReader
			reader)
		{
			// The name is taken first because ReadElementContentAsString moves the reader past the
			// end element; reading Name afterwards would give the following node's name.
			string name = reader
				.Name;
			// ReadElementContentAsString collects the element's text, so an empty element yields
			// an empty value. It throws XmlException if the element holds child elements.
			string
				value = reader
				.ReadElementContentAsString();

			// Names are compared one after another with ordinal string equality against values
			// returned by A.c77fc2b23e7c2c0d4830319f4ea4069ff. The first match assigns its
			// property and returns, so each element sets at most one property.
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781450))
			{
				connection.AlwaysLaunchOnProtocolRequest =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781509))
			{
				connection.AutoFillLogin = TextToBool
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781536))
			{
				connection.AutomaticRefresh =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781569))
			{
				connection.AutoSubmit = TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781590))
			{
				connection.DisableAutomation =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781625))
			{
				connection.DisableAutoSubmit =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781660))
			{
				connection.EnableKeyboardShortcuts =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781707))
			{
				connection.EnableWebBrowserExtension =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781758))
			{
				connection.Force32Bit = TextToBool
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781779))
			{
				connection.ForceHttps = TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781800))
			{
				connection.IgnoreCertificateAuthentication =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781863))
			{
				connection.IgnoreCertificateErrors =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781910))
			{
				connection.NoMerge = TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781925))
			{
				connection.PrivateSession =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781954))
			{
				connection.PromptForCredentials =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(781995))
			{
				connection.ProxyPromptForCredentials =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782046))
			{
				connection.ScriptErrorsSuppressed =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782091))
			{
				connection.ShowFavicon = TextToBool
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782114))
			{
				connection.ShowToolbar = TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782137))
			{
				connection.ShowUrl = TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782152))
			{
				connection.SubmitWithoutUserName =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782195))
			{
				connection.UrlEncodeBasicAuthentication =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782252))
			{
				connection.UseBasicAuthentication =
					TextToBool(value);

				return;
			}

			// This is the last comparison. A name that matches none of them leaves the connection
			// unchanged, with its element already consumed and nothing logged.
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782297))
			{
				connection.UseRegularExpression =
					TextToBool
					(value);

				return;
			}
		}

		/// <summary>
		/// Reads one enum-typed ILOConnection setting the same way, converting the text with
		/// TextToEnum for the property's own enum type. The reader ends just past the element.
		/// </summary>
		private static void
			ReadILOConnectionEnumProperty(ILOConnection
			connection, System.Xml.XmlReader
			reader)
		{
			string name = reader
				.Name;
			string
				value = reader
				.ReadElementContentAsString();

			// Each branch names its own enum type in TextToEnum, so adding a setting means pairing
			// the element name with the right enum here. It also needs an Enum entry in the lookup
			// table, or this method is never reached.
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(744257))
			{
				connection.Version = TextToEnum<ILOVersion>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(775532))
			{
				connection.WebBrowserApplication =
					TextToEnum<WebBrowserApplication>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782390))
			{
				connection.AuthenticationMode =
					TextToEnum<WebBrowserAuthenticationMode>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782427))
			{
				connection.
					BrowserExtensionLinkerCompareType = TextToEnum<BrowserExtensionLinkerCompareType>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782494))
			{
				connection.ChromeProxyType =
					TextToEnum<ChromeProxyType>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782525))
			{
				connection.
					MozillaManualProxyConfigurationProxyType = TextToEnum<MozillaManualProxyConfigurationProxyType>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782606))
			{
				connection.MozillaProxyType =
					TextToEnum<MozillaNetworkProxyType>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782639))
			{
				connection.OTPCodeSize = TextToEnum<OTPCodeSize>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782662))
			{
				connection.
					OTPHashAlgorithm = TextToEnum<OTPHashAlgorithm>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782695))
			{
				connection.
					ProxyCredentialSource = TextToEnum<CredentialSourceMode>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782738))
			{
				connection.TabPageMode = TextToEnum<WebTabPageMode>
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782790))
			{
				connection.
					WebBrowserSubApplication = TextToEnum<WebBrowserSubApplication>
					(value);

				return;
			}
		}

		/// <summary>
		/// Reads one integer-valued ILOConnection setting, such as refresh times, proxy port or
		/// zoom factor, converting the element text with TextToInt. Unmatched names are consumed
		/// and ignored as in the bool reader.
		/// </summary>
		private static void
			ReadILOConnectionIntProperty(ILOConnection
			connection, System.Xml.XmlReader
			reader)
		{
			string name = reader
				.Name;
			string
				value = reader
				.ReadElementContentAsString();

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782839))
			{
				connection.AutomaticRefreshTime =
					TextToInt(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782880))
			{
				connection.DelayedRefreshTime =
					TextToInt(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782917))
			{
				connection.OTPTimeStep = TextToInt
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782940))
			{
				connection.ProxyPort = TextToInt(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(782959))
			{
				connection.ResubmitTimeout =
					TextToInt(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782990))
			{
				connection.ZoomFactor = TextToInt
					(value);

				return;
			}
		}

		/// <summary>
		/// Reads one string-valued ILOConnection setting and stores the element text unchanged,
		/// with no conversion. Because no converter runs, an empty element stores an empty string
		/// in the property.
		/// </summary>
		private static void
			ReadILOConnectionStringProperty(ILOConnection
			connection, System.Xml.XmlReader
			reader)
		{
			string name = reader
				.Name;
			string
				value = reader
				.ReadElementContentAsString();

			// As in the other readers, the name was captured before the content read, and the
			// first equal name wins.
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(777388))
			{
				connection.Url = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783092))
			{
				connection.CustomJavaScript = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(777477))
			{
				connection.Domain = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783125))
			{
				connection.DomainControlId = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783156))
			{
				connection.FormId = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783169))
			{
				connection.LanguageCode = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783194))
			{
				connection.MobileDomainControlId =
					value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783237))
			{
				connection.MobileFormId = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783262))
			{
				connection.MobileOTPControlId =
					value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783299))
			{
				connection.MobilePasswordControlId = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783346))
			{
				connection.MobileSubmitControlId = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783389))
			{
				connection.MobileUserNameControlId = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783436))
			{
				connection.OTPControlId = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783461))
			{
				connection.OTPCredentialId = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783527))
			{
				connection.
					ProxyCredentialConnectionGroup = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783588))
			{
				connection.
					ProxyCredentialConnectionID = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783643))
			{
				connection.
					ProxyCredentialDynamicDescription = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783710))
			{
				connection.
					ProxyCredentialDynamicValue = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783765))
			{
				connection.ProxyDomain = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783788))
			{
				connection.ProxyExcludedList =
					value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783823))
			{
				connection.ProxyUrl = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783840))
			{
				connection.ProxyUsername =
					value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783867))
			{
				connection.RegularExpression =
					value;

				return;
			}

			// The values given to the Safe* properties are assigned exactly as they appear in the
			// XML; this method applies no transformation to them.
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783902))
			{
				connection.SafeOTPKey = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(779851))
			{
				connection.SafePassword = value;

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(783923))
			{
				connection.SafeProxyPassword =
					value;

				return;
			}

			// After this final branch, an unmatched string element has been consumed with no
			// property set.
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(24124))
			{
				connection.UserName = value;

				return;
			}
		}

		/// <summary>
		/// Handles Complex elements, which are read by dedicated readers instead of as one text
		/// value. Unlike the scalar readers, it does not itself consume the element for every name.
		/// </summary>
		private static void
			ReadILOConnectionComplexProperty(ILOConnection
			connection, System.Xml.XmlReader
			reader)
		{
			// A self-closing element has no content to read, so the reader stays on it. The loop's
			// next Read then moves past it.
			if (reader.IsEmptyElement)
			{
				return;
			}

			// Only one complex name is handled here, and ReadIloAutoFillItems does the reading.
			// For any other non-empty complex element the reader stays on its start tag. The loop
			// then visits its child nodes one by one like any other nodes.
			if (reader.Name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(784024))
			{
				connection.CustomAutoFillHtmlItems =
					ReadIloAutoFillItems(reader);

				return;
			}
		}

		/// <summary>
		/// Reads the child elements of one connection element into connection until the matching
		/// end tag named elementName, which defaults to "ILOConnection". The reader must be
		/// positioned on that element's start tag.
		/// </summary>
		private static void
			ReadILOConnection(System.Xml.XmlReader reader,
			ILOConnection connection, string
			elementName = "ILOConnection")
		{
			// A self-closing connection element has no children and no separate end tag. Returning
			// here keeps the loop from reading on into the nodes after it.
			if (reader.IsEmptyElement)
			{
				return;
			}
			// isDone stops the loop once the closing tag named elementName is seen.
			bool isDone = false;
			// isPositioned marks that the previous step already left the reader on an unprocessed
			// node.
			bool isPositioned = false;

			// Read() is called only when the reader is not already positioned. If the document
			// ends first, Read() returns false and the loop stops without an error.
			while (!isDone &&
				(isPositioned || reader.Read()))
			{
				isPositioned = false;

				// Only Element and EndElement nodes are acted on. Text, whitespace, comments and
				// other node kinds pass through and the loop reads on.
				switch (reader.NodeType)
				{
				case System.Xml.XmlNodeType.Element:
				{
					// The lookup chooses which reader gets the element. A name missing from
					// s_iloConnectionProperties reaches the default branch and is logged and
					// skipped.
					switch (LookUpPropertyType(s_iloConnectionProperties,
						reader.Name))
					{
					case ConnectionLoaderPropertyType.Bool:
					{
						// After the scalar readers the reader is already on the next node. For
						// example, with <A>true</A><B>5</B> it stands on <B> after A is read. A
						// further Read() would step over <B> and lose that setting, which is why
						// isPositioned is set.
						ReadILOConnectionBoolProperty(connection, reader);
						isPositioned = true;

						break;
					}
					case ConnectionLoaderPropertyType.Enum:
					{
						ReadILOConnectionEnumProperty
							(connection,
							reader);
						isPositioned = true;

						break;
					}
					case ConnectionLoaderPropertyType.Int:
					{
						ReadILOConnectionIntProperty
							(connection,
							reader);
						isPositioned = true;

						break;
					}
					case ConnectionLoaderPropertyType.Complex:
					{
						// isPositioned stays false here, so the loop calls Read() before looking
						// at the next node, starting from wherever the complex reader left the
						// reader.
						ReadILOConnectionComplexProperty
							(connection, reader);

						break;
					}
					case ConnectionLoaderPropertyType.String:
					{
						ReadILOConnectionStringProperty(connection, reader);
						isPositioned = true;

						break;
					}
					default:
					{
						LogUnknownSetting(reader.Name);
						// Skip leaves the reader on the node after the element, so the next pass
						// starts from that node without reading again.
						reader.Skip();
						isPositioned = true;

						break;
					}
					}

					break;
				}
				// End tags of nested elements are also seen here, for example from a complex
				// element whose children the loop walked. Only the tag named elementName ends the
				// loop.
				case System.Xml.XmlNodeType.EndElement:
				{
					if (reader.Name ==
						elementName)
					{
						// The reader is left on the connection's end tag, and the caller continues
						// from there.
						isDone = true;
					}

					break;
				}
				}
			}
		}

		/// <summary>
		/// Reads one bool setting of an IntelConnection, following the same steps as the ILO bool
		/// reader. It captures the name, consumes the element's text, converts it with TextToBool,
		/// and leaves the reader just past the element.
		/// </summary>
		private static void
			ReadIntelConnectionBoolProperty(IntelConnection
			connection, System.Xml.XmlReader
			reader)
		{
			string name = reader
				.Name;
			string
				value = reader
				.ReadElementContentAsString();

			// First matching name wins and returns. A name that matches none of the comparisons
			// leaves the IntelConnection unchanged, though its element has still been consumed.
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(810425))
			{
				connection.DisableClipboard =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(810458))
			{
				connection.EmulateThreeButton =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(810495))
			{
				connection.FullScreen = TextToBool
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(810516))
			{
				connection.RequestSharedSession =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(810557))
			{
				connection.Scaled = TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(810570))
			{
				connection.ShowStatus = TextToBool
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(810591))
			{
				connection.StretchMode = TextToBool
					(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(810614))
			{
				connection.SwapMouseButtons = TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.
				c3e7cfa6049f1b1d3239ae603bc5f055c(810647))
			{
				connection.TrackMouseMovement =
					TextToBool(value);

				return;
			}

			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(810684))
			{
				connection.ViewOnly = TextToBool
					(value);

				return;
			}
		}
	}
}
