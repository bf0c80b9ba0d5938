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
        /// Only the PortForwardings element is stored; the array is read and consumed for any other
        /// name, so that element is dropped with nothing logged.
        /// </summary>
        private static void StringArrayDeserializer(ITermConnection ret, XmlReader reader)
        {
            // The name must be taken before reading, because reading the content moves the reader
            // past the element.
            var name = reader.Name;
            var val = ReadStringArray(reader);

            if (name == "PortForwardings")
            {
                ret.PortForwardings = val;
                return;
            }
        }

        /// <summary>
        /// Sets one string property of the terminal connection from the current element. The
        /// element is always consumed, even when its name matches none of the checks, so an
        /// unmatched string element is dropped without reaching DebugFallbackMethod.
        /// </summary>
        private static void StringDeserializer(ITermConnection ret, XmlReader reader)
        {
            // Capture the name first: ReadElementContentAsString leaves the reader on the node
            // after the end tag, so reader.Name would then give a different node.
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();


            if (name == "CustomColorBackground")
            {
                ret.CustomColorBackground = val;
                return;
            }

            if (name == "CustomColorBold")
            {
                ret.CustomColorBold = val;
                return;
            }

            if (name == "CustomColorBrightBlack")
            {
                ret.CustomColorBrightBlack = val;
                return;
            }

            if (name == "CustomColorBrightBlue")
            {
                ret.CustomColorBrightBlue = val;
                return;
            }

            if (name == "CustomColorBrightCyan")
            {
                ret.CustomColorBrightCyan = val;
                return;
            }

            if (name == "CustomColorBrightGreen")
            {
                ret.CustomColorBrightGreen = val;

                return;
            }

            if (name == "CustomColorBrightMagenta")
            {
                ret.CustomColorBrightMagenta = val;
                return;
            }

            if (name == "CustomColorBrightRed")
            {
                ret.CustomColorBrightRed = val;
                return;
            }

            if (name == "CustomColorBrightWhite")
            {
                ret.CustomColorBrightWhite = val;
                return;
            }

            if (name == "CustomColorBrightYellow")
            {
                ret.CustomColorBrightYellow = val;
                return;
            }

            if (name == "CustomColorCursor")
            {
                ret.CustomColorCursor = val;
                return;
            }

            if (name == "CustomColorCursorText")
            {
                ret.CustomColorCursorText = val;
                return;
            }

            if (name == "CustomColorForeground")
            {
                ret.CustomColorForeground = val;
                return;
            }

            if (name == "CustomColorNormalBlack")
            {
                ret.CustomColorNormalBlack = val;
                return;
            }

            if (name == "CustomColorNormalBlue")
            {
                ret.CustomColorNormalBlue = val;
                return;
            }

            if (name == "CustomColorNormalCyan")
            {
                ret.CustomColorNormalCyan = val;
                return;
            }

            if (name == "CustomColorNormalGreen")
            {
                ret.CustomColorNormalGreen = val;

                return;
            }

            if (name == "CustomColorNormalMagenta")
            {
                ret.CustomColorNormalMagenta = val;
                return;
            }

            if (name == "CustomColorNormalRed")
            {
                ret.CustomColorNormalRed = val;
                return;
            }

            if (name == "CustomColorNormalWhite")
            {
                ret.CustomColorNormalWhite = val;
                return;
            }

            if (name == "CustomColorNormalYellow")
            {
                ret.CustomColorNormalYellow = val;
                return;
            }

            if (name == "CustomColorSelectedText")
            {
                ret.CustomColorSelectedText = val;
                return;
            }

            if (name == "CustomColorSelection")
            {
                ret.CustomColorSelection = val;
                return;
            }

            if (name == "CustomCommand")
            {
                ret.CustomCommand = val;
                return;
            }

            if (name == "FontName")
            {
                ret.FontName = val;
                return;
            }

            if (name == "LogDirectory")
            {
                ret.LogDirectory = val;

                return;
            }

            if (name == "NonAsciiFontName")
            {
                ret.NonAsciiFontName = val;
                return;
            }

            if (name == "PortName")
            {
                ret.PortName = val;

                return;
            }

            if (name == "PrivateKeyFileName")
            {
                ret.PrivateKeyFileName = val;
                return;
            }

            // The Safe values are copied as read; nothing here decodes them.
            if (name == "SafePassword")
            {
                ret.SafePassword = val;
                return;
            }

            if (name == "SafePrivateKeyPassPhrase")
            {
                ret.SafePrivateKeyPassPhrase = val;

                return;
            }

            if (name == "TerminalName")
            {
                ret.TerminalName = val;

                return;
            }

            if (name == "UserName")
            {
                ret.UserName = val;

                return;
            }
        }

        /// <summary>
        /// Fills an existing terminal connection from child elements until the end tag named
        /// endName. Each child is routed by the property type that GetKey reports for its name, and
        /// the typed readers consume the element themselves.
        /// </summary>
        private static void ITermConnectionDeserializer(XmlReader reader, ITermConnection ret, string endName = "ITermConnection")
        {
            // A self-closing element has no matching EndElement. Without this return the loop
            // would read on into sibling and parent nodes until some later end tag happened to
            // carry endName.
            if (reader.IsEmptyElement)
            {
                return;
            }

            var wrapUp = false;
            var advanced = false;

            // The loop ends on the matching end tag or at the end of the input, so a truncated
            // document returns a partially filled object instead of failing here.
            while (wrapUp == false && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (GetKey(ConnectionLoaderManager.s_iTermConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ConnectionLoaderManager.BoolDeserializerShared(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ConnectionLoaderManager.EnumDeserializerShared(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ConnectionLoaderManager.IntDeserializerShared(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.UInt:
                                ConnectionLoaderManager.UInt32DeserializerShared(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.StringArray:
                                ConnectionLoaderManager.StringArrayDeserializer(ret, reader);
                                advanced = false;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ConnectionLoaderManager.StringDeserializer(ret, reader);
                                break;
                            // A name with no known type is logged, and Skip consumes its whole
                            // subtree, so unknown nested content is never read as properties of
                            // this object.
                            default:
                                DebugFallbackMethod(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        // The end tag is matched by name only. A nested child end tag with another
                        // name does not stop the loop, but a nested element that happens to share
                        // endName would stop it early.
                        if (reader.Name == endName) { wrapUp = true; }
                        break;
                }
            }
        }

        /// <summary>
        /// Group1 to Group4 each handle one property type, which the dispatcher chooses, and then
        /// check the element name. A name that is mapped to a type but not checked here is consumed
        /// and ignored.
        /// </summary>
        private static void JumpDesktopConnectionDeserializerGroup1(JumpDesktopConnection ret, XmlReader reader)
        {
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();

            if (name == "Console")
            {
                ret.Console = ParseBoolFromString(val);
                return;
            }
        }

        private static void JumpDesktopConnectionDeserializerGroup2(JumpDesktopConnection ret, XmlReader reader)
        {
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();

            if (name == "Protocol")
            {
                // The enum is parsed by ParseEnumFromString, and the text must name a
                // JumpDesktopProtocol value as that helper accepts it.
                ret.Protocol = ParseEnumFromString<JumpDesktopProtocol>(val);
                return;
            }

            if (name == "Depth")
            {
                ret.Depth = ParseEnumFromString<JumpDesktopDepth>(val);
                return;
            }
        }

        private static void JumpDesktopConnectionDeserializerGroup3(JumpDesktopConnection ret, XmlReader reader)
        {
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();

            if (name == "Port")
            {
                ret.Port = ParseInt32FromString(val);
                return;
            }

            if (name == "Width")
            {
                ret.Width = ParseInt32FromString(val);
                return;
            }

            if (name == "Height")
            {
                ret.Height = ParseInt32FromString(val);
                return;
            }
        }

        private static void JumpDesktopConnectionDeserializerGroup4(JumpDesktopConnection ret, XmlReader reader)
        {
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();

            if (name == "Host")
            {
                ret.Host = val;

                return;
            }

            if (name == "SafePassword")
            {
                ret.SafePassword = val;
                return;
            }

            if (name == "Username")
            {
                ret.Username = val;

                return;
            }

            if (name == "Domain")
            {
                ret.Domain = val;

                return;
            }
        }

        /// <summary>
        /// Same loop pattern as the terminal reader, with its own property map. Only Bool, Enum,
        /// Int and String are handled, so a name mapped to any other type falls through to the
        /// skip.
        /// </summary>
        private static void JumpDesktopConnectionDeserializer(XmlReader reader, JumpDesktopConnection ret, string endName = "JumpDesktopConnection")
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
                        switch (GetKey(ConnectionLoaderManager.s_jumpDesktopConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ConnectionLoaderManager.JumpDesktopConnectionDeserializerGroup1(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ConnectionLoaderManager.JumpDesktopConnectionDeserializerGroup2(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ConnectionLoaderManager.JumpDesktopConnectionDeserializerGroup3(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ConnectionLoaderManager.JumpDesktopConnectionDeserializerGroup4(ret, reader);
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

        private static void JumpConnectionDeserializerGroup1(JumpConnection ret, XmlReader reader)
        {
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();

            if (name == "FilterIsJumpHost")
            {
                ret.FilterIsJumpHost = ParseBoolFromString(val);
                return;
            }
        }

        private static void JumpConnectionDeserializerGroup2(JumpConnection ret, XmlReader reader)
        {
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();

            if (name == "JumpType")
            {
                ret.JumpType = ParseEnumFromString<JumpType>(val);
                return;
            }
        }

        private static void JumpConnectionDeserializerGroup3(JumpConnection ret, XmlReader reader)
        {
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();

            if (name == "ConnectionID")
            {
                ret.ConnectionID = ParseGuidFromString(val);
                return;
            }
        }

        /// <summary>
        /// Jump connections support Bool, Enum and Guid properties. Any other mapped type is logged
        /// and skipped.
        /// </summary>
        private static void JumpConnectionDeserializer(XmlReader reader, JumpConnection ret, string endName = "JumpConnection")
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
                                ConnectionLoaderManager.JumpConnectionDeserializerGroup1(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ConnectionLoaderManager.JumpConnectionDeserializerGroup2(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.Guid:
                                ConnectionLoaderManager.JumpConnectionDeserializerGroup3(ret, reader);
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
        /// Returns null for a self-closing element, so an empty ParentConnection tag clears the
        /// caller's reference instead of leaving the existing object. An existing instance is
        /// reused and filled in place, so values not present in the XML keep their earlier
        /// contents.
        /// </summary>
        private static Connection ConnectionDeserializer(XmlReader reader, Connection ret)
        {
            if (reader.IsEmptyElement)
            {
                return null;
            }

            if (ret == null)
            {
                ret = new Connection();
            }

            // The nested reader stops at the ParentConnection end tag, not at a Connection tag,
            // because this element is read under its property name.
            ConnectionDeserializer(reader, ret, "ParentConnection");

            return ret;
        }

        private static void JumpCommandDeserializerGroup1(JumpCommand ret, XmlReader reader)
        {
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();

            if (name == "ID")
            {
                ret.ID = ParseGuidFromString(val);
                return;
            }
        }

        private static void JumpCommandDeserializerGroup2(JumpCommand ret, XmlReader reader)
        {
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();

            if (name == "DataSourceID")
            {
                ret.DataSourceID = val;
                return;
            }
        }

        private static void JumpCommandDeserializerGroup3(JumpCommand ret, XmlReader reader)
        {
            var name = reader.Name;
            var val = reader.ReadElementContentAsString();

            // An empty element means no timestamp. The value is set to null instead of being
            // parsed, since an empty string would not parse as a date.
            if (name == "LocalDateTimeUtc")
            {
                if (string.IsNullOrEmpty(val))
                {
                    ret.LocalDateTimeUtc = null;
                }
                else
                {
                    ret.LocalDateTimeUtc = ParseInternalDateTimeFromString(val);
                }
                return;
            }

            if (name == "ServerDateTimeUtc")
            {
                if (string.IsNullOrEmpty(val))
                {
                    ret.ServerDateTimeUtc = null;
                }
                else
                {
                    ret.ServerDateTimeUtc = ParseInternalDateTimeFromString(val);
                }
                return;
            }
        }

        /// <summary>
        /// Complex properties are read as nested objects. The self-closing check comes first so
        /// that an empty element never starts a nested read, which would wait for an end tag that
        /// does not exist.
        /// </summary>
        private static void JumpCommandDeserializerGroup4(JumpCommand ret, XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            // Only ParentConnection is handled as a complex property. Other complex names are left
            // unread here, and the reader stays on that element.
            if (reader.Name == "ParentConnection")
            {
                ret.ParentConnection = ConnectionDeserializer(reader, ret.ParentConnection);
                return;
            }
        }

        /// <summary>
        /// The Guid, NullableDateTime, Complex and String types are each sent to their own group.
        /// The group numbers do not follow the order of the cases.
        /// </summary>
        private static void JumpCommandDeserializer(XmlReader reader, JumpCommand ret, string endName = "JumpCommand")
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
                        switch (GetKey(ConnectionLoaderManager.s_jumpCommandProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Guid:
                                ConnectionLoaderManager.JumpCommandDeserializerGroup1(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.NullableDateTime:
                                ConnectionLoaderManager.JumpCommandDeserializerGroup3(ret, reader);
                                break;
                            case ConnectionLoaderPropertyType.Complex:
                                ConnectionLoaderManager.JumpCommandDeserializerGroup4(ret, reader);
                                advanced = false;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ConnectionLoaderManager.JumpCommandDeserializerGroup2(ret, reader);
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
        /// Reads a list element whose children are all treated as WebCustomAutoFillHtmlItem,
        /// whatever each child is named. An empty list gives an empty array, never null, so callers
        /// can enumerate the result directly.
        /// </summary>
        private static WebCustomAutoFillHtmlItem[] WebCustomAutoFillHtmlItemArrayDeserializer(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return new WebCustomAutoFillHtmlItem[] { };
            }


            var list = new List<WebCustomAutoFillHtmlItem>();

            // Each item is read through to its own end tag by the item reader. The next EndElement
            // seen here is therefore the list's own closing tag.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:

                        {
                            var o = new WebCustomAutoFillHtmlItem();
                            WebCustomAutoFillHtmlItemDeserializer(reader, o, "WebCustomAutoFillHtmlItem");
                            list.Add(o);
                        }


                        break;

                    case XmlNodeType.EndElement:
                        // The first end tag reached at this level closes the list, so the array is
                        // returned without reading any sibling nodes.
                        return list.ToArray();
                }
            }

            // The input ended before the closing tag was reached. The items read so far are still
            // returned.
            return list.ToArray();
        }
    }
}
