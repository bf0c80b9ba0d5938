/*
 * Reads two kinds of settings objects, a VPN connection command and a play list item, from XML by
 * walking an XmlReader over the children of a root element and copying each child's text onto the
 * object. Each Load method looks up the child's name in a per-object table through
 * GetPropertyType, then passes the reader to a Fill method for that property type, which reads the
 * element's content and assigns it by element name. Both Load methods share a loop in which a flag
 * records that the reader already sits on the next node. The static constructor runs the
 * initialization routines once, before any static member of the class is used.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Addon;
using System.Xml;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Data.Shared;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Handles Int-typed children of a VPN connection command. Only Delay is assigned, after
        /// the text goes through ParseInt.
        /// </summary>
        private static void FillVPNConnectionCommand(VPNConnectionCommand command, XmlReader reader)
        {
            // The name is captured before reading because ReadElementContentAsString leaves the
            // reader on the node after this element, whose name would differ.
            var currentPropertyName = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (currentPropertyName == "Delay")
            {
                command.Delay = ParseInt(value);
            }
        }
        
        /// <summary>
        /// Handles String-typed children by assigning the raw text to the property of the same
        /// name. A name that matches none of the checks is still read, so its element is consumed
        /// and its value dropped. The comparisons are exact and case-sensitive, so "routeip"
        /// matches nothing.
        /// </summary>
        private static void FillVPNConnectionCommand2(VPNConnectionCommand command, XmlReader reader)
        {
            var currentPropertyName = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (currentPropertyName == "AfterConnect")
            {
                command.AfterConnect = value;
            }

            if (currentPropertyName == "BeforeDisconnect")
            {
                command.BeforeDisconnect = value;
            }

            if (currentPropertyName == "Name")
            {
                command.Name = value;
            }

            if (currentPropertyName == "RouteGateway")
            {
                command.RouteGateway = value;
            }

            if (currentPropertyName == "RouteIP")
            {
                command.RouteIP = value;
            }

            if (currentPropertyName == "RouteInterface")
            {
                command.RouteInterface = value;
            }

            if (currentPropertyName == "RouteMask")
            {
                command.RouteMask = value;
            }

            if (currentPropertyName == "RouteMetric")
            {
                command.RouteMetric = value;
            }
        }
        
        /// <summary>
        /// Fills the command from the children of the element the reader is on, stopping at the end
        /// tag named rootNodeName. A caller can pass another root name when the same content sits
        /// under a different element. After a full read, the reader rests on that end tag.
        /// </summary>
        private static void LoadVPNConnectionCommand(XmlReader xmlReader, VPNConnectionCommand command, string rootNodeName = "VPNConnectionCommand")
        {
            // A self-closing root has no children and no end tag, so looping here would start
            // consuming whatever XML follows it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // isRead ends the loop at the root's end tag. advanced means the reader already moved
            // to the next node while an element was handled, so Read must not be called again or
            // that node would be skipped.
            var isRead = false;
            var advanced = false;

            // When advanced is true, the short-circuit skips Read. For example, with
            // <Name>a</Name><Delay>5</Delay>, reading Name leaves the reader on the Delay start
            // tag, and the next pass handles Delay directly.
            while (!isRead && (advanced || xmlReader.Read()))
            {
                advanced = false;
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Set because the handlers below move the reader past the element: the Int
                        // and String handlers in this file through ReadElementContentAsString, and
                        // the default branch through Skip.
                        advanced = true;
                        switch (GetPropertyType(s_vpnConnectionCommandProperties, xmlReader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                FillVPNConnectionCommandBool(command, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                FillVPNConnectionCommandEnum(command, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                FillVPNConnectionCommand(command, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                FillVPNConnectionCommand2(command, xmlReader);
                                break;
                            default:
                                // For a property type with no case here, the name is logged, and
                                // Skip jumps over the whole element, including any nested
                                // children.
                                LogUnsupportedProperty(xmlReader.Name);
                                xmlReader.Skip();
                                break;
                        }
                        break;
                    // End tags with other names are passed over, so only the root's end tag stops
                    // the loop. Text, whitespace and other node types match no case, and the loop
                    // reads on.
                    case XmlNodeType.EndElement:
                        if (xmlReader.Name == rootNodeName)
                        {
                            isRead = true;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Handles Enum-typed play list children. Only OpenConnectionMode is assigned, after the
        /// text is parsed with ParseEnum.
        /// </summary>
        private static void FillConnectionPlayListItem(ConnectionPlayListItem command, XmlReader reader)
        {
            var currentPropertyName = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (currentPropertyName == "OpenConnectionMode")
            {
                command.OpenConnectionMode = ParseEnum<OpenConnectionMode>(value);
            }
        }
        
        /// <summary>
        /// Handles Guid-typed children. ConnectionID and DataSourceID each go through ParseGuid,
        /// and any other Guid-typed name is read and dropped.
        /// </summary>
        private static void FillConnectionPlayListItem2(ConnectionPlayListItem command, XmlReader reader)
        {
            var currentPropertyName = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (currentPropertyName == "ConnectionID")
            {
                command.ConnectionID = ParseGuid(value);
            }

            if (currentPropertyName == "DataSourceID")
            {
                command.DataSourceID = ParseGuid(value);
            }
        }
        
        /// <summary>
        /// Handles String-typed children. Only GroupMain is kept, and other names are read and
        /// dropped.
        /// </summary>
        private static void FillConnectionPlayListItem3(ConnectionPlayListItem command, XmlReader reader)
        {
            var currentPropertyName = reader.Name;
            var value = reader.ReadElementContentAsString();

            if (currentPropertyName == "GroupMain")
            {
                command.GroupMain = value;
            }

        }
        
        /// <summary>
        /// Uses the same loop as LoadVPNConnectionCommand but looks names up in
        /// s_connectionPlayListItemProperties and dispatches to the Enum, Guid and String handlers.
        /// Bool and Int have no case in this switch, so such properties are logged and skipped by
        /// the default branch.
        /// </summary>
        private static void LoadConnectionPlayListItem(XmlReader xmlReader, ConnectionPlayListItem command, string rootNodeName = "ConnectionPlayListItem")
        {
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            var isRead = false;
            var advanced = false;

            while (!isRead && (advanced || xmlReader.Read()))
            {
                advanced = false;
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        // The element stays current during dispatch, so each handler can read its
                        // name before consuming it.
                        switch (GetPropertyType(s_connectionPlayListItemProperties, xmlReader.Name))
                        {
                            case ConnectionLoaderPropertyType.Enum:
                                FillConnectionPlayListItem(command, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.Guid:
                                FillConnectionPlayListItem2(command, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                FillConnectionPlayListItem3(command, xmlReader);
                                break;
                            default:
                                LogUnsupportedProperty(xmlReader.Name);
                                xmlReader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (xmlReader.Name == rootNodeName)
                        {
                            isRead = true;
                        }
                        break;
                } 
            }
        }

        /// <summary>
        /// The runtime runs this once, before the first access to any static member, so
        /// initialization finishes before either Load method runs. If an initializer throws, the
        /// class fails with TypeInitializationException and stays unusable for the rest of the
        /// process.
        /// </summary>
        static ConnectionLoaderManager()
        {
            // The runtime blocks other threads that touch the class until both steps finish, and
            // the steps run in this order.
            InitializePropertyTypeDictionaries();
            InitializeSavedPropertyTypes();
        }

        /// <summary>
        /// Calls the registration routines one after another in this fixed sequence. Nothing here
        /// catches errors, so the first exception stops the remaining calls and propagates out of
        /// the static constructor.
        /// </summary>
        private static void InitializePropertyTypeDictionaries()
        {
            InitializeNewShareSettings();
            InitializeNewMultiSsh3Settings();
            InitializeOldMultiSshSettings();
            Loader();
            InitializeChromeFields();
            InitializeWebClientFields();
            InitializeWebClientExtraFields();
            InitializeHttpClientFields();
            InitializeCustomFields();
            InitializeWebBrowserFields();
            fillAllAvailableProperties();
            fillDataAvailableProperties();
            InitializePropertyTypes();
            RegisterConnectionFieldTypes();
            InitializeNothing();
            RegisterLoaderPropertyTypes();
            loadmapping();
            InitializeRdpPropertyTypes();
            InitializeSshShellPropertyTypes();
            InitializePuttySessionPropertyTypes();
            InitializeAdditionalPropertyTypes();
            InitializeConnectionPropertyTypes();
            InitializeWebSitePropertyTypes();
            InitializeRdpProperties();
            InitializeSshProperties();
            InitializeVncProperties();
            InitializeAdvancedProperties();
            InitializeWebProperties();
            RegisterServerProperties();
            InitializeEntryDictionary();
            InitializeAttributeDictionary();
            InitializeCredentialProperties();
            InitializeCommonProperties();
            InitializeRdpProperties2();
            InitializeVncProperties2();
            InitializeIcaProperties2();
            InitBuiltInFieldTypes0();
            InitBuiltInFieldTypes1();
            InitBuiltInFieldTypes2();
            InitializeJsonPropertyNames();
            InitializeJsonPropertyNamesCredential();
            InitializeJsonPropertyNamesSessionLogging();
            InitializeJsonPropertyNamesConnectionRdpSecuredGateway();
            InitializeConnectionLoaderProperties();
            InitializeRemoteAssistanceProperties();
            InitializeVncProperties3();
            InitializeTeviosProperties();
            InitializeIcaProperties();
            InitializeRdpFileProperties();
            InitializeMappingDefault();
            InitializeMappingGateway();
            InitializeMappingRDPFile();
            InitializeMappingPAA();
            InitializeGuacamolePropertiesTypeMapping();
            InitializeIntPropertiesTypeMapping();
            InitializeVncPropertiesTypeMapping();
            AddPrimaryKeyFields();
            AddFields();
            AddComplexProperties();
            FillPropertyTypeRDM();
            FillPropertyTypeSuperConnect();
            InitializeLoaderPropertyNamesAndTypes();
            AddConnectionPropertyKeys();
            InitpropertyTypeDict();
            InitializeProperties();
            InitializeConnection();
            InitializeRDP();
            InitializeRAS();
            InitializeSSH();
            InitializeWebSite();
            InitializeHyperVConsole();
            InitializeLocalShell();
            FillSessionProperties();
            FillSshShellProperties();
            FillWebBrowserProperties();
            FillTn5250Properties();
            FillVirtualWindowProperties();
            FillRdpProperties();
            FillHostProperties();
            FillHostPortProperties();
            FillIcaProperties();
            FillIcaSshProperties();
            FillGatewayProperties();
            FillPuttyProperties();
            FillTelnetProperties();
            FillPlayListProperties();
            CreateInstance();
            InitializeConnectionMetaInformationProperties();
            InitializePCAnywhereConnectionProperties();
            InitializePlayListConnectionProperties();
        }
    }
}
