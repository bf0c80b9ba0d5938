/*
 * Reads XML settings into IntelConnection and InventoryReportConnection objects, and has per-type
 * handlers that fill an ITermConnection. A start-node method is called with the reader on a
 * connection's opening element. It walks the child elements, asks GetPropertyType which kind of
 * value each element name holds, and passes the reader to the matching Bool, Enum, Int or String
 * handler. Each handler reads the element's text, converts it and assigns it to the property of
 * the same name. Names with no matching kind are reported through WithExceptionNodeUnknown and
 * skipped. The walk ends at the connection's closing tag, leaving the reader on it.
 */
using System;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Expects the reader to be positioned on the connection's start element; endTag names the
        /// closing tag that ends the walk and may be overridden when the same settings sit under a
        /// different element name.
        /// </summary>
        private static void WithStartNodeIntelConnection(System.Xml.XmlReader reader, IntelConnection connection, string endTag = "IntelConnection")
        {
            // A self-closing element such as <IntelConnection/> produces no EndElement node, so
            // the loop below would read past it into sibling content and never see the end tag;
            // returning here leaves the connection unchanged.
            if (reader.IsEmptyElement)
            {
                return;
            }

            // Set once the closing tag named by endTag is reached; the loop also stops if Read
            // returns false because the input ran out before that tag.
            bool found = false;
            // True when the previous step already moved the reader onto the next node, so the loop
            // must process the current node instead of calling Read again.
            bool consumed = false;
            // The short-circuit matters: when consumed is true, Read is not called. For
            // <Host>a</Host><Port>5</Port>, reading Host leaves the reader on <Port>, and an extra
            // Read would step into Port's text and lose that setting.
            while (!found && (consumed || reader.Read()))
            {
                consumed = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // mapIntelConnection decides the handler from the element name alone, so a
                        // new property needs an entry in that map and a case in the matching
                        // handler below. A name that has a map entry but no case in its handler is
                        // read and then silently dropped.
                        switch (GetPropertyType(mapIntelConnection, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                WithBoolNodeIntelConnection(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                WithEnumNodeIntelConnection(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                WithIntNodeIntelConnection(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                WithStringNodeIntelConnection(connection, reader);
                                break;
                            // Reached for names GetPropertyType does not classify as one of the
                            // four handled kinds. The name is passed before Skip, because Skip
                            // moves the reader off the element and changes reader.Name.
                            default:
                                WithExceptionNodeUnknown(reader.Name);
                                // Skip moves past the whole element, including any children, and
                                // leaves the reader on the following node. That is why consumed is
                                // set below for this branch as well.
                                reader.Skip();
                                break;
                        }
                        // Every handler above ends with ReadElementContentAsString or Skip, and
                        // both leave the reader on the node after the element. The flag stops the
                        // next loop turn from reading past that node.
                        consumed = true;
                        break;
                    // Only the container's own end tag can arrive here, because each child
                    // element, end tag included, is consumed whole by a handler or by Skip.
                    // Comparing the name still keeps stray end tags from stopping the walk early.
                    case XmlNodeType.EndElement:
                        if (reader.Name == endTag)
                            found = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Each value is converted with ConvertEnum for the property's own enum type. Several
        /// properties share VNCKeySymbol but are stored separately per modifier key.
        /// </summary>
        private static void WithEnumNodeIntelConnection(IntelConnection connection, System.Xml.XmlReader reader)
        {
            // The name has to be captured first, because ReadElementContentAsString moves the
            // reader past the end tag, after which reader.Name describes a different node.
            string readerName = reader.Name;
            // Returns the element's text content; an empty element such as <Port/> yields an empty
            // string, which is still handed to the converter. Child elements inside the setting
            // make this call throw an XmlException.
            string value = reader.ReadElementContentAsString();

            // There is no default case, so an unexpected name is consumed and ignored rather than
            // reported; reporting happens only in the start-node loop, based on the map.
            switch (readerName)
            {
                case "AltKeySymbol":
                    connection.AltKeySymbol = ConvertEnum<VNCKeySymbol>(value);
                    break;
                
                case "CommandKeySymbol":
                    connection.CommandKeySymbol = ConvertEnum<VNCKeySymbol>(value);
                    break;
                
                case "CtrlKeySymbol":
                    connection.CtrlKeySymbol = ConvertEnum<VNCKeySymbol>(value);
                    break;
                
                case "MacUseOpenGL":
                    connection.MacUseOpenGL = ConvertEnum<DefaultBoolean>(value);
                    break;
                
                case "MouseCursorMode":
                    connection.MouseCursorMode = ConvertEnum<VNCCursorMode>(value);
                    break;
                
                case "PreferredEncoding":
                    connection.PreferredEncoding = ConvertEnum<VNCEncoding>(value);
                    break;
                
                case "RedirectionType":
                    connection.RedirectionType = ConvertEnum<IntelAMTKVMRedirectionType>(value);
                    break;
                
                case "ScreenColorDepth":
                    connection.ScreenColorDepth = ConvertEnum<VNCColorDepth>(value);
                    break;
                
                case "ShiftKeySymbol":
                    connection.ShiftKeySymbol = ConvertEnum<VNCKeySymbol>(value);
                    break;
                
                case "VNCEmbeddedType":
                    connection.VNCEmbeddedType = ConvertEnum<VNCEmbeddedType>(value);
                    break;

                case "VNCType":
                    connection.VNCType = ConvertEnum<VNCType>(value);
                    break;
                
                case "WindowsKeySymbol":
                    connection.WindowsKeySymbol = ConvertEnum<VNCKeySymbol>(value);
                    break;
                
            }
        }
        
        /// <summary>
        /// Every listed property goes through ConvertInt, so how blank or non-numeric text is
        /// handled depends entirely on that helper.
        /// </summary>
        private static void WithIntNodeIntelConnection(IntelConnection connection, System.Xml.XmlReader reader)
        {
            string readerName = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (readerName)
            {
                case "CustomCompressionLevel":
                    connection.CustomCompressionLevel = ConvertInt(value);
                    break;
                
                case "EmbeddedDelayx64Only":
                    connection.EmbeddedDelayx64Only = ConvertInt(value);
                    break;
                
                case "JPEGCompressionLevel":
                    connection.JPEGCompressionLevel = ConvertInt(value);
                    break;
                
                case "Port":
                    connection.Port = ConvertInt(value);
                    break;

            }
        }
        
        /// <summary>
        /// String properties take the raw element text with no conversion or trimming, so
        /// surrounding whitespace in the XML is stored as is.
        /// </summary>
        private static void WithStringNodeIntelConnection(IntelConnection connection, System.Xml.XmlReader reader)
        {
            string readerName = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (readerName)
            {
                case "ConfigFileName":
                    connection.ConfigFileName = value;
                    break;
                
                case "DSM":
                    connection.DSM = value;
                    break;
                
                case "Host":
                    connection.Host = value;
                    break;
                
                case "OtherParameters":
                    connection.OtherParameters = value;
                    break;
                
                case "ProxyHost":
                    connection.ProxyHost = value;
                    break;
                
                // SafePassword receives the stored text exactly as read; nothing here transforms
                // it.
                case "SafePassword":
                    connection.SafePassword = value;
                    break;
                
                case "Username":
                    connection.Username = value;
                    break;

            }
        }

        /// <summary>
        /// The inventory report reader uses UserName with a capital N, while the Intel reader
        /// matches Username. The element names must match these case strings exactly, since the
        /// switch comparison is case-sensitive.
        /// </summary>
        private static void WithStringNodeInventoryReportConnection(InventoryReportConnection connection, System.Xml.XmlReader reader)
        {
            string readerName = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (readerName)
            {
                case "Domain":
                    connection.Domain = value;
                    break;
                
                case "Host":
                    connection.Host = value;
                    break;
                
                case "ParentConnectionID":
                    connection.ParentConnectionID = value;
                    break;
                
                case "SafePassword":
                    connection.SafePassword = value;
                    break;
                
                case "UserName":
                    connection.UserName = value;
                    break;

            }
        }
        /// <summary>
        /// Each flag is converted with the shared ToBool helper; names missing from this switch are
        /// read and discarded.
        /// </summary>
        private static void WithBoolNodeInventoryReportConnection(InventoryReportConnection connection, System.Xml.XmlReader reader)
        {
            string readerName = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (readerName)
            {
                case "PromptForOptions":
                    connection.PromptForOptions = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "ShowLocalAccounts":
                    connection.ShowLocalAccounts = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "ShowLogicalDrives":
                    connection.ShowLogicalDrives = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "ShowNetworkAdapters":
                    connection.ShowNetworkAdapters = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "ShowPrinters":
                    connection.ShowPrinters = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "ShowProducts":
                    connection.ShowProducts = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "ShowServices":
                    connection.ShowServices = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "ShowShares":
                    connection.ShowShares = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "ShowStartUp":
                    connection.ShowStartUp = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "ShowSystemInformations":
                    connection.ShowSystemInformations = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "ShowWindowsHotFixs":
                    connection.ShowWindowsHotFixs = ConnectionLoaderManager.ToBool(value);
                    break;
            }
        }
        
        /// <summary>
        /// Only one enum property exists for this connection type; its TriStateBoolean type allows
        /// a third state beyond true and false.
        /// </summary>
        private static void WithEnumNodeInventoryReportConnection(InventoryReportConnection connection, System.Xml.XmlReader reader)
        {
            string readerName = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (readerName)
            {
                case "PingBeforeInventory":
                    connection.PingBeforeInventory = ConvertEnum<TriStateBoolean>(value);
                    break;
            }
        }

        /// <summary>
        /// Same walk as the Intel reader, driven by mapInventoryReportConnection and ending at the
        /// InventoryReportConnection closing tag by default.
        /// </summary>
        private static void WithStartNodeInventoryReportConnection(System.Xml.XmlReader reader, InventoryReportConnection connection, string endTag = "InventoryReportConnection")
        {
            // A self-closing element has no separate end tag for the loop to find, so the method
            // returns with the connection untouched.
            if (reader.IsEmptyElement)
            {
                return;
            }

            bool found = false;
            bool consumed = false;
            // As in the Intel reader, Read is skipped after a handler has already advanced the
            // reader, so the node following a consumed setting is not lost.
            while (!found && (consumed || reader.Read()))
            {
                consumed = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // There is no Int branch here, so a name the map classifies as Int falls
                        // to the default branch and is reported as unknown.
                        switch (GetPropertyType(mapInventoryReportConnection, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                WithBoolNodeInventoryReportConnection(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                WithEnumNodeInventoryReportConnection(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                WithStringNodeInventoryReportConnection(connection, reader);
                                break;
                            // This branch also catches any kind without its own case, not only
                            // names absent from the map.
                            default:
                                WithExceptionNodeUnknown(reader.Name);
                                reader.Skip();
                                break;
                        }
                        // All three handlers and Skip leave the reader past the element, so the
                        // next turn must not call Read.
                        consumed = true;
                        break;
                    // Because child elements are consumed whole, the only end tag expected here is
                    // the container's own; matching by name keeps an unrelated end tag from ending
                    // the walk.
                    case XmlNodeType.EndElement:
                        if (reader.Name == endTag)
                            found = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sixteen terminal and SSH flags are each converted with ToBool; as in the other handlers,
        /// the element name is captured before reading because reading moves the reader.
        /// </summary>
        private static void WithBoolNodeITermConnection(ITermConnection connection, System.Xml.XmlReader reader)
        {
            string readerName = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (readerName)
            {
                case "AutoSetLocaleVariables":
                    connection.AutoSetLocaleVariables = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "BlinkCursor":
                    connection.BlinkCursor = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "CloseWindowOnDisconnect":
                    connection.CloseWindowOnDisconnect = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "DeleteSendsControlH":
                    connection.DeleteSendsControlH = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "EnableXTermMouseReporting":
                    connection.EnableXTermMouseReporting = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "FontAntiAliased":
                    connection.FontAntiAliased = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "LogSessions":
                    connection.LogSessions = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "NonAsciiFontAntiAliased":
                    connection.NonAsciiFontAntiAliased = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "SendIdleCode":
                    connection.SendIdleCode = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "SetBaudRate":
                    connection.SetBaudRate = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "SetDataBits":
                    connection.SetDataBits = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "SilenceBell":
                    connection.SilenceBell = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "SmartCursorColor":
                    connection.SmartCursorColor = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "SshAgentForwarding":
                    connection.SshAgentForwarding = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "SshX11Forwarding":
                    connection.SshX11Forwarding = ConnectionLoaderManager.ToBool(value);
                    break;
                
                case "UnlimitedScrollback":
                    connection.UnlimitedScrollback = ConnectionLoaderManager.ToBool(value);
                    break;

            }
        }
        /// <summary>
        /// OptionLeft and OptionRight share ITermOptionKeyType but are separate properties, one per
        /// side; unmatched names are consumed and dropped.
        /// </summary>
        private static void WithEnumNodeITermConnection(ITermConnection connection, System.Xml.XmlReader reader)
        {
            string readerName = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (readerName)
            {
                case "CursorType":
                    connection.CursorType = ConvertEnum<ITermCursorType>(value);
                    break;
                
                case "DataBits":
                    connection.DataBits = ConvertEnum<BitsPerByte>(value);
                    break;
                
                case "OptionLeft":
                    connection.OptionLeft = ConvertEnum<ITermOptionKeyType>(value);
                    break;
                
                case "OptionRight":
                    connection.OptionRight = ConvertEnum<ITermOptionKeyType>(value);
                    break;
                
                case "PrivateKeyType":
                    connection.PrivateKeyType = ConvertEnum<PrivateKeyType>(value);
                    break;
                
                case "ProtocolType":
                    connection.ProtocolType = ConvertEnum<ITermProtocolType>(value);
                    break;
            }
        }
        
        /// <summary>
        /// Numeric terminal settings all go through ConvertInt, so any range limits, such as those
        /// on transparency or scrollback size, are left to that helper or the properties.
        /// </summary>
        private static void WithIntNodeITermConnection(ITermConnection connection, System.Xml.XmlReader reader)
        {
            string readerName = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (readerName)
            {
                case "BackgroundTransparency":
                    connection.BackgroundTransparency = ConvertInt(value);
                    break;
                
                case "BaudRate":
                    connection.BaudRate = ConvertInt(value);
                    break;
                
                case "FontSize":
                    connection.FontSize = ConvertInt(value);
                    break;
                
                case "IdleCode":
                    connection.IdleCode = ConvertInt(value);
                    break;
                
                case "NonAsciiFontSize":
                    connection.NonAsciiFontSize = ConvertInt(value);
                    break;
                
                case "ScrollbackLines":
                    connection.ScrollbackLines = ConvertInt(value);
                    break;
            }
        }
        
        /// <summary>
        /// The only string-shaped ITerm setting shown is not stored as text: it is passed through
        /// ConvertEncoding, so the property receives whatever that helper returns for the name.
        /// </summary>
        private static void WithStringNodeITermConnection(ITermConnection connection, System.Xml.XmlReader reader)
        {
            string readerName = reader.Name;
            string value = reader.ReadElementContentAsString();

            switch (readerName)
            {
                case "Encoding":
                    connection.Encoding = ConvertEncoding(value);
                    break;
            }
        }
    }
}
