/*
 * Fills a VPNConnection object from XML, read forward-only with an XmlReader.
 * ParseElements_VPNConnection walks the children of a VPNConnection element and looks up each
 * child's name to get its value kind. It then hands the reader to the handler for that kind, which
 * reads the element and sets the property of the same name. The scalar handlers consume their
 * whole element, while the complex handler does not, and the loop's advanced flag covers both
 * reader positions. Two further helpers read an AddOn element into an AddOnConnection and a run of
 * child elements into a VPNConnectionCommand array.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data.SqlTypes;

using System.Linq;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Native;
using Daldevel.RemoteDesktopManager.DataSource;


using System.Security.Cryptography.X509Certificates;
using System.CodeDom.Compiler;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Central class for the connection loader of plugins.
    /// </summary>
    public static partial class ConnectionLoaderManager
    {
        #region Private Functions

        /// <summary>
        /// Sets one enum-valued VPNConnection property from the current element. The element's name
        /// picks the property, and ReflectionHelper.ParseEnum converts the text for that property's
        /// enum type. Several elements share a type: the four before/after connection and
        /// disconnection events all take ConnectionEventType, and three flags take DefaultBoolean.
        /// </summary>
        private static void elementCallback_VPNConnection_Enum(VPNConnection connection, XmlReader reader)
        {
            // The name has to be captured first, because ReadElementContentAsString moves the
            // reader past the element's end tag, after which Name belongs to the following node.
            string key = reader.Name;
            // The text is read whatever the name is, so an element with an unlisted name is still
            // consumed and its value dropped, leaving the reader where a matched one would. Under
            // the XmlReader contract, an empty element yields an empty string and an element with
            // child elements throws XmlException.
            string inVal = reader.ReadElementContentAsString();
            if (key == "AfterVPNConnectionEvent")
            {
                connection.AfterVPNConnectionEvent = ReflectionHelper.ParseEnum<ConnectionEventType>(inVal);
            }
            else if (key == "AfterVPNDisconnectionEvent")
            {
                connection.AfterVPNDisconnectionEvent = ReflectionHelper.ParseEnum<ConnectionEventType>(inVal);
            }
            else if (key == "AppleVPNMethod")
            {
                connection.AppleVPNMethod = ReflectionHelper.ParseEnum<AppleVPNMethod>(inVal);
            }
            else if (key == "Application")
            {
                connection.Application = ReflectionHelper.ParseEnum<VPNApplication>(inVal);
            }
            else if (key == "BeforeVPNConnectionEvent")
            {
                connection.BeforeVPNConnectionEvent = ReflectionHelper.ParseEnum<ConnectionEventType>(inVal);
            }
            else if (key == "BeforeVPNDisconnectionEvent")
            {
                connection.BeforeVPNDisconnectionEvent = ReflectionHelper.ParseEnum<ConnectionEventType>(inVal);
            }
            else if (key == "CloseMode")
            {
                connection.CloseMode = ReflectionHelper.ParseEnum<VPNCloseMode>(inVal);
            }
            else if (key == "EnableAutoDetectIsOnlineVPN")
            {
                connection.EnableAutoDetectIsOnlineVPN = ReflectionHelper.ParseEnum<DefaultBoolean>(inVal);
            }
            else if (key == "ForceLocalhostWithDynamicPort")
            {
                connection.ForceLocalhostWithDynamicPort = ReflectionHelper.ParseEnum<DefaultBoolean>(inVal);
            }
            else if (key == "Mode")
            {
                connection.Mode = ReflectionHelper.ParseEnum<VPNMode>(inVal);
            }
            else if (key == "PhoneBookType")
            {
                connection.PhoneBookType = ReflectionHelper.ParseEnum<PhonebookTypeList>(inVal);
            }
            else if (key == "ReconnectMode")
            {
                connection.ReconnectMode = ReflectionHelper.ParseEnum<VPNReconnectMode>(inVal);
            }
            else if (key == "Visibility")
            {
                connection.Visibility = ReflectionHelper.ParseEnum<DefaultBoolean>(inVal);
            }
            else if (key == "VPNConnectionWaitType")
            {
                connection.VPNConnectionWaitType = ReflectionHelper.ParseEnum<VPNConnectionWaitType>(inVal);
            }
        }

        /// <summary>
        /// Follows the enum handler's pattern for integer settings such as delays, wait times and
        /// the custom ping port. Conversion is left to ReflectionHelper.ParseInt, so what blank or
        /// non-numeric text turns into depends on that helper.
        /// </summary>
        private static void elementCallback_VPNConnection_Int(VPNConnection connection, XmlReader reader)
        {
            string key = reader.Name;
            string inVal = reader.ReadElementContentAsString();
            if (key == "AdapterAfterIPDelayMilliseconds")
            {
                connection.AdapterAfterIPDelayMilliseconds = ReflectionHelper.ParseInt(inVal);
            }
            else if (key == "AdapterIPWaitTime")
            {
                connection.AdapterIPWaitTime = ReflectionHelper.ParseInt(inVal);
            }
            else if (key == "AutofillDelay")
            {
                connection.AutofillDelay = ReflectionHelper.ParseInt(inVal);
            }
            else if (key == "CiscoWaitTimeCommand")
            {
                connection.CiscoWaitTimeCommand = ReflectionHelper.ParseInt(inVal);
            }
            else if (key == "CloseConnectionAfterTime")
            {
                connection.CloseConnectionAfterTime = ReflectionHelper.ParseInt(inVal);
            }
            else if (key == "ExistingSessionWaitTime")
            {
                connection.ExistingSessionWaitTime = ReflectionHelper.ParseInt(inVal);
            }
            else if (key == "PingCustomPort")
            {
                connection.PingCustomPort = ReflectionHelper.ParseInt(inVal);
            }
            else if (key == "SonicWaitTime")
            {
                connection.SonicWaitTime = ReflectionHelper.ParseInt(inVal);
            }
            else if (key == "WaitInterval")
            {
                connection.WaitInterval = ReflectionHelper.ParseInt(inVal);
            }
        }

        /// <summary>
        /// Text settings are assigned exactly as read, with no conversion, so an empty element
        /// stores an empty string over whatever value the property held before.
        /// </summary>
        private static void elementCallback_VPNConnection_String(VPNConnection connection, XmlReader reader)
        {
            string key = reader.Name;

            string inVal = reader.ReadElementContentAsString();

            // String equality here is ordinal and case-sensitive, so an element named username
            // would not match UserName and would be read and discarded.
            if (key == "AdapterName")
            {
                connection.AdapterName = inVal;
            }
            else if (key == "AfterVPNConnectionCommandLine")
            {
                connection.AfterVPNConnectionCommandLine = inVal;
            }
            else if (key == "AfterVPNConnectionPromptMessage")
            {
                connection.AfterVPNConnectionPromptMessage = inVal;
            }
            else if (key == "AfterVPNConnectionScriptFileName")
            {
                connection.AfterVPNConnectionScriptFileName = inVal;
            }
            else if (key == "AfterVPNDisconnectionCommandLine")
            {
                connection.AfterVPNDisconnectionCommandLine = inVal;
            }
            else if (key == "AfterVPNDisconnectionPromptMessage")
            {
                connection.AfterVPNDisconnectionPromptMessage = inVal;
            }
            else if (key == "AfterVPNDisconnectionScriptFileName")
            {
                connection.AfterVPNDisconnectionScriptFileName = inVal;
            }
            else if (key == "AppleVPNName")
            {
                connection.AppleVPNName = inVal;
            }
            else if (key == "ApplicationSubType")
            {
                connection.ApplicationSubType = inVal;
            }
            else if (key == "BeforeVPNConnectionCommandLine")
            {
                connection.BeforeVPNConnectionCommandLine = inVal;
            }
            else if (key == "BeforeVPNConnectionPromptMessage")
            {
                connection.BeforeVPNConnectionPromptMessage = inVal;
            }
            else if (key == "BeforeVPNConnectionScriptFileName")
            {
                connection.BeforeVPNConnectionScriptFileName = inVal;
            }
            else if (key == "BeforeVPNDisconnectionCommandLine")
            {
                connection.BeforeVPNDisconnectionCommandLine = inVal;
            }
            else if (key == "BeforeVPNDisconnectionPromptMessage")
            {
                connection.BeforeVPNDisconnectionPromptMessage = inVal;
            }
            else if (key == "BeforeVPNDisconnectionScriptFileName")
            {
                connection.BeforeVPNDisconnectionScriptFileName = inVal;
            }
            else if (key == "CiscoProfile")
            {
                connection.CiscoProfile = inVal;
            }
            else if (key == "CiscoSafePassword")
            {
                connection.CiscoSafePassword = inVal;
            }
            else if (key == "CiscoUserName")
            {
                connection.CiscoUserName = inVal;
            }
            else if (key == "CloseArguments")
            {
                connection.CloseArguments = inVal;
            }
            else if (key == "CredentialConnectionGroup")
            {
                connection.CredentialConnectionGroup = inVal;
            }
            else if (key == "CredentialDynamicDescription")
            {
                connection.CredentialDynamicDescription = inVal;
            }
            else if (key == "CredentialDynamicValue")
            {
                connection.CredentialDynamicValue = inVal;
            }
            else if (key == "DetectNetworkAdapterName")
            {
                connection.DetectNetworkAdapterName = inVal;
            }
            else if (key == "Domain")
            {
                connection.Domain = inVal;
            }
            else if (key == "EmbeddedMicrosoftConfiguration")
            {
                connection.EmbeddedMicrosoftConfiguration = inVal;
            }
            else if (key == "EmbeddedMicrosoftConfigurationFileName")
            {
                connection.EmbeddedMicrosoftConfigurationFileName = inVal;
            }
            else if (key == "ExecutableFileName")
            {
                connection.ExecutableFileName = inVal;
            }
            else if (key == "ExistingGatewayID")
            {
                connection.ExistingGatewayID = inVal;
            }
            else if (key == "ExistingSessionID")
            {
                connection.ExistingSessionID = inVal;
            }
            else if (key == "Name")
            {
                connection.Name = inVal;
            }
            else if (key == "OpenArguments")
            {
                connection.OpenArguments = inVal;
            }
            else if (key == "PersonalConnectionID")
            {
                connection.PersonalConnectionID = inVal;
            }
            else if (key == "Phonebook")
            {
                connection.Phonebook = inVal;
            }
            else if (key == "PhonebookConnectionID")
            {
                connection.PhonebookConnectionID = inVal;
            }
            else if (key == "PhonebookEmbedded")
            {
                connection.PhonebookEmbedded = inVal;
            }
            else if (key == "PhonebookEmbeddedData")
            {
                connection.PhonebookEmbeddedData = inVal;
            }
            else if (key == "PingCustomHost")
            {
                connection.PingCustomHost = inVal;
            }
            else if (key == "PrivateVaultSearchString")
            {
                connection.PrivateVaultSearchString = inVal;
            }
            else if (key == "RasPhoneNumber")
            {
                connection.RasPhoneNumber = inVal;
            }
            else if (key == "SafeSecret")
            {
                connection.SafeSecret = inVal;
            }
            else if (key == "SafeSonicPassword")
            {
                connection.SafeSonicPassword = inVal;
            }
            else if (key == "SonicDomain")
            {
                connection.SonicDomain = inVal;
            }
            else if (key == "SonicProfile")
            {
                connection.SonicProfile = inVal;
            }
            else if (key == "SonicRealm")
            {
                connection.SonicRealm = inVal;
            }
            else if (key == "SonicServer")
            {
                connection.SonicServer = inVal;
            }
            else if (key == "SonicUserName")
            {
                connection.SonicUserName = inVal;
            }
            else if (key == "UserName")
            {
                connection.UserName = inVal;
            }
            else if (key == "VPNCredentialConnectionID")
            {
                connection.VPNCredentialConnectionID = inVal;
            }
            else if (key == "VPNGroupName")
            {
                connection.VPNGroupName = inVal;
            }
            else if (key == "VPNSafePassword")
            {
                connection.VPNSafePassword = inVal;
            }
        }

        /// <summary>
        /// Handles the two nested properties. Unlike the scalar handlers, it does not consume the
        /// element itself: the nested parsers take the reader from the start tag onward, and
        /// ParseElements_VPNConnection then does a fresh Read from wherever they stop.
        /// </summary>
        private static void elementCallback_VPNConnection_Complex(VPNConnection connection, XmlReader reader)
        {
            // For a self-closing element such as <AddOn/>, nothing is read and the property keeps
            // its current value. The reader stays on the start tag, and the caller's next Read
            // steps over it.
            if (reader.IsEmptyElement)
            {
                return;
            }

            string key = reader.Name;

            // For a name other than the two below, the reader is left on the start tag. The
            // caller's next Read then enters that element's children and looks them up as
            // VPNConnection properties.
            if (key == "AddOn")
            {
                // The current AddOn value is passed along with the reader, and whatever comes back
                // replaces it on the connection.
                connection.AddOn = ParseComplex_AddOnConnection(reader, connection.AddOn);
            }
            else if (key == "VPNConnectionCommands")
            {
                connection.VPNConnectionCommands = ParseArray_VPNConnectionCommand(reader);
            }
        }

        /// <summary>
        /// Reads the children of a VPNConnection element into connection; the reader must be on
        /// that element's start tag. endOfElement names the closing tag that ends the walk, so the
        /// loop can also serve the same content under another element name.
        /// </summary>
        private static void ParseElements_VPNConnection(XmlReader reader, VPNConnection connection, string endOfElement = "VPNConnection")
        {
            // A self-closing element has no children and no end tag, so looping would read on into
            // the following siblings. Returning here leaves connection untouched.
            if (reader.IsEmptyElement)
            {
                return;
            }

            bool exit = false;
            // advanced is true when the reader already sits on a node not yet examined, so the
            // next loop test skips Read. exit is set only by the matching end tag.
            bool advanced = false;

            // The loop stops at the matching end tag or at the end of input. Each handler reads
            // past its element, and the node after it is examined without another Read; the
            // complex handler stops on its element's end tag, from which the loop reads on.
            while (!exit && (advanced || reader.Read()))
            {
                advanced = false;
                // Other node types, such as whitespace, comments and text between elements, fall
                // through and are stepped over by the next Read.
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element: // The node is an element.
                        // Example: for
                        // <VPNConnection><Name>a</Name><Mode>b</Mode></VPNConnection>, the first
                        // Read lands on <Name>. The string handler reads "a" and leaves the reader
                        // on <Mode>, and with advanced true the loop handles <Mode> without a
                        // Read. The enum handler then leaves the reader on </VPNConnection>, which
                        // ends the loop. A Read in between would have skipped <Mode>.
                        advanced = true;
                        // The element name is mapped to a value kind through
                        // s_vpnConnectionProperties, and that kind selects the handler. Any kind
                        // without a case here goes to the default branch.
                        switch (ConvertPropType(s_vpnConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                elementCallback_VPNConnection_Bool(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.ByteArray:
                                elementCallback_VPNConnection_ByteArray(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                elementCallback_VPNConnection_Enum(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                elementCallback_VPNConnection_Int(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Complex:
                                elementCallback_VPNConnection_Complex(connection, reader);
                                // Reset because the complex handler does not leave the reader on a
                                // fresh node. Its current node has already been dealt with, so the
                                // loop must Read before examining again.
                                advanced = false;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                elementCallback_VPNConnection_String(connection, reader);
                                break;
                            default:
                                // An unrecognised kind is reported by name, then Skip moves past
                                // the whole element including any children, so its contents are
                                // not mistaken for VPNConnection properties. advanced stays true
                                // because Skip has already moved to the next node.
                                warningUnknownPropertyType(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        // End tags with other names, such as one left behind by the complex
                        // handler, are ignored. Only the closing tag named by endOfElement stops
                        // the walk, with the reader left on it.
                        if (reader.Name == endOfElement)
                        {
                            exit = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reads an AddOn element into an AddOnConnection, reusing the instance passed in, so
        /// values it already holds survive unless nested elements overwrite them. A new instance is
        /// made only when none is given.
        /// </summary>
        private static AddOnConnection ParseAddOn_AddOnConnection(XmlReader reader, AddOnConnection orginalValue)
        {
            if (reader.IsEmptyElement)
            {
                // A self-closing AddOn yields null rather than the original value, so a caller
                // that assigns the result clears any AddOn it had.
                return null;
            }

            if (orginalValue == null)
            {
                orginalValue = new AddOnConnection();
            }

            // The nested walk stops at the closing AddOn tag, and the object it filled is
            // returned.
            ParseElements_AddOnConnection(reader, orginalValue, "AddOn");

            return orginalValue;
        }

        /// <summary>
        /// Builds an array from the child elements of the current element, with one
        /// VPNConnectionCommand per child start tag, in document order.
        /// </summary>
        private static VPNConnectionCommand[] ParseList_VPNConnectionCommand(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                // A self-closing list gives an empty array, not null, so callers can iterate the
                // result without a check.
                return new VPNConnectionCommand[0];
            }

            List<VPNConnectionCommand> list = new List<VPNConnectionCommand>();

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    // Child element names are not checked. Every start tag met here becomes a new
                    // command, filled from that element's attributes.
                    case XmlNodeType.Element:
                        VPNConnectionCommand value = new VPNConnectionCommand();
                        ParseAtrributes_VPNConnectionCommand(reader, value, "VPNConnectionCommand");
                        list.Add(value);
                        break;
                    case XmlNodeType.EndElement:
                        // The first end tag the loop sees returns what has been collected so far,
                        // with the reader left on that tag.
                        return list.ToArray();
                }
            }

            // Reached only when input runs out before any end tag; the commands read up to that
            // point are returned.
            return list.ToArray();
        }
        #endregion

    }
}
