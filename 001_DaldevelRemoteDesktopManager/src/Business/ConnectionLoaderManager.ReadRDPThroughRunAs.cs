/*
 * Reads connection objects from XML with a forward-only XmlReader, filling RDP, remote assistance,
 * remote command, report tool, root and run-as connections. Each
 * ConvertXmlToConnectionLoaderObject overload walks the children of one object element, asks
 * GetPropertyType what kind of value a child tag holds in that type's property table, and hands
 * the reader to the setter for that kind. Setters read the element's text, convert it and assign
 * the matching property. The root's list properties call back into the converter once per item.
 * Every step shares the reader's position, so each setter must leave the reader where the loop
 * expects it.
 */
using System.Collections.Generic;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{

		/// <summary>
		/// Stores the array StringArrayXml builds from the current element in one of four platform
		/// drive properties, chosen by the tag name. The name is saved before the reader is handed
		/// on. A tag that matches none of the four cases is still parsed, and its result is
		/// dropped.
		/// </summary>
		private static void SetPropertiesRDPConnection(RDPConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var drives = StringArrayXml(reader);

			switch (name)
			{
				case "RedirectedDrives":
					connection.RedirectedDrives = drives;
					break;
				
				case "RedirectedDrivesAndroid":
					connection.RedirectedDrivesAndroid = drives;
					break;
				
				case "RedirectedDrivesIOS":
					connection.RedirectedDrivesIOS = drives;
					break;
				
				case "RedirectedDrivesMac":
					connection.RedirectedDrivesMac = drives;
					break;				
			}
		}

		/// <summary>
		/// Fills an RDP connection from the children of the element the reader is on; the reader
		/// must sit on that start tag when called. The default end name covers a top-level
		/// RDPConnection element, and callers reading it under another tag pass that tag instead.
		/// </summary>
		private static void ConvertXmlToConnectionLoaderObject(XmlReader reader, RDPConnection connection, string endElementName = "RDPConnection")
		{
			// A self-closing tag has no children and no end tag, so reading on would run into the
			// following sibling's nodes; the connection keeps its defaults.
			if (reader.IsEmptyElement) return;

			var done = false;
			var advanced = false;
			// The advanced flag records that a handler has already moved the reader onto the next
			// node. Calling Read() again then would step past that node: after a setter consumes
			// <A>1</A>, the reader already rests on <B>, and a further Read() would land on B's
			// text and lose B.
			while (!done && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						// Scalar setters and Skip() both leave the reader on the node after the
						// element, so the next pass starts there without a Read().
						advanced = true;
						switch (GetPropertyType(s_rdpConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Bool:
								SetPropertiesRDPConnection2(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Enum:
								SetPropertiesRDPConnection3(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Int:
								SetPropertiesRDPConnection4(connection, reader);
								break;

							case ConnectionLoaderPropertyType.StringArray:
								SetPropertiesRDPConnection(connection, reader);
								// Here the loop calls Read() before the next check, unlike the
								// scalar cases.
								advanced = false;
								break;

							case ConnectionLoaderPropertyType.String:
								SetPropertiesRDPConnection5(connection, reader);
								break;

							default:
								LogUnknownProperty(reader.Name);
								// Skip() passes the whole unknown element, children included, so
								// nested tags are not mistaken for properties of this connection.
								reader.Skip();
								break;
						}
						break;

					case XmlNodeType.EndElement:
						// Only the matching end tag stops the loop, and other end tags are passed
						// over. If the input ends first, Read() returns false and the loop exits
						// with whatever was filled so far.
						if (reader.Name == endElementName) done = true;
						break;
				}
			}
		}

		/// <summary>
		/// Setters save the tag name first because ReadElementContentAsString consumes the element
		/// and leaves the reader on the next node, where Name would describe that node. A name not
		/// listed here still has its text consumed, and nothing is set.
		/// </summary>
		private static void SetPropertiesRemoteAssistanceConnection(RemoteAssistanceConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "Mode":
					connection.Mode = StringToEnum<RemoteAssistanceType>(value);
					break;				
			}
		}

		private static void SetPropertiesRemoteAssistanceConnection2(RemoteAssistanceConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "Host":
					connection.Host = value;
					break;				
			}
		}

		/// <summary>
		/// Follows the same loop as the RDP reader. Only enum and string tags are accepted, and
		/// anything else is logged and skipped.
		/// </summary>
		private static void ConvertXmlToConnectionLoaderObject(XmlReader reader, RemoteAssistanceConnection connection, string endElementName = "RemoteAssistanceConnection")
		{
			if (reader.IsEmptyElement) return;

			var done = false;
			var advanced = false;
			while (!done && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						advanced = true;
						switch (GetPropertyType(s_remoteAssistanceConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Enum:
								SetPropertiesRemoteAssistanceConnection(connection, reader);
								break;

							case ConnectionLoaderPropertyType.String:
								SetPropertiesRemoteAssistanceConnection2(connection, reader);
								break;

							default:
								LogUnknownProperty(reader.Name);
								reader.Skip();
								break;
						}
						break;

					case XmlNodeType.EndElement:
						if (reader.Name == endElementName) done = true;
						break;
				}
			}
		}

		private static void SetPropertiesRemoteCommandConnection(RemoteCommandConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "Mode":
					connection.Mode = StringToEnum<RemoteCommandMode>(value);
					break;				
			}
		}

		private static void SetPropertiesRemoteCommandConnection2(RemoteCommandConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "CustomProxyServerPort":
					connection.CustomProxyServerPort = StringToInt(value);
					break;				
			}
		}

		private static void SetPropertiesRemoteCommandConnection3(RemoteCommandConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "ExistingProxyServerConnectionId":
					connection.ExistingProxyServerConnectionId = StringToGuid(value);
					break;				
			}
		}

		private static void SetPropertiesRemoteCommandConnection4(RemoteCommandConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "CustomProxyServerHost":
					connection.CustomProxyServerHost = value;
					break;				
			}
		}

		/// <summary>
		/// Trace for
		/// &lt;RemoteCommandConnection&gt;&lt;Mode&gt;m&lt;/Mode&gt;&lt;CustomProxyServerPort&gt;22&lt;/CustomProxyServerPort&gt;&lt;/RemoteCommandConnection&gt;:
		/// Read() reaches Mode, the enum setter consumes it and stops on the port tag, the int
		/// setter stores StringToInt("22") and stops on the closing tag, and the matching end name
		/// ends the loop.
		/// </summary>
		private static void ConvertXmlToConnectionLoaderObject(XmlReader reader, RemoteCommandConnection connection, string endElementName = "RemoteCommandConnection")
		{
			if (reader.IsEmptyElement) return;

			var done = false;
			var advanced = false;
			while (!done && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						advanced = true;
						switch (GetPropertyType(s_remoteCommandConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Enum:
								SetPropertiesRemoteCommandConnection(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Int:
								SetPropertiesRemoteCommandConnection2(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Guid:
								SetPropertiesRemoteCommandConnection3(connection, reader);
								break;

							case ConnectionLoaderPropertyType.String:
								SetPropertiesRemoteCommandConnection4(connection, reader);
								break;

							default:
								LogUnknownProperty(reader.Name);
								reader.Skip();
								break;
						}
						break;

					case XmlNodeType.EndElement:
						if (reader.Name == endElementName) done = true;
						break;
				}
			}
		}

		/// <summary>
		/// Converts the ScriptMode text to a CustomCredentialMode through StringToEnum.
		/// </summary>
		private static void SetPropertiesReportToolConnection(ReportToolConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "ScriptMode":
					connection.ScriptMode = StringToEnum<CustomCredentialMode>(value);
					break;				
			}
		}

		private static void SetPropertiesReportToolConnection2(ReportToolConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "Timeout":
					connection.Timeout = StringToInt(value);
					break;				
			}
		}

		/// <summary>
		/// Copies the script text, its link ID and up to five script parameters as raw strings,
		/// with no conversion.
		/// </summary>
		private static void SetPropertiesReportToolConnection3(ReportToolConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "Script":
					connection.Script = value;
					break;
				
				case "ScriptLinkID":
					connection.ScriptLinkID = value;
					break;
				
				case "ScriptParameter1":
					connection.ScriptParameter1 = value;
					break;
				
				case "ScriptParameter2":
					connection.ScriptParameter2 = value;
					break;
				
				case "ScriptParameter3":
					connection.ScriptParameter3 = value;
					break;
				
				case "ScriptParameter4":
					connection.ScriptParameter4 = value;
					break;
				
				case "ScriptParameter5":
					connection.ScriptParameter5 = value;
					break;				
			}
		}

		private static void ConvertXmlToConnectionLoaderObject(XmlReader reader, ReportToolConnection connection, string endElementName = "ReportToolConnection")
		{
			if (reader.IsEmptyElement) return;

			var done = false;
			var advanced = false;
			while (!done && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						advanced = true;
						switch (GetPropertyType(s_reportToolConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Enum:
								SetPropertiesReportToolConnection(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Int:
								SetPropertiesReportToolConnection2(connection, reader);
								break;

							case ConnectionLoaderPropertyType.String:
								SetPropertiesReportToolConnection3(connection, reader);
								break;

							default:
								LogUnknownProperty(reader.Name);
								reader.Skip();
								break;
						}
						break;

					case XmlNodeType.EndElement:
						if (reader.Name == endElementName) done = true;
						break;
				}
			}
		}

		/// <summary>
		/// Reads the children of a list element, each parsed as one HandbookStyleSheet by the
		/// shared converter. That call returns on the item's end tag, so the next Read() reaches
		/// either the next item or the list's end tag.
		/// </summary>
		private static HandbookStyleSheet[] HandbookStyleSheetsListXml(XmlReader reader)
		{
			// An empty list tag yields a zero-length array rather than null.
			if (reader.IsEmptyElement) return new HandbookStyleSheet[0];

			var list = new List<HandbookStyleSheet>();
			while (reader.Read())
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						var item = new HandbookStyleSheet();
						// A self-closing item returns at once from the converter and is still
						// added, holding default values.
						ConvertXmlToConnectionLoaderObject(reader, item, "HandbookStyleSheet");
						list.Add(item);
						break;

					case XmlNodeType.EndElement:
						// Item end tags are consumed inside the converter, so the first end tag
						// seen here is the list's own. The reader stays on it for the caller's
						// Read().
						return list.ToArray();
				}
			}
			// Reached only if the input ends before the list's end tag, and returns the items read
			// so far.
			return list.ToArray();
		}

		/// <summary>
		/// Works like the style sheet reader, with HandbookTemplate items ended by a
		/// HandbookTemplate tag.
		/// </summary>
		private static HandbookTemplate[] HandbookTemplatesListXml(XmlReader reader)
		{
			if (reader.IsEmptyElement) return new HandbookTemplate[0];

			var list = new List<HandbookTemplate>();
			while (reader.Read())
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						var item = new HandbookTemplate();
						ConvertXmlToConnectionLoaderObject(reader, item, "HandbookTemplate");
						list.Add(item);
						break;

					case XmlNodeType.EndElement:
						return list.ToArray();
				}
			}
			return list.ToArray();
		}

		private static DataSourcePermission[] DataSourcePermissionListXml(XmlReader reader)
		{
			if (reader.IsEmptyElement) return new DataSourcePermission[0];

			var list = new List<DataSourcePermission>();
			while (reader.Read())
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						var item = new DataSourcePermission();
						// Items in this list are stored under the type's name. The end name passed
						// here has to match that tag.
						ConvertXmlToConnectionLoaderObject(reader, item, "DataSourcePermission");
						list.Add(item);
						break;

					case XmlNodeType.EndElement:
						return list.ToArray();
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Maps four flag tags to booleans through StringToBool, and other names are consumed and
		/// ignored.
		/// </summary>
		private static void SetPropertiesRootConnection(RootConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "AllowClearPasswordHistory":
					connection.AllowClearPasswordHistory = StringToBool(value);
					break;
				
				case "AllowDataEntryMultiSelect":
					connection.AllowDataEntryMultiSelect = StringToBool(value);
					break;
				
				case "AllowInformationNote":
					connection.AllowInformationNote = StringToBool(value);
					break;
				
				case "AllowRTF":
					connection.AllowRTF = StringToBool(value);
					break;				
			}
		}

		private static void SetPropertiesRootConnection2(RootConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "HandbookTemplateType":
					connection.HandbookTemplateType = StringToEnum<HandbookTemplateType>(value);
					break;				
			}
		}

		/// <summary>
		/// The proxy port and the data version both go through StringToInt.
		/// </summary>
		private static void SetPropertiesRootConnection3(RootConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "CustomProxyServerPort":
					connection.CustomProxyServerPort = StringToInt(value);
					break;
				
				case "DataVersion":
					connection.DataVersion = StringToInt(value);
					break;				
			}
		}

		/// <summary>
		/// Each listed string tag is copied as read, with no trimming or conversion.
		/// </summary>
		private static void SetPropertiesRootConnection4(RootConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "CustomProxyServerHost":
					connection.CustomProxyServerHost = value;
					break;
				
				case "Domain":
					connection.Domain = value;
					break;
				
				case "HandbookDefaultCustomTemplateID":
					connection.HandbookDefaultCustomTemplateID = value;
					break;
				
				case "SafePassword":
					connection.SafePassword = value;
					break;
				
				case "TreeViewCustomField1ColumnLabel":
					connection.TreeViewCustomField1ColumnLabel = value;
					break;
				
				case "TreeViewCustomField2ColumnLabel":
					connection.TreeViewCustomField2ColumnLabel = value;
					break;
				
				case "TreeViewCustomField3ColumnLabel":
					connection.TreeViewCustomField3ColumnLabel = value;
					break;
				
				case "UserName":
					connection.UserName = value;
					break;				
			}
		}

		/// <summary>
		/// Routes the three list tags to their list readers, each of which returns with the reader
		/// on the list's end tag. The converter then calls Read() because advanced is reset after
		/// this call.
		/// </summary>
		private static void SetPropertiesRootConnection5(RootConnection connection, XmlReader reader)
		{
			// An empty list tag is left on the reader untouched, so the property keeps its prior
			// value rather than becoming an empty array. The caller's Read() then moves past the
			// tag.
			if (reader.IsEmptyElement) return;

			var name = reader.Name;

			switch (name)
			{
				case "HandbookStyleSheets":
					connection.HandbookStyleSheets = HandbookStyleSheetsListXml(reader);
					break;
				
				case "HandbookTemplates":
					connection.HandbookTemplates = HandbookTemplatesListXml(reader);
					break;
				
				case "Permissions":
					connection.Permissions = DataSourcePermissionListXml(reader);
					break;				
			}
		}

		/// <summary>
		/// Fills the root connection through the same loop, adding a complex case for nested lists,
		/// so one call can read several levels of elements.
		/// </summary>
		private static void ConvertXmlToConnectionLoaderObject(XmlReader reader, RootConnection connection, string endElementName = "RootConnection")
		{
			if (reader.IsEmptyElement) return;

			var done = false;
			var advanced = false;
			while (!done && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						advanced = true;
						switch (GetPropertyType(s_rootConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Bool:
								SetPropertiesRootConnection(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Enum:
								SetPropertiesRootConnection2(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Int:
								SetPropertiesRootConnection3(connection, reader);
								break;

							case ConnectionLoaderPropertyType.Complex:
								SetPropertiesRootConnection5(connection, reader);
								// The list readers stop on an end tag rather than past it, so the
								// loop calls Read() to move on.
								advanced = false;
								break;

							case ConnectionLoaderPropertyType.String:
								SetPropertiesRootConnection4(connection, reader);
								break;

							default:
								LogUnknownProperty(reader.Name);
								reader.Skip();
								break;
						}
						break;

					case XmlNodeType.EndElement:
						if (reader.Name == endElementName) done = true;
						break;
				}
			}
		}

		/// <summary>
		/// Reads the two run-as flags, NetOnly and PromptForCredentials, through StringToBool, and
		/// other tags are consumed without effect.
		/// </summary>
		private static void SetPropertiesRunAsConnection(RunAsConnection connection, XmlReader reader)
		{
			var name = reader.Name;
			var value = reader.ReadElementContentAsString();

			switch (name)
			{
				case "NetOnly":
					connection.NetOnly = StringToBool(value);
					break;
				
				case "PromptForCredentials":
					connection.PromptForCredentials = StringToBool(value);
					break;				
			}
		}
	}
}
