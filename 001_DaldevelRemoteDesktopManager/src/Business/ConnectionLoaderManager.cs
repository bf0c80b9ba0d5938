/*
 * Parses XML text into Connection objects for the remote desktop manager. The string entry points
 * open an XmlReader, move to a Connection element and pass the reader to LoadConnectionFromReader,
 * which fills a new Connection through SetProperties. The typed Read helpers turn element text
 * into values using XmlConvert or Convert, and the array readers walk a wrapper element's
 * children. The static Debug flag is shared by every caller and only gates console output in
 * WriteMessage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Static, so turning it on affects console output for every load in the process.
        /// </summary>
        public static bool Debug { set; get; }

        /// <summary>
        /// Returns null for null or empty input, and also when no Connection element is found.
        /// </summary>
        public static Connection LoadConnection(string data)
        {
			if (string.IsNullOrEmpty(data))
			{
				return null;
			}

			// The byte order mark is stripped before the text reaches XmlReader.
			data = StringUtils.RemoveBOM(data);

            using (var stringReader = new StringReader(data))
            {
            	var settings = new XmlReaderSettings();
            	// With Ignore, a DOCTYPE is skipped instead of making XmlReader throw, which it
            	// does by default under Prohibit.
            	settings.DtdProcessing = DtdProcessing.Ignore;
            	var reader = XmlReader.Create(stringReader, settings);
            	
                // If there is no Connection element, ReadToFollowing leaves the reader at end of
                // file with an empty Name. LoadConnectionFromReader then sees a name mismatch and
                // returns null.
                reader.ReadToFollowing(@"Connection");
                return LoadConnection(reader, @"Connection");
            }
        }

        /// <summary>
        /// The reader must already sit on the root start tag. A self-closing element such as
        /// &lt;Connection/&gt; gives null, not an empty Connection.
        /// </summary>
        public static Connection LoadConnection(XmlReader reader, string rootElementName)
		{
			if (reader.IsEmptyElement)
			{
				return null;
			}

			return LoadConnectionFromReader(reader, rootElementName);
		}

        /// <summary>
        /// Collects every Connection element in document order and returns null only for null or
        /// empty input. Input with no Connection element gives an empty array.
        /// </summary>
        public static Connection[] LoadConnections(string data)
        {
			if (string.IsNullOrEmpty(data))
			{
				return null;
			}

			var connections = new List<Connection>();

            using (var stringReader = new StringReader(data))
            {
                // This reader is created with default settings and no BOM removal, unlike the
                // single-connection overload.
                var reader = XmlReader.Create(stringReader);

                while (!reader.EOF)
                {
                    // ReadToFollowing returns false once no further Connection start tag exists,
                    // which ends the scan.
                    if (!reader.ReadToFollowing(@"Connection"))
                    {
                        return connections.ToArray();
                    }

                    var connection = LoadConnectionFromReader(reader, @"Connection");

                    // A null result can only come from the element-name check, which is skipped
                    // here because ReadToFollowing already matched the name.
                    if (connection != null)
					{
						connections.Add(connection);
					}
                }
            }

            return connections.ToArray();
        }

        /// <summary>
        /// The exact strings true and false are matched first. Anything else goes to
        /// Convert.ToBoolean, which also accepts "True" or " FALSE " (case-insensitive, trimmed)
        /// and throws FormatException for other text such as "1".
        /// </summary>
        internal static bool ToBool(string dataString)
        {
            if (dataString == @"true")
            {
                return true;
            }
            if (dataString == @"false")
            {
                return false;
            }
            return Convert.ToBoolean(dataString);
        }

        /// <summary>
        /// Null or empty text gives a zero-length array instead of an exception; malformed base64
        /// still throws FormatException.
        /// </summary>
        internal static byte[] ReadBase64(string dataString)
        {
			if (string.IsNullOrEmpty(dataString))
			{
				return new byte[0];
			}

            return Convert.FromBase64String(dataString);
        }

        internal static DateTime ReadDate(string dataString)
        {
            // Local mode converts the parsed value to local time, so a UTC value such as
            // 2000-01-01T00:00:00Z comes back shifted by the machine's offset.
            return XmlConvert.ToDateTime(dataString, XmlDateTimeSerializationMode.Local);
        }

        internal static decimal ReadDecimal(string dataString)
        {
            return XmlConvert.ToDecimal(dataString);
        }

        internal static double ReadDouble(string dataString)
        {
            return XmlConvert.ToDouble(dataString);
        }

        internal static float ReadSingle(string dataString)
        {
            return XmlConvert.ToSingle(dataString);
        }

        internal static Guid ReadGuid(string dataString)
        {
            return XmlConvert.ToGuid(dataString);
        }

        /// <summary>
        /// Enum.Parse is case-sensitive here. Null, empty or unknown names give default(T) instead
        /// of throwing, which is usually the enum's zero value. A numeric string such as "7" parses
        /// even when no member has that value.
        /// </summary>
        internal static T ReadEnum<T>(string dataString)
        {
            try
            {
                return (T)Enum.Parse(typeof(T), dataString);
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Expects the reader on the wrapper's start tag. For
        /// &lt;X&gt;&lt;s&gt;a&lt;/s&gt;&lt;s&gt;b&lt;/s&gt;&lt;/X&gt; it returns ["a","b"], with
        /// child element names ignored.
        /// </summary>
        internal static string[] ReadStringArray(XmlReader reader)
		{
			if (reader.IsEmptyElement)
			{
				return new string[0];
			}

            var finished = false;
            var values = new List<string>();
            // Steps from the wrapper's start tag onto its first child node.
            reader.Read();

            while (!finished && !reader.EOF)
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // ReadElementContentAsString moves past the child's end tag, so the reader
                        // is already on the next sibling or on the wrapper's end tag.
                        var item = reader.ReadElementContentAsString();
                        values.Add(item);
                        break;
                    // The loop stops on the wrapper's end tag without consuming it, so the
                    // caller's reader is still positioned there.
                    case XmlNodeType.EndElement:
                        finished = true;
                        break;
                    // Whitespace, comments and text between children are skipped one node at a
                    // time.
                    default:
                        reader.Read();
                        break;
                }
            }

            return values.ToArray();
		}

		/// <summary>
		/// Works like ReadStringArray but parses each child's text with ReadGuid, so one malformed
		/// GUID throws FormatException and the whole array is lost.
		/// </summary>
		internal static Guid[] ReadGuidArray(XmlReader reader)
		{
			if (reader.IsEmptyElement)
			{
				return new Guid[0];
			}

            var finished = false;
            var ids = new List<Guid>();
            reader.Read();

            while (!finished && !reader.EOF)
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        var item = reader.ReadElementContentAsString();
                        ids.Add(ReadGuid(item));
                        break;
                    case XmlNodeType.EndElement:
                        finished = true;
                        break;
                    default:
                        reader.Read();
                        break;
                }
            }

            return ids.ToArray();
		}

        internal static uint ReadUInt(string dataString)
        {
            return XmlConvert.ToUInt32(dataString);
        }

        internal static int ReadInt(string dataString)
        {
            return XmlConvert.ToInt32(dataString);
        }

        internal static long ReadInt64(string dataString)
        {
            return XmlConvert.ToInt64(dataString);
        }

        /// <summary>
        /// An absent or empty value maps to null rather than failing in XmlConvert; any other text
        /// must be a valid XML date.
        /// </summary>
        internal static DateTime? ReadNullableDateTime(string dataString)
        {
            if (string.IsNullOrEmpty(dataString))
            {
                return null;
            }

            return ReadDate(dataString);
        }

        /// <summary>
        /// Looks up a property name in the caller's map and falls back to
        /// ConnectionLoaderPropertyType.None for names not in it. A null name throws from
        /// Dictionary.TryGetValue.
        /// </summary>
        static ConnectionLoaderPropertyType ConvertPropType(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName)
        {
            ConnectionLoaderPropertyType res;

            if (dictionary.TryGetValue(propName, out res))
            {
                return res;
            }

            return ConnectionLoaderPropertyType.None;
        }

        /// <summary>
        /// Returns null when the reader is not on an element with the expected name. Otherwise the
        /// remaining elements are read into a fresh Connection by the SetProperties overload that
        /// takes the root element name.
        /// </summary>
        static Connection LoadConnectionFromReader(XmlReader reader, string rootElementName = @"Connection")
        {
            if (reader.Name != rootElementName)
            {
                return null;
            }

        	var connection = new Connection();
        	SetProperties(reader, connection, rootElementName);
        	return connection;
        }

        /// <summary>
        /// Writes to the console only while the shared Debug flag is set; otherwise the message is
        /// dropped.
        /// </summary>
        static void WriteMessage(string message)
        {
            if (!Debug)
            {
                return;
            }

            Console.WriteLine(message);
        }

        /// <summary>
        /// A self-closing element returns null even when an existing AddOnConnection was passed in,
        /// so the caller's instance is not returned. Otherwise the given instance is filled, or a
        /// new one is created when none was passed, with reading bounded by the RemoteApplications
        /// element.
        /// </summary>
        static AddOnConnection LoadAddOnConnection(XmlReader reader, AddOnConnection addOnConnection)
        {
            if (reader.IsEmptyElement)
            {
                return null;
            }
            
            if (addOnConnection == null)
            {
                addOnConnection = new AddOnConnection();
            }

            SetAddOnProperties(reader, addOnConnection, @"RemoteApplications");
            return addOnConnection;
        }

		/// <summary>
		/// Each child element becomes a Connection whatever its name, because only the node type is
		/// checked. Reading stops at the first end tag met.
		/// </summary>
		static Connection[] LoadChildConnection(XmlReader reader)
		{
			if (reader.IsEmptyElement)
			{
				return new Connection[0];
			}
			
			var sessionCollection = new List<Connection>();
			
			while (reader.Read())
			{
				// Text, whitespace and other non-element nodes fall through the switch and are
				// skipped by the next Read.
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						var connection = new Connection();						
						SetProperties(reader, connection, @"Connection");					
						sessionCollection.Add(connection);
						break;
					case XmlNodeType.EndElement:
						return sessionCollection.ToArray();
				}
			}	
			
			return sessionCollection.ToArray();
		}
			
        /// <summary>
        /// Handles one element. The element name is captured before ReadElementContentAsString,
        /// because that call moves the reader past the end tag and Name would then refer to the
        /// next node.
        /// </summary>
        static void SetProperties(Connection connection, XmlReader elementReader)
        {
			var propName = elementReader.Name;
			var dataString = elementReader.ReadElementContentAsString();

            // Names are matched exactly and case-sensitively. An unlisted name still has its
            // content consumed and is silently ignored, and a value that ToBool cannot parse
            // throws.
            if (propName ==  "AllowClipboard")
            {
                connection.AllowClipboard = ToBool(dataString);
            }
            else if (propName ==  "AllowPasswordVariable")
            {
                connection.AllowPasswordVariable = ToBool(dataString);
            }
            else if (propName == "AllowViewPasswordAction")
            {
                connection.AllowViewPasswordAction = ToBool(dataString);
            }
            else if (propName == "AlternalteHostVPNBefore")
            {
                connection.AlternalteHostVPNBefore = ToBool(dataString);
            }
            else if (propName == "AlternateHostAllowCustomHost")
            {
                connection.AlternateHostAllowCustomHost = ToBool(dataString);
            }
            else if (propName == "AlwaysAskForResources")
            {
                connection.AlwaysAskForResources = ToBool(dataString);
            }
            else if (propName == "AutomaticallyClose")
            {
                connection.AutomaticallyClose = ToBool(dataString);
            }
            else if (propName == "AutoReconnection")
            {
                connection.AutoReconnection = ToBool(dataString);
            }
            else if (propName == "CommandLineWaitForApplicationToExit")
            {
                connection.CommandLineWaitForApplicationToExit = ToBool(dataString);
            }
            else if (propName == "Console")
            {
                connection.Console = ToBool(dataString);
            }
            else if (propName == "DesktopComposition")
            {
                connection.DesktopComposition = ToBool(dataString);
            }
            else if (propName == "DisableBitmapCache")
            {
                connection.DisableBitmapCache = ToBool(dataString);
            }
            else if (propName == "DisableCursorSetting")
            {
                connection.DisableCursorSetting = ToBool(dataString);
            }
            else if (propName == "DisableFullWindowDrag")
            {
                connection.DisableFullWindowDrag = ToBool(dataString);
            }
            else if (propName == "DisableMenuAnims")
            {
                connection.DisableMenuAnims = ToBool(dataString);
            }
            else if (propName == "DisableThemes")
            {
                connection.DisableThemes = ToBool(dataString);
            }
            else if (propName == "DisableWallpaper")
            {
                connection.DisableWallpaper = ToBool(dataString);
            }
            else if (propName == "DisplayConnectionBar")
            {
                connection.DisplayConnectionBar = ToBool(dataString);
            }
            else if (propName == "DomainHostOverride")
            {
                connection.DomainHostOverride = ToBool(dataString);
            }
            else if (propName == "Embedded32DebugMode")
            {
                connection.Embedded32DebugMode = ToBool(dataString);
            }
            else if (propName == "Encrypt")
            {
                connection.Encrypt = ToBool(dataString);
            }
            else if (propName == "ExcludeFromNotifications")
            {
                connection.ExcludeFromNotifications = ToBool(dataString);
            }
            else if (propName == "ExludeFromOpenedSession")
            {
                connection.ExludeFromOpenedSession = ToBool(dataString);
            }
            else if (propName == "FontSmoothing")
            {
                connection.FontSmoothing = ToBool(dataString);
            }
            else if (propName == "GoOfflineOnConnect")
            {
                connection.GoOfflineOnConnect = ToBool(dataString);
            }
            else if (propName == "IncludeInFavorite")
            {
                connection.IncludeInFavorite = ToBool(dataString);
            }
            else if (propName == "OpenEmbedded")
            {
                connection.OpenEmbedded = ToBool(dataString);
            }
            else if (propName == "PromptCredentials")
            {
                connection.PromptCredentials = ToBool(dataString);
            }
            else if (propName == "SharedTemplate")
            {
                connection.SharedTemplate = ToBool(dataString);
            }
            else if (propName == "ShowFooterEmbedded")
            {
                connection.ShowFooterEmbedded = ToBool(dataString);
            }
            else if (propName == "ShowInTrayIcon")
            {
                connection.ShowInTrayIcon = ToBool(dataString);
            }
            else if (propName == "Span")
            {
                connection.Span = ToBool(dataString);
            }
            else if (propName == "Undocked")
            {
                connection.Undocked = ToBool(dataString);
            }
            else if (propName == "UsesClipboard")
            {
                connection.UsesClipboard = ToBool(dataString);
            }
            else if (propName == "UsesDevices")
            {
                connection.UsesDevices = ToBool(dataString);
            }
            else if (propName == "UsesHardDrives")
            {
                connection.UsesHardDrives = ToBool(dataString);
            }
            else if (propName == "UsesPrinters")
            {
                connection.UsesPrinters = ToBool(dataString);
            }
            else if (propName == "UsesSerialPorts")
            {
                connection.UsesSerialPorts = ToBool(dataString);
            }
            else if (propName == "UsesSmartDevices")
            {
                connection.UsesSmartDevices = ToBool(dataString);
            }
            else if (propName == "UseVPN")
            {
                connection.UseVPN = ToBool(dataString);
            }
        }

        /// <summary>
        /// Same pattern as SetProperties, but for the two base64-encoded binary fields. Empty
        /// content yields zero-length arrays through ReadBase64, and any other element name is
        /// consumed and ignored.
        /// </summary>
        static void SetTemplateProperties(Connection connection, XmlReader elementReader)
        {
			var propName = elementReader.Name;
			var dataString = elementReader.ReadElementContentAsString();

			if (propName == "Image")
			{
				connection.Image = ReadBase64(dataString);
			}
			else if (propName == "TemplateGroupData")
			{
				connection.TemplateGroupData = ReadBase64(dataString);
			}
		}
    }
}
