/*
 * Fills PuttyConnection, RadminConnection and RDCommanderConnection objects from XML, reading
 * forward with an XmlReader. For each type, a ReadXConnection loop walks the children of one
 * connection element. For each child it looks up the property kind by the child's name in a
 * per-type table. It then hands the child to a typed reader that assigns one property by matching
 * that name. Apart from the string-array path, the loops expect each handler to leave the reader
 * on the node after the child, so that node is inspected without another Read(). A loop ends on
 * the end tag named endElementName, or when the stream runs out.
 */
using RemoteDesktopManager.AddOn;
using System;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
#pragma warning disable 618, 612, 414, 168, 219, 1591
namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		#region Methods

		/// <summary>
		/// Reads the child's text and assigns it to the one string property whose name matches. The
		/// name must be captured before ReadElementContentAsString, because that call moves the
		/// reader past the end tag onto the next node, which is where the caller's loop expects it.
		/// A name that matches no branch still has its content read, so the element is consumed and
		/// its value dropped. The first matching branch wins and the remaining comparisons are not
		/// made.
		/// </summary>
		private static void ReadPuttyStringProperty(PuttyConnection connection, System.Xml.XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818753)) {
				connection.CustomSessionName = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(777477)) {
				connection.Domain = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(813470)) {
				connection.FontName = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401)) {
				connection.Host = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818788)) {
				connection.LoginIdString = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818815)) {
				connection.LoginName = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817142)) {
				connection.Other = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818834)) {
				connection.PasswordIdString = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818867)) {
				// This single-string value is separate from PortFowardingArray, which the
				// string-array reader fills from a list element.
				connection.PortFowarding = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(793403)) {
				connection.PrivateKeyFileName = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783588)) {
				connection.ProxyCredentialConnectionID = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783765)) {
				connection.ProxyDomain = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783823)) {
				connection.ProxyUrl = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(808828)) {
				connection.ProxyUserName = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818894)) {
				connection.RecordingFileName = value;
				return;
			}
			// Safe-prefixed values are assigned exactly as they appear in the XML text, and this
			// reader does no conversion on them.
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851)) {
				connection.SafePassword = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(794226)) {
				connection.SafePrivateKeyData = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(794324)) {
				connection.SafePrivateKeyPassPhrase = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783923)) {
				connection.SafeProxyPassword = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818929)) {
				connection.SafeSessionPassword = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818968)) {
				connection.SafeSSHGatewayPassword = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819013)) {
				connection.SafeSSHGatewayPrivateKeyData = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819070)) {
				connection.SafeSSHGatewayPrivateKeyPassPhrase = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819139)) {
				connection.SessionHost = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819162)) {
				connection.SessionLoginName = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(808892)) {
				connection.SessionName = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819195)) {
				connection.SshArgumentsMac = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819226)) {
				connection.SshAuthenticationMethods = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819275)) {
				connection.SshEncryptionAlgorithms = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819322)) {
				connection.SshEncryptionModes = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819359)) {
				connection.SSHGatewayCredentialConnectionGroup = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819430)) {
				connection.SSHGatewayCredentialConnectionID = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819495)) {
				connection.SSHGatewayCredentialDynamicDescription = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819572)) {
				connection.SSHGatewayCredentialDynamicValue = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819637)) {
				connection.SSHGatewayHost = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819666)) {
				connection.SSHGatewayPrivateKeyConnectionID = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819731)) {
				connection.SSHGatewayPrivateKeyFileName = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819788)) {
				connection.SSHGatewayUsername = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819825)) {
				connection.SshHostKeyAlgorithms = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819866)) {
				connection.SshKeyExchangeAlgorithms = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819915)) {
				connection.SshLocalIp = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819936)) {
				connection.SshMacAlgorithms = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819969)) {
				connection.SshPreferredHostKeyAlgorithm = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820026)) {
				connection.SshRemoteHost = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820053)) {
				connection.TelnetEncoding = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(813562)) {
				connection.TerminalName = value;
				return;
			}
		}

		/// <summary>
		/// Uses the same name-first pattern as the string reader, but the value comes from
		/// ReadStringList, which also decides where the reader is left. The list is built before
		/// any name is compared, so an unmatched element is still read through and its list
		/// discarded.
		/// </summary>
		private static void ReadPuttyStringArrayProperty(PuttyConnection connection, System.Xml.XmlReader reader)
		{
			var name = reader.Name;
			var value = ReadStringList(reader);
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820082)) {
				connection.PortFowardingArray = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820119)) {
				connection.Scripting = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820138)) {
				connection.ScriptingMore = value;
				return;
			}
		}

		/// <summary>
		/// Worked trace for
		/// &lt;PuttyConnection&gt;&lt;Host&gt;h&lt;/Host&gt;&lt;Scripting&gt;…&lt;/Scripting&gt;&lt;/PuttyConnection&gt;:
		/// Read() lands on Host, which looks up as String, so Host is set to "h". The reader is
		/// left on the Scripting start tag, and consumed becomes true. The next pass skips Read()
		/// and sees Scripting as StringArray. The list reader stops on &lt;/Scripting&gt;, and
		/// continue leaves consumed false. Read() then reaches &lt;/PuttyConnection&gt;, which
		/// matches endElementName and ends the loop.
		/// </summary>
		private static void ReadPuttyConnection(System.Xml.XmlReader reader, PuttyConnection connection, string endElementName = "PuttyConnection")
		{
			// A self-closing element produces no end-tag node. Looping here would read on into the
			// connection's siblings and never meet endElementName, so the method returns with the
			// reader still on the empty element.
			if (reader.IsEmptyElement) {
				return;
			}
			var done = false;
			// consumed records that a handler has already moved the reader onto an unprocessed
			// node, so the loop condition skips Read() on that pass. Without it, the node right
			// after each child would be stepped over, for example a second sibling property
			// element.
			var consumed = false;
			// If the stream ends first, Read() returns false and the loop stops quietly, even
			// though the end tag never appeared.
			while (!done && (consumed || reader.Read())) {
				consumed = false;
				switch (reader.NodeType) {
					case System.Xml.XmlNodeType.Element:
					// The property type is looked up from the child's name alone. Every handler
					// below must consume the whole child element, so the reader then sits on the node after it.
					switch (LookUpPropertyType(s_puttyConnectionProperties, reader.Name)) {
						case ConnectionLoaderPropertyType.Bool:
						ReadPuttyConnectionBool(connection, reader);
						break;
						case ConnectionLoaderPropertyType.ByteArray:
						ReadPuttyConnectionByteArray(connection, reader);
						break;
						case ConnectionLoaderPropertyType.Float:
						ReadPuttyConnectionFloat(connection, reader);
						break;
						case ConnectionLoaderPropertyType.Enum:
						ReadPuttyConnectionEnum(connection, reader);
						break;
						case ConnectionLoaderPropertyType.Int:
						ReadPuttyConnectionInt(connection, reader);
						break;
						case ConnectionLoaderPropertyType.StringArray:
						ReadPuttyStringArrayProperty(connection, reader);
						// The array reader stops on the array's end tag, or does not move on an
						// empty array, so the loop reads on from there.
						continue;
						case ConnectionLoaderPropertyType.String:
						ReadPuttyStringProperty(connection, reader);
						break;
						default:
						// Names absent from the property table are logged, then skipped whole,
						// nested children included, so the load continues past unknown settings.
						LogUnknownSetting(reader.Name);
						reader.Skip();
						break;
					}
					consumed = true;
					break;
					// Only the end tag named endElementName stops the loop. Other end tags, text,
					// whitespace and comments fall through, and the next Read() moves past them.
					case System.Xml.XmlNodeType.EndElement:
					if (reader.Name == endElementName) {
						done = true;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Converts the child's text with TextToBool before assigning it. Only Fullscreen and
		/// UsePhoneBookFile are recognized; any other name consumes the element and changes
		/// nothing.
		/// </summary>
		private static void ReadRadminBoolProperty(RadminConnection connection, System.Xml.XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820165)) {
				connection.Fullscreen = TextToBool(value);
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820186)) {
				connection.UsePhoneBookFile = TextToBool(value);
				return;
			}
		}

		/// <summary>
		/// Each recognized name parses the text through TextToEnum into its own enum type, so
		/// Color, Mode and ScreenMode each convert against a different enum.
		/// </summary>
		private static void ReadRadminEnumProperty(RadminConnection connection, System.Xml.XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(775917)) {
				connection.Color = TextToEnum<RadminColor>(value);
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(813883)) {
				connection.Mode = TextToEnum<RadminMode>(value);
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820219)) {
				connection.ScreenMode = TextToEnum<RadminScreenMode>(value);
				return;
			}
		}

		/// <summary>
		/// The Domain, Host and SafePassword branches compare against the same lookups as the
		/// matching branches of the PuttyConnection string reader, so both types accept the same
		/// element names for those settings.
		/// </summary>
		private static void ReadRadminStringProperty(RadminConnection connection, System.Xml.XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(777477)) {
				connection.Domain = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401)) {
				connection.Host = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820240)) {
				connection.PhonebookFileName = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851)) {
				connection.SafePassword = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820275)) {
				connection.Through = value;
				return;
			}
			if (name == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784272)) {
				connection.Username = value;
				return;
			}
		}

		/// <summary>
		/// Runs the same loop as ReadPuttyConnection but dispatches only Bool, Enum and String. Any
		/// other kind found in s_radminConnectionProperties, and any name missing from it, reaches
		/// the default branch and is logged and skipped.
		/// </summary>
		private static void ReadRadminConnection(System.Xml.XmlReader reader, RadminConnection connection, string endElementName = "RadminConnection")
		{
			if (reader.IsEmptyElement) {
				return;
			}
			var done = false;
			var advanced = false;
			while (!done && (advanced || reader.Read())) {
				advanced = false;
				switch (reader.NodeType) {
					case System.Xml.XmlNodeType.Element:
					// advanced is set before dispatch rather than after, as consumed is in the
					// PuttyConnection loop. Since no case here skips the assignment, every handled
					// element leads to a pass that inspects the node the handler left.
					advanced = true;
					switch (LookUpPropertyType(s_radminConnectionProperties, reader.Name)) {
						case ConnectionLoaderPropertyType.Bool:
						ReadRadminBoolProperty(connection, reader);
						break;
						case ConnectionLoaderPropertyType.Enum:
						ReadRadminEnumProperty(connection, reader);
						break;
						case ConnectionLoaderPropertyType.String:
						ReadRadminStringProperty(connection, reader);
						break;
						default:
						LogUnknownSetting(reader.Name);
						reader.Skip();
						break;
					}
					break;
					case System.Xml.XmlNodeType.EndElement:
					// Nested end tags with other names are ignored here, so only the connection's
					// own closing tag ends the read.
					if (reader.Name == endElementName) {
						done = true;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Recognizes a single name and sets CloseOtherInstances from the text via TextToBool. Any
		/// other name is read and dropped.
		/// </summary>
		private static void ReadRDCommanderBoolProperty(RDCommanderConnection connection, System.Xml.XmlReader reader)
		{
			var nodeName = reader.Name;
			var nodeValue = reader.ReadElementContentAsString();
			if (nodeName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(785856)) {
				connection.CloseOtherInstances = TextToBool(nodeValue);
				return;
			}
		}

		/// <summary>
		/// Only Edition is handled, parsed into RDCommanderEdition by TextToEnum; unmatched names
		/// are read and dropped.
		/// </summary>
		private static void ReadRDCommanderEnumProperty(RDCommanderConnection connection, System.Xml.XmlReader reader)
		{
			var nodeName = reader.Name;
			var nodeValue = reader.ReadElementContentAsString();
			if (nodeName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(820290)) {
				connection.Edition = TextToEnum<RDCommanderEdition>(nodeValue);
				return;
			}
		}

		/// <summary>
		/// Only Host is set. It is matched against the same lookup as the Host branches of the
		/// other two string readers.
		/// </summary>
		private static void ReadRDCommanderStringProperty(RDCommanderConnection connection, System.Xml.XmlReader reader)
		{
			var nodeName = reader.Name;
			var nodeValue = reader.ReadElementContentAsString();
			if (nodeName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401)) {
				connection.Host = nodeValue;
				return;
			}
		}

		/// <summary>
		/// Third copy of the connection loop, keyed by s_rdCommanderConnectionProperties.
		/// endElementName defaults to the type's own element name, but a caller can pass another
		/// when the connection is stored under a different tag.
		/// </summary>
		private static void ReadRDCommanderConnection(System.Xml.XmlReader reader, RDCommanderConnection connection, string endElementName = "RDCommanderConnection")
		{
			if (reader.IsEmptyElement) {
				return;
			}
			var done = false;
			var advanced = false;
			// The loop stops on the matching end tag or when Read() returns false at the end of
			// the stream, whichever comes first.
			while (!done && (advanced || reader.Read())) {
				advanced = false;
				switch (reader.NodeType) {
					case System.Xml.XmlNodeType.Element:
					advanced = true;
					switch (LookUpPropertyType(s_rdCommanderConnectionProperties, reader.Name)) {
						case ConnectionLoaderPropertyType.Bool:
						ReadRDCommanderBoolProperty(connection, reader);
						break;
						case ConnectionLoaderPropertyType.Enum:
						ReadRDCommanderEnumProperty(connection, reader);
						break;
						case ConnectionLoaderPropertyType.String:
						ReadRDCommanderStringProperty(connection, reader);
						break;
						default:
						// As in the other loops, the element name is logged before Skip(), because
						// Skip() moves the reader away and reader.Name would then describe a
						// different node.
						LogUnknownSetting(reader.Name);
						reader.Skip();
						break;
					}
					break;
					case System.Xml.XmlNodeType.EndElement:
					if (reader.Name == endElementName) {
						done = true;
					}
					break;
				}
			}
		}

		#endregion
	}
}
