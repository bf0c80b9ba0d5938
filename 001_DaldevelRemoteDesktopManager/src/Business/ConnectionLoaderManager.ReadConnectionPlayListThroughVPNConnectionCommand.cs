/*
 * Fills ConnectionPlayList, HandbookStyleSheet, HandbookTemplate, DataSourcePermission,
 * ConnectionPermission, PortForward and CredentialModeInfo objects from a forward-only XmlReader,
 * and supplies bool and enum property setters for VPNConnectionCommand. Each Load method walks the
 * child elements until it meets the expected end element, looks up the element name in that type's
 * property table, and passes the reader to a per-kind setter that reads the element's text and
 * assigns the property whose name matches. The reader's position is the only shared state: every
 * setter consumes exactly one element, and the local advanced flag records whether the reader
 * already stands on the next node. Elements whose kind has no branch are reported through
 * InspectionUnhandledElement and skipped with their whole subtree.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		#region ConnectionPlayList

		/// <summary>
		/// Assigns the text of a Description, ImageMD5, ImageName or Name element to the matching
		/// string property; names are compared exactly and case-sensitively, so any other name has
		/// its content consumed and discarded with nothing assigned.
		/// </summary>
		private static void LoadConnectionPlayListPropertyList(ConnectionPlayList inConnectionPlayList, XmlReader inXmlReader)
		{
			// The name must be captured before reading the content, because
			// ReadElementContentAsString leaves the reader past the end tag, where Name belongs to
			// the following node.
			var name = inXmlReader.Name;
			// This read consumes the whole element, start tag through end tag, and throws an
			// XmlException if the element holds child elements rather than plain text.
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "Description")
			{
				inConnectionPlayList.Description = value;
				return ;
			}

			if (name == "ImageMD5")
			{
				inConnectionPlayList.ImageMD5 = value;
				return ;
			}

			if (name == "ImageName")
			{
				inConnectionPlayList.ImageName = value;
				return ;
			}

			if (name == "Name")
			{
				inConnectionPlayList.Name = value;
				return ;
			}

		}

		/// <summary>
		/// Handles the one complex child, List; any other name leaves the reader where it is and
		/// assigns nothing.
		/// </summary>
		private static void LoadConnectionPlayListComplexProperty(ConnectionPlayList inConnectionPlayList, XmlReader inXmlReader)
		{

			// A self-closing <List/> has no content or end tag to walk, so List is left unchanged
			// and the reader stays on that element; the caller's following Read() moves past it.
			if (inXmlReader.IsEmptyElement)
			{
				return ;
			}

			if (inXmlReader.Name == "List")
			{
				// The list loader receives the reader positioned on the List start tag, and its
				// return value replaces any earlier List on the object.
				inConnectionPlayList.List = ConnectionPlayListListElementLoader(inXmlReader);
				return ;
			}
		}

		/// <summary>
		/// Load a ConnectionPlayList class from a Xml Reader
		/// </summary>
		/// <param name="inXmlReader">Xml Reader</param>
		/// <param name="inConnectionPlayList">ConnectionPlayList object to fill</param>
		/// <param name="inExpectedEndElementName">Specify the name of the Xml element where the deserialization is expected to end</param>
		private static void LoadConnectionPlayList(XmlReader inXmlReader, ConnectionPlayList inConnectionPlayList, string inExpectedEndElementName = "ConnectionPlayList")
		{
			// A self-closing parent such as <ConnectionPlayList/> yields no EndElement node, so
			// without this return the loop would keep reading beyond it, hunting for a closing tag
			// that never comes.
			if (inXmlReader.IsEmptyElement)
				return ;

			var isDone = false;
			// True when the previous step already moved the reader onto the next node, so the loop
			// must inspect that node instead of calling Read() again.
			var advanced = false;

			// Read() runs only when advanced is false; the loop stops at the first matching end
			// element, leaving the reader on it, or returns silently when the stream ends. Text,
			// whitespace and non-matching end tags are stepped over.
			while (!isDone && (advanced || inXmlReader.Read()))
			{
				advanced = false;
				var type = inXmlReader.NodeType;

				if (type == XmlNodeType.Element)
				{
					// Set before dispatching because the setters and Skip() both leave the reader
					// on the next node. For
					// <ConnectionPlayList><Name>x</Name></ConnectionPlayList>, reading Name stops
					// on </ConnectionPlayList>, and the next pass sees it without calling Read().
					// A Read() there would overshoot the end tag.
					advanced = true;
					var propertyType = GetPropertyType(s_connectionPlayListProperties, inXmlReader.Name);

					switch (propertyType)
					{
						case ConnectionLoaderPropertyType.Enum:
							LoadConnectionPlayListPropertyEnum(inConnectionPlayList, inXmlReader);
							break;
						case ConnectionLoaderPropertyType.Int:
							LoadConnectionPlayListPropertyInt(inConnectionPlayList, inXmlReader);
							break;
						case ConnectionLoaderPropertyType.ByteArray:
							LoadConnectionPlayListPropertyByteArray(inConnectionPlayList, inXmlReader);
							break;
						case ConnectionLoaderPropertyType.String:
							LoadConnectionPlayListPropertyList(inConnectionPlayList, inXmlReader);
							break;
						case ConnectionLoaderPropertyType.Complex:
							LoadConnectionPlayListComplexProperty(inConnectionPlayList, inXmlReader);
							// Cleared so that Read() runs next, moving the reader off whatever
							// node the complex loader stopped on, including an empty <List/> that
							// was left untouched.
							advanced = false;
							break;
						default:
							// Unhandled elements are reported by name first, then Skip() discards
							// the element and all its descendants and lands on the next sibling,
							// so advanced correctly stays true.
							InspectionUnhandledElement(inXmlReader.Name);
							inXmlReader.Skip();
							break;
					}
				}
				else if (type == XmlNodeType.EndElement && inXmlReader.Name == inExpectedEndElementName)
					isDone = true;
			}
		}

		#endregion

		#region HandbookStyleSheet

		/// <summary>
		/// Assigns the text of a Data, ID or Name element to the matching HandbookStyleSheet string
		/// property; other names are consumed and ignored.
		/// </summary>
		private static void LoadHandbookStyleSheetPropertyList(HandbookStyleSheet inHandbookStyleSheet, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "Data")
			{
				inHandbookStyleSheet.Data = value;
				return ;
			}

			if (name == "ID")
			{
				inHandbookStyleSheet.ID = value;
				return ;
			}

			if (name == "Name")
			{
				inHandbookStyleSheet.Name = value;
				return ;
			}

		}

		/// <summary>
		/// Load a HandbookStyleSheet class from a Xml Reader
		/// </summary>
		/// <param name="inXmlReader">Xml Reader</param>
		/// <param name="inHandbookStyleSheet">HandbookStyleSheet object to fill</param>
		/// <param name="inExpectedEndElementName">Specify the name of the Xml element where the deserialization is expected to end</param>
		private static void LoadHandbookStyleSheet(XmlReader inXmlReader, HandbookStyleSheet inHandbookStyleSheet, string inExpectedEndElementName = "HandbookStyleSheet")
		{
			// Same empty-element guard as the other loaders: a self-closing element has no end tag
			// for the loop to stop on.
			if (inXmlReader.IsEmptyElement)
				return ;

			var isDone = false;
			var advanced = false;

			// The same read-or-reuse loop as LoadConnectionPlayList; only the property table and
			// branches differ.
			while (!isDone && (advanced || inXmlReader.Read()))
			{
				advanced = false;
				var type = inXmlReader.NodeType;

				if (type == XmlNodeType.Element)
				{
					advanced = true;
					var propertyType = GetPropertyType(s_handbookStyleSheetProperties, inXmlReader.Name);

					switch (propertyType)
					{
						// Only string properties are handled for style sheets, so any other kind
						// from the lookup is reported and skipped.
						case ConnectionLoaderPropertyType.String:
							LoadHandbookStyleSheetPropertyList(inHandbookStyleSheet, inXmlReader);
							break;
						default:
							InspectionUnhandledElement(inXmlReader.Name);
							inXmlReader.Skip();
							break;
					}
				}
				else if (type == XmlNodeType.EndElement && inXmlReader.Name == inExpectedEndElementName)
					isDone = true;
			}
		}

		#endregion

		#region HandbookTemplate

		/// <summary>
		/// Handles the one integer property, SortPriority, converting the element text through
		/// GetInt before assigning it.
		/// </summary>
		private static void LoadHandbookTemplatePropertyList(HandbookTemplate inHandbookTemplate, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "SortPriority")
			{
				inHandbookTemplate.SortPriority = ConnectionLoaderManager.GetInt(value);
				return ;
			}

		}

		/// <summary>
		/// Assigns the text of a Data, ID or Name element to the matching HandbookTemplate string
		/// property; other names are read and dropped.
		/// </summary>
		private static void LoadHandbookTemplatePropertyString(HandbookTemplate inHandbookTemplate, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "Data")
			{
				inHandbookTemplate.Data = value;
				return ;
			}

			if (name == "ID")
			{
				inHandbookTemplate.ID = value;
				return ;
			}

			if (name == "Name")
			{
				inHandbookTemplate.Name = value;
				return ;
			}

		}

		/// <summary>
		/// Load a HandbookTemplate class from a Xml Reader
		/// </summary>
		/// <param name="inXmlReader">Xml Reader</param>
		/// <param name="inHandbookTemplate">HandbookTemplate object to fill</param>
		/// <param name="inExpectedEndElementName">Specify the name of the Xml element where the deserialization is expected to end</param>
		private static void LoadHandbookTemplate(XmlReader inXmlReader, HandbookTemplate inHandbookTemplate, string inExpectedEndElementName = "HandbookTemplate")
		{
			if (inXmlReader.IsEmptyElement)
				return ;

			var isDone = false;
			var advanced = false;

			// Stops on the first end element named inExpectedEndElementName, so a caller that
			// passes a different wrapper name changes where loading ends.
			while (!isDone && (advanced || inXmlReader.Read()))
			{
				advanced = false;
				var type = inXmlReader.NodeType;

				if (type == XmlNodeType.Element)
				{
					advanced = true;
					var propertyType = GetPropertyType(s_handbookTemplateProperties, inXmlReader.Name);

					switch (propertyType)
					{
						case ConnectionLoaderPropertyType.String:
							LoadHandbookTemplatePropertyString(inHandbookTemplate, inXmlReader);
							break;
						// Int-kind elements go to LoadHandbookTemplatePropertyList, which is where
						// SortPriority is converted.
						case ConnectionLoaderPropertyType.Int:
							LoadHandbookTemplatePropertyList(inHandbookTemplate, inXmlReader);
							break;
						default:
							InspectionUnhandledElement(inXmlReader.Name);
							inXmlReader.Skip();
							break;
					}
				}
				else if (type == XmlNodeType.EndElement && inXmlReader.Name == inExpectedEndElementName)
					isDone = true;
			}
		}

		#endregion

		#region DataSourcePermission

		/// <summary>
		/// Override and Right are both enums, but each converts through its own type:
		/// SecurityRoleOverride for Override and SecurityRoleDataSourceRight for Right.
		/// </summary>
		private static void LoadDataSourcePermissionPropertyEnum(DataSourcePermission inDataSourcePermission, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "Override")
			{
				inDataSourcePermission.Override = ConnectionLoaderManager.GetEnum<SecurityRoleOverride>(value);
				return ;
			}

			if (name == "Right")
			{
				inDataSourcePermission.Right = ConnectionLoaderManager.GetEnum<SecurityRoleDataSourceRight>(value);
				return ;
			}

		}

		/// <summary>
		/// RoleValues is stored exactly as the element text, with no splitting or conversion.
		/// </summary>
		private static void LoadDataSourcePermissionPropertyString(DataSourcePermission inDataSourcePermission, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "RoleValues")
			{
				inDataSourcePermission.RoleValues = value;
				return ;
			}

		}

		/// <summary>
		/// Load a DataSourcePermission class from a Xml Reader
		/// </summary>
		/// <param name="inXmlReader">Xml Reader</param>
		/// <param name="inDataSourcePermission">DataSourcePermission object to fill</param>
		/// <param name="inExpectedEndElementName">Specify the name of the Xml element where the deserialization is expected to end</param>
		private static void LoadDataSourcePermission(XmlReader inXmlReader, DataSourcePermission inDataSourcePermission, string inExpectedEndElementName = "DataSourcePermission")
		{
			if (inXmlReader.IsEmptyElement)
				return ;

			var isDone = false;
			var advanced = false;

			// Uses a switch on the node type instead of if/else, but behaves the same way: any
			// node type other than Element or EndElement falls through and is read past.
			while (!isDone && (advanced || inXmlReader.Read()))
			{
				advanced = false;
				var type = inXmlReader.NodeType;

				switch (type)
				{
					case XmlNodeType.Element:
						// Set before the property dispatch because every branch below, including
						// Skip(), leaves the reader already on the next node.
						advanced = true;
						var propertyType = GetPropertyType(s_dataSourcePermissionProperties, inXmlReader.Name);

						switch (propertyType)
						{
							case ConnectionLoaderPropertyType.Enum:
								LoadDataSourcePermissionPropertyEnum(inDataSourcePermission, inXmlReader);
								break;
							case ConnectionLoaderPropertyType.String:
								LoadDataSourcePermissionPropertyString(inDataSourcePermission, inXmlReader);
								break;
							default:
								InspectionUnhandledElement(inXmlReader.Name);
								inXmlReader.Skip();
								break;
						}
						// Ends the node-type case; the inner switch's breaks only leave the
						// property dispatch.
						break;
					case XmlNodeType.EndElement:
						// A nested end tag with a different name, or any stray end tag, does not
						// end the loop.
						if (inXmlReader.Name == inExpectedEndElementName)
							isDone = true;
						break;
				}
			}
		}

		#endregion

		#region ConnectionPermission

		/// <summary>
		/// Mirrors the DataSourcePermission enum setter, except that Right converts through
		/// SecurityRoleRight.
		/// </summary>
		private static void LoadConnectionPermissionPropertyEnum(ConnectionPermission inConnectionPermission, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "Override")
			{
				inConnectionPermission.Override = ConnectionLoaderManager.GetEnum<SecurityRoleOverride>(value);
				return ;
			}

			if (name == "Right")
			{
				inConnectionPermission.Right = ConnectionLoaderManager.GetEnum<SecurityRoleRight>(value);
				return ;
			}

		}

		/// <summary>
		/// RoleValues is copied verbatim from the element text.
		/// </summary>
		private static void LoadConnectionPermissionPropertyString(ConnectionPermission inConnectionPermission, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "RoleValues")
			{
				inConnectionPermission.RoleValues = value;
				return ;
			}

		}

		/// <summary>
		/// Load a ConnectionPermission class from a Xml Reader
		/// </summary>
		/// <param name="inXmlReader">Xml Reader</param>
		/// <param name="inConnectionPermission">ConnectionPermission object to fill</param>
		/// <param name="inExpectedEndElementName">Specify the name of the Xml element where the deserialization is expected to end</param>
		private static void LoadConnectionPermission(XmlReader inXmlReader, ConnectionPermission inConnectionPermission, string inExpectedEndElementName = "ConnectionPermission")
		{
			if (inXmlReader.IsEmptyElement)
				return ;

			var isDone = false;
			var advanced = false;

			// Same loop as the other loaders; it ends on the matching end element or when the
			// reader runs out of nodes.
			while (!isDone && (advanced || inXmlReader.Read()))
			{
				advanced = false;
				var type = inXmlReader.NodeType;

				switch (type)
				{
					case XmlNodeType.Element:
						advanced = true;
						var propertyType = GetPropertyType(s_connectionPermissionProperties, inXmlReader.Name);

						switch (propertyType)
						{
							case ConnectionLoaderPropertyType.Enum:
								LoadConnectionPermissionPropertyEnum(inConnectionPermission, inXmlReader);
								break;
							case ConnectionLoaderPropertyType.String:
								LoadConnectionPermissionPropertyString(inConnectionPermission, inXmlReader);
								break;
							default:
								InspectionUnhandledElement(inXmlReader.Name);
								inXmlReader.Skip();
								break;
						}
						break;
					case XmlNodeType.EndElement:
						if (inXmlReader.Name == inExpectedEndElementName)
							isDone = true;
						break;
				}
			}
		}

		#endregion

		#region PortForward

		/// <summary>
		/// Mode is the one enum property, converted through GetEnum&lt;PortForwardMode&gt;.
		/// </summary>
		private static void LoadPortForwardPropertyEnum(PortForward inPortForward, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "Mode")
			{
				inPortForward.Mode = ConnectionLoaderManager.GetEnum<PortForwardMode>(value);
				return ;
			}

		}

		/// <summary>
		/// Handles the two integer properties, DestinationPort and SourcePort, each converted from
		/// the element text through GetInt.
		/// </summary>
		private static void LoadPortForwardPropertyList(PortForward inPortForward, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "DestinationPort")
			{
				inPortForward.DestinationPort = ConnectionLoaderManager.GetInt(value);
				return ;
			}

			if (name == "SourcePort")
			{
				inPortForward.SourcePort = ConnectionLoaderManager.GetInt(value);
				return ;
			}

		}

		/// <summary>
		/// Assigns Destination, ID or Source as plain strings; a name outside these three is
		/// consumed without effect.
		/// </summary>
		private static void LoadPortForwardPropertyString(PortForward inPortForward, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "Destination")
			{
				inPortForward.Destination = value;
				return ;
			}

			if (name == "ID")
			{
				inPortForward.ID = value;
				return ;
			}

			if (name == "Source")
			{
				inPortForward.Source = value;
				return ;
			}

		}

		/// <summary>
		/// Load a PortForward class from a Xml Reader
		/// </summary>
		/// <param name="inXmlReader">Xml Reader</param>
		/// <param name="inPortForward">PortForward object to fill</param>
		/// <param name="inExpectedEndElementName">Specify the name of the Xml element where the deserialization is expected to end</param>
		private static void LoadPortForward(XmlReader inXmlReader, PortForward inPortForward, string inExpectedEndElementName = "PortForward")
		{
			if (inXmlReader.IsEmptyElement)
				return ;

			var isDone = false;
			var advanced = false;

			while (!isDone && (advanced || inXmlReader.Read()))
			{
				advanced = false;
				var type = inXmlReader.NodeType;

				switch (type)
				{
					case XmlNodeType.Element:
						advanced = true;
						// The property table decides which setter sees each element, so a name
						// must be both in the table and in the setter's checks to be assigned.
						var propertyType = GetPropertyType(s_portForwardProperties, inXmlReader.Name);

						switch (propertyType)
						{
							case ConnectionLoaderPropertyType.Enum:
								LoadPortForwardPropertyEnum(inPortForward, inXmlReader);
								break;
							// Int-kind elements go to LoadPortForwardPropertyList, where the two
							// ports are converted.
							case ConnectionLoaderPropertyType.Int:
								LoadPortForwardPropertyList(inPortForward, inXmlReader);
								break;
							case ConnectionLoaderPropertyType.String:
								LoadPortForwardPropertyString(inPortForward, inXmlReader);
								break;
							default:
								InspectionUnhandledElement(inXmlReader.Name);
								inXmlReader.Skip();
								break;
						}
						break;
					case XmlNodeType.EndElement:
						if (inXmlReader.Name == inExpectedEndElementName)
							isDone = true;
						break;
				}
			}
		}

		#endregion

		#region CredentialModeInfo

		/// <summary>
		/// Handles the two bool properties, converting the text through GetBool.
		/// </summary>
		private static void LoadCredentialModeInfoPropertyBool(CredentialModeInfo inCredentialModeInfo, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "AllowCredentialsToToolsAddOn")
			{
				inCredentialModeInfo.AllowCredentialsToToolsAddOn = ConnectionLoaderManager.GetBool(value);
				return ;
			}

			if (name == "PromptForCredentials")
			{
				inCredentialModeInfo.PromptForCredentials = ConnectionLoaderManager.GetBool(value);
				return ;
			}

		}

		/// <summary>
		/// CredentialSource is the one enum property, converted through
		/// GetEnum&lt;CredentialSourceMode&gt;.
		/// </summary>
		private static void LoadCredentialModeInfoPropertyEnum(CredentialModeInfo inCredentialModeInfo, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "CredentialSource")
			{
				inCredentialModeInfo.CredentialSource = ConnectionLoaderManager.GetEnum<CredentialSourceMode>(value);
				return ;
			}

		}

		/// <summary>
		/// Assigns one of seven string properties, checked in order: the connection group and ID,
		/// the dynamic description and value, Domain, SafePassword and UserName. Each value is
		/// stored as read, with no transformation here.
		/// </summary>
		private static void LoadCredentialModeInfoPropertyString(CredentialModeInfo inCredentialModeInfo, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "CredentialConnectionGroup")
			{
				inCredentialModeInfo.CredentialConnectionGroup = value;
				return ;
			}

			if (name == "CredentialConnectionID")
			{
				inCredentialModeInfo.CredentialConnectionID = value;
				return ;
			}

			if (name == "CredentialDynamicDescription")
			{
				inCredentialModeInfo.CredentialDynamicDescription = value;
				return ;
			}

			if (name == "CredentialDynamicValue")
			{
				inCredentialModeInfo.CredentialDynamicValue = value;
				return ;
			}

			if (name == "Domain")
			{
				inCredentialModeInfo.Domain = value;
				return ;
			}

			// SafePassword is assigned the raw element text like every other string field; any
			// protection of that value is up to its readers.
			if (name == "SafePassword")
			{
				inCredentialModeInfo.SafePassword = value;
				return ;
			}

			if (name == "UserName")
			{
				inCredentialModeInfo.UserName = value;
				return ;
			}

		}

		/// <summary>
		/// Load a CredentialModeInfo class from a Xml Reader
		/// </summary>
		/// <param name="inXmlReader">Xml Reader</param>
		/// <param name="inCredentialModeInfo">CredentialModeInfo object to fill</param>
		/// <param name="inExpectedEndElementName">Specify the name of the Xml element where the deserialization is expected to end</param>
		private static void LoadCredentialModeInfo(XmlReader inXmlReader, CredentialModeInfo inCredentialModeInfo, string inExpectedEndElementName = "CredentialModeInfo")
		{
			if (inXmlReader.IsEmptyElement)
				return ;

			var isDone = false;
			var advanced = false;

			// Same read-or-reuse loop, with three property kinds dispatched instead of two.
			while (!isDone && (advanced || inXmlReader.Read()))
			{
				advanced = false;
				var type = inXmlReader.NodeType;

				switch (type)
				{
					case XmlNodeType.Element:
						advanced = true;
						// Looks up the current element name in the CredentialModeInfo property
						// table to choose the setter below.
						var propertyType = GetPropertyType(s_credentialModeInfoProperties, inXmlReader.Name);

						switch (propertyType)
						{
							case ConnectionLoaderPropertyType.Bool:
								LoadCredentialModeInfoPropertyBool(inCredentialModeInfo, inXmlReader);
								break;
							case ConnectionLoaderPropertyType.Enum:
								LoadCredentialModeInfoPropertyEnum(inCredentialModeInfo, inXmlReader);
								break;
							case ConnectionLoaderPropertyType.String:
								LoadCredentialModeInfoPropertyString(inCredentialModeInfo, inXmlReader);
								break;
							default:
								InspectionUnhandledElement(inXmlReader.Name);
								inXmlReader.Skip();
								break;
						}
						break;
					case XmlNodeType.EndElement:
						if (inXmlReader.Name == inExpectedEndElementName)
							isDone = true;
						break;
				}
			}
		}

		#endregion

		#region VPNConnectionCommand

		/// <summary>
		/// Handles five bool flags on VPNConnectionCommand, each converted through GetBool and
		/// matched by exact element name.
		/// </summary>
		private static void LoadVPNConnectionCommandPropertyBool(VPNConnectionCommand inVPNConnectionCommand, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "IsAfterConnectCommandEnabled")
			{
				inVPNConnectionCommand.IsAfterConnectCommandEnabled = ConnectionLoaderManager.GetBool(value);
				return ;
			}

			if (name == "IsBeforeDisconnectCommandEnabled")
			{
				inVPNConnectionCommand.IsBeforeDisconnectCommandEnabled = ConnectionLoaderManager.GetBool(value);
				return ;
			}

			if (name == "RouteIsGatewayVpnIp")
			{
				inVPNConnectionCommand.RouteIsGatewayVpnIp = ConnectionLoaderManager.GetBool(value);
				return ;
			}

			if (name == "RunAsAdmin")
			{
				inVPNConnectionCommand.RunAsAdmin = ConnectionLoaderManager.GetBool(value);
				return ;
			}

			if (name == "RunIn64Bits")
			{
				inVPNConnectionCommand.RunIn64Bits = ConnectionLoaderManager.GetBool(value);
				return ;
			}

		}

		/// <summary>
		/// VPNConnectionCommandType is the one enum property here, converted through
		/// GetEnum&lt;VPNConnectionCommandType&gt;. Like the other setters, it leaves the reader on
		/// the node after the element.
		/// </summary>
		private static void LoadVPNConnectionCommandPropertyEnum(VPNConnectionCommand inVPNConnectionCommand, XmlReader inXmlReader)
		{
			var name = inXmlReader.Name;
			var value = inXmlReader.ReadElementContentAsString();

			if (name == "VPNConnectionCommandType")
			{
				inVPNConnectionCommand.VPNConnectionCommandType = ConnectionLoaderManager.GetEnum<VPNConnectionCommandType>(value);
				return ;
			}

		}
		#endregion
	}
}
