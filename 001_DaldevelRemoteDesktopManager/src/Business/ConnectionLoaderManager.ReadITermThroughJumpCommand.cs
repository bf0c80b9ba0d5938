/*
 * Reads the XML form of several connection types into existing objects, one child element at a
 * time. Each ...Deserializer loop looks up the element name in a per-type property table with
 * GetKey, then hands the reader to the handler for that property type, and stops at the closing
 * tag named by endName. The handlers read the element's text, match the captured element name
 * against the properties they know, and assign the parsed value. A shared "advanced" flag tracks
 * whether a handler has already moved the reader, so the loop does not step past the next node.
 */
using Daldevel.RemoteDesktopManager.Business.External;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills the array-valued ITermConnection property from the current element; only
        /// PortForwardings is matched here, and any other name has its content read and discarded.
        /// </summary>
        private static void StringArrayDeserializer(ITermConnection connection, XmlReader reader)
        {
            // The name is captured before reading because ReadStringArray moves the reader, after
            // which reader.Name belongs to a different node.
            var name = reader.Name;
            var value = ReadStringArray(reader);

            if (name == "PortForwardings")
            {
                connection.PortForwardings = value;
                return;
            }
        }

        /// <summary>
        /// Assigns one string-valued ITermConnection property from the current element. The
        /// element's text is read first and then compared against each known name in turn; the
        /// first match sets the property and returns. A name with no match still has its content
        /// consumed, so the reader has moved on either way.
        /// </summary>
        private static void StringDeserializer(ITermConnection connection, XmlReader reader)
        {
            var name = reader.Name;
            // ReadElementContentAsString consumes the whole element, end tag included, and leaves
            // the reader on the following node; it throws if the element holds child elements
            // rather than plain text.
            var value = reader.ReadElementContentAsString();


            // The CustomColor... entries copy the stored text as it is; no colour parsing or
            // checking happens here.
            if (name == "CustomColorBackground")
            {
                connection.CustomColorBackground = value;
                return;
            }

            if (name == "CustomColorBold")
            {
                connection.CustomColorBold = value;
                return;
            }

            if (name == "CustomColorBrightBlack")
            {
                connection.CustomColorBrightBlack = value;
                return;
            }

            if (name == "CustomColorBrightBlue")
            {
                connection.CustomColorBrightBlue = value;
                return;
            }

            if (name == "CustomColorBrightCyan")
            {
                connection.CustomColorBrightCyan = value;
                return;
            }

            if (name == "CustomColorBrightGreen")
            {
                connection.CustomColorBrightGreen = value;

                return;
            }

            if (name == "CustomColorBrightMagenta")
            {
                connection.CustomColorBrightMagenta = value;
                return;
            }

            if (name == "CustomColorBrightRed")
            {
                connection.CustomColorBrightRed = value;
                return;
            }

            if (name == "CustomColorBrightWhite")
            {
                connection.CustomColorBrightWhite = value;
                return;
            }

            if (name == "CustomColorBrightYellow")
            {
                connection.CustomColorBrightYellow = value;
                return;
            }

            if (name == "CustomColorCursor")
            {
                connection.CustomColorCursor = value;
                return;
            }

            if (name == "CustomColorCursorText")
            {
                connection.CustomColorCursorText = value;
                return;
            }

            if (name == "CustomColorForeground")
            {
                connection.CustomColorForeground = value;
                return;
            }

            if (name == "CustomColorNormalBlack")
            {
                connection.CustomColorNormalBlack = value;
                return;
            }

            if (name == "CustomColorNormalBlue")
            {
                connection.CustomColorNormalBlue = value;
                return;
            }

            if (name == "CustomColorNormalCyan")
            {
                connection.CustomColorNormalCyan = value;
                return;
            }

            if (name == "CustomColorNormalGreen")
            {
                connection.CustomColorNormalGreen = value;

                return;
            }

            if (name == "CustomColorNormalMagenta")
            {
                connection.CustomColorNormalMagenta = value;
                return;
            }

            if (name == "CustomColorNormalRed")
            {
                connection.CustomColorNormalRed = value;
                return;
            }

            if (name == "CustomColorNormalWhite")
            {
                connection.CustomColorNormalWhite = value;
                return;
            }

            if (name == "CustomColorNormalYellow")
            {
                connection.CustomColorNormalYellow = value;
                return;
            }

            if (name == "CustomColorSelectedText")
            {
                connection.CustomColorSelectedText = value;
                return;
            }

            if (name == "CustomColorSelection")
            {
                connection.CustomColorSelection = value;
                return;
            }

            // The entries from here on are the non-colour settings (command, fonts, paths,
            // credentials, terminal and user names), handled the same way.
            if (name == "CustomCommand")
            {
                connection.CustomCommand = value;
                return;
            }

            if (name == "FontName")
            {
                connection.FontName = value;
                return;
            }

            if (name == "LogDirectory")
            {
                connection.LogDirectory = value;

                return;
            }

            if (name == "NonAsciiFontName")
            {
                connection.NonAsciiFontName = value;
                return;
            }

            if (name == "PortName")
            {
                connection.PortName = value;

                return;
            }

            if (name == "PrivateKeyFileName")
            {
                connection.PrivateKeyFileName = value;
                return;
            }

            // The Safe... values are assigned exactly as read from the XML; nothing in this method
            // changes them.
            if (name == "SafePassword")
            {
                connection.SafePassword = value;
                return;
            }

            if (name == "SafePrivateKeyPassPhrase")
            {
                connection.SafePrivateKeyPassPhrase = value;

                return;
            }

            if (name == "TerminalName")
            {
                connection.TerminalName = value;

                return;
            }

            if (name == "UserName")
            {
                connection.UserName = value;

                return;
            }
        }

        /// <summary>
        /// Reads the children of an ITermConnection element into connection until the closing tag
        /// named endName. A caller can pass another endName when the same content sits under a
        /// differently named wrapper.
        /// </summary>
        private static void ITermConnectionDeserializer(XmlReader reader, ITermConnection connection, string endName = "ITermConnection")
        {
            // A self-closing element has no children and no separate end tag, so waiting for one
            // would read past it.
            if (reader.IsEmptyElement)
            {
                return;
            }

            // wrapUp ends the loop at the matching end tag. advanced records that the reader
            // already sits on an unread node, because the handler that just ran consumed its
            // element.
            var wrapUp = false;
            var advanced = false;

            // Read() is skipped while advanced is true. Calling it then would throw away the node
            // the last handler stopped on, which may be the closing endName tag itself.
            while (wrapUp == false && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Set before dispatch because most handlers, reader.Skip() included, leave
                        // the reader on the next unread node.
                        advanced = true;
                        // The property table maps the element name to a
                        // ConnectionLoaderPropertyType. A name with no entry falls through to
                        // default.
                        switch (GetKey(ConnectionLoaderManager.s_iTermConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ConnectionLoaderManager.BoolDeserializerShared(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ConnectionLoaderManager.EnumDeserializerShared(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ConnectionLoaderManager.IntDeserializerShared(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.UInt:
                                ConnectionLoaderManager.UInt32DeserializerShared(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.StringArray:
                                ConnectionLoaderManager.StringArrayDeserializer(connection, reader);
                                // Cleared after the string-array handler, so the loop calls Read()
                                // before it looks at the next node.
                                advanced = false;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ConnectionLoaderManager.StringDeserializer(connection, reader);
                                break;
                            default:
                                // An element the table doesn't know is reported and then skipped
                                // with all its children.
                                DebugFallbackMethod(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        // Only an end tag with this exact name stops the loop; any other end tag
                        // reached here is passed over.
                        if (reader.Name == endName) { wrapUp = true; }
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the one Bool property, Console. The element text goes through
        /// ParseBoolFromString.
        /// </summary>
        private static void JumpDesktopConnectionDeserializerGroup1(JumpDesktopConnection connection, XmlReader reader)
        {
            var name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "Console")
            {
                connection.Console = ParseBoolFromString(value);
                return;
            }
        }

        /// <summary>
        /// Handles the Enum properties Protocol and Depth, parsing each into its own enum type.
        /// </summary>
        private static void JumpDesktopConnectionDeserializerGroup2(JumpDesktopConnection connection, XmlReader reader)
        {
            var name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "Protocol")
            {
                connection.Protocol = ParseEnumFromString<JumpDesktopProtocol>(value);
                return;
            }

            if (name == "Depth")
            {
                connection.Depth = ParseEnumFromString<JumpDesktopDepth>(value);
                return;
            }
        }

        /// <summary>
        /// Handles the Int properties Port, Width and Height through ParseInt32FromString.
        /// </summary>
        private static void JumpDesktopConnectionDeserializerGroup3(JumpDesktopConnection connection, XmlReader reader)
        {
            var name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "Port")
            {
                connection.Port = ParseInt32FromString(value);
                return;
            }

            if (name == "Width")
            {
                connection.Width = ParseInt32FromString(value);
                return;
            }

            if (name == "Height")
            {
                connection.Height = ParseInt32FromString(value);
                return;
            }
        }

        /// <summary>
        /// Handles the String properties Host, SafePassword, Username and Domain, assigned as read.
        /// </summary>
        private static void JumpDesktopConnectionDeserializerGroup4(JumpDesktopConnection connection, XmlReader reader)
        {
            var name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "Host")
            {
                connection.Host = value;

                return;
            }

            if (name == "SafePassword")
            {
                connection.SafePassword = value;
                return;
            }

            if (name == "Username")
            {
                connection.Username = value;

                return;
            }

            if (name == "Domain")
            {
                connection.Domain = value;

                return;
            }
        }

        /// <summary>
        /// Same loop as ITermConnectionDeserializer, with property types routed to the four
        /// JumpDesktopConnection groups. No case here clears advanced, because each group method
        /// consumes its element with ReadElementContentAsString.
        /// </summary>
        private static void JumpDesktopConnectionDeserializer(XmlReader reader, JumpDesktopConnection connection, string endName = "JumpDesktopConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            var wrapUp = false;
            var advanced = false;

            while (wrapUp == false && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        // For example, an element named Port whose table entry is Int goes to
                        // Group3, and its text is parsed as an Int32.
                        switch (GetKey(ConnectionLoaderManager.s_jumpDesktopConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ConnectionLoaderManager.JumpDesktopConnectionDeserializerGroup1(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ConnectionLoaderManager.JumpDesktopConnectionDeserializerGroup2(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ConnectionLoaderManager.JumpDesktopConnectionDeserializerGroup3(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ConnectionLoaderManager.JumpDesktopConnectionDeserializerGroup4(connection, reader);
                                break;
                            default:
                                DebugFallbackMethod(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endName) { wrapUp = true; }
                        break;
                }
            }
        }

        /// <summary>
        /// Sets FilterIsJumpHost from the element text when the name matches.
        /// </summary>
        private static void JumpConnectionDeserializerGroup1(JumpConnection connection, XmlReader reader)
        {
            var name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "FilterIsJumpHost")
            {
                connection.FilterIsJumpHost = ParseBoolFromString(value);
                return;
            }
        }

        /// <summary>
        /// Parses JumpType into the JumpType enum.
        /// </summary>
        private static void JumpConnectionDeserializerGroup2(JumpConnection connection, XmlReader reader)
        {
            var name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "JumpType")
            {
                connection.JumpType = ParseEnumFromString<JumpType>(value);
                return;
            }
        }

        /// <summary>
        /// Parses the ConnectionID text into a Guid with ParseGuidFromString.
        /// </summary>
        private static void JumpConnectionDeserializerGroup3(JumpConnection connection, XmlReader reader)
        {
            var name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "ConnectionID")
            {
                connection.ConnectionID = ParseGuidFromString(value);
                return;
            }
        }

        /// <summary>
        /// Reads a JumpConnection's Bool, Enum and Guid children until the endName closing tag. Any
        /// other property type goes to the default branch and is skipped.
        /// </summary>
        private static void JumpConnectionDeserializer(XmlReader reader, JumpConnection connection, string endName = "JumpConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            var wrapUp = false;
            var advanced = false;

            while (wrapUp == false && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (GetKey(ConnectionLoaderManager.s_jumpConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ConnectionLoaderManager.JumpConnectionDeserializerGroup1(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ConnectionLoaderManager.JumpConnectionDeserializerGroup2(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Guid:
                                ConnectionLoaderManager.JumpConnectionDeserializerGroup3(connection, reader);
                                break;
                            default:
                                DebugFallbackMethod(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endName) { wrapUp = true; }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the connection filled from a ParentConnection element, creating one when none
        /// was passed in, or null for an empty element.
        /// </summary>
        private static Connection ConnectionDeserializer(XmlReader reader, Connection connection)
        {
            if (reader.IsEmptyElement)
            {
                return null;
            }

            // An existing connection is filled in place, so its values survive unless the XML
            // overrides them.
            if (connection == null)
            {
                connection = new Connection();
            }

            // The three-argument overload does the reading and stops at the closing
            // ParentConnection tag.
            ConnectionDeserializer(reader, connection, "ParentConnection");

            return connection;
        }

        /// <summary>
        /// Parses the ID text into a Guid.
        /// </summary>
        private static void JumpCommandDeserializerGroup1(JumpCommand command, XmlReader reader)
        {
            var name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "ID")
            {
                command.ID = ParseGuidFromString(value);
                return;
            }
        }

        /// <summary>
        /// Copies DataSourceID as plain text.
        /// </summary>
        private static void JumpCommandDeserializerGroup2(JumpCommand command, XmlReader reader)
        {
            var name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "DataSourceID")
            {
                command.DataSourceID = value;
                return;
            }
        }

        /// <summary>
        /// Handles the two nullable timestamps. An empty element yields null instead of being
        /// handed to the parser.
        /// </summary>
        private static void JumpCommandDeserializerGroup3(JumpCommand command, XmlReader reader)
        {
            var name = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (name == "LocalDateTimeUtc")
            {
                // For example, <LocalDateTimeUtc /> reads as "" and so sets null; any non-empty
                // text goes to ParseInternalDateTimeFromString.
                if (string.IsNullOrEmpty(value))
                {
                    command.LocalDateTimeUtc = null;
                }
                else
                {
                    command.LocalDateTimeUtc = ParseInternalDateTimeFromString(value);
                }
                return;
            }

            if (name == "ServerDateTimeUtc")
            {
                if (string.IsNullOrEmpty(value))
                {
                    command.ServerDateTimeUtc = null;
                }
                else
                {
                    command.ServerDateTimeUtc = ParseInternalDateTimeFromString(value);
                }
                return;
            }
        }

        /// <summary>
        /// Handles complex children and, unlike the other groups, reads nothing itself.
        /// </summary>
        private static void JumpCommandDeserializerGroup4(JumpCommand command, XmlReader reader)
        {
            // An empty element is left unconsumed, and any current ParentConnection is kept. The
            // caller's following Read() moves past it.
            if (reader.IsEmptyElement)
            {
                return;
            }

            // A complex element with any other name is also left where it is. The loop's next
            // Read() then steps into its children, which get dispatched against the JumpCommand
            // table.
            if (reader.Name == "ParentConnection")
            {
                command.ParentConnection = ConnectionDeserializer(reader, command.ParentConnection);
                return;
            }
        }

        /// <summary>
        /// Reads the children of a JumpCommand element until the endName closing tag. It follows
        /// the same advanced/wrapUp pattern as the other loops.
        /// </summary>
        private static void JumpCommandDeserializer(XmlReader reader, JumpCommand command, string endName = "JumpCommand")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            var wrapUp = false;
            var advanced = false;

            while (wrapUp == false && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        // The group numbers don't follow case order: Guid goes to Group1,
                        // NullableDateTime to Group3, Complex to Group4 and String to Group2.
                        switch (GetKey(ConnectionLoaderManager.s_jumpCommandProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Guid:
                                ConnectionLoaderManager.JumpCommandDeserializerGroup1(command, reader);
                                break;
                            case ConnectionLoaderPropertyType.NullableDateTime:
                                ConnectionLoaderManager.JumpCommandDeserializerGroup3(command, reader);
                                break;
                            case ConnectionLoaderPropertyType.Complex:
                                ConnectionLoaderManager.JumpCommandDeserializerGroup4(command, reader);
                                // The complex handler may leave the reader on a node it has not
                                // stepped past, such as an empty or unmatched element. Clearing
                                // the flag makes the loop call Read() first.
                                advanced = false;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ConnectionLoaderManager.JumpCommandDeserializerGroup2(command, reader);
                                break;
                            default:
                                DebugFallbackMethod(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endName) { wrapUp = true; }
                        break;
                }
            }
        }
        /// <summary>
        /// Collects WebCustomAutoFillHtmlItem children of the current element into an array. Each
        /// child is handed to WebCustomAutoFillHtmlItemDeserializer.
        /// </summary>
        private static WebCustomAutoFillHtmlItem[] WebCustomAutoFillHtmlItemArrayDeserializer(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                // A self-closing element gives an empty array rather than null.
                return new WebCustomAutoFillHtmlItem[] { };
            }


            var list = new List<WebCustomAutoFillHtmlItem>();

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:

                        {
                            // Every child element becomes an item, whatever its name. Each is read
                            // until a closing tag named WebCustomAutoFillHtmlItem.
                            var item = new WebCustomAutoFillHtmlItem();
                            WebCustomAutoFillHtmlItemDeserializer(reader, item, "WebCustomAutoFillHtmlItem");
                            list.Add(item);
                        }


                        break;

                    // The first end tag this loop sees ends the array, whatever its name. Each
                    // item's closing tag therefore has to be reached inside the item deserializer,
                    // not by this loop's Read.
                    case XmlNodeType.EndElement:
                        return list.ToArray();
                }
            }

            // Running out of input before any end tag still returns the items gathered so far.
            return list.ToArray();
        }
    }
}
