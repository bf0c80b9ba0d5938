/*
 * Reads the event settings block of a saved connection from XML into a ConnectionEvents object,
 * and reads the boolean settings of a FileExplorerConnection. _FromXml_ConnectionEvents walks the
 * child elements of the block and looks up each element name in s_connectionEventsProperties
 * through GetPropertyType to learn its value kind. It then hands the reader to the matching
 * sub-reader. Each sub-reader saves the element name, consumes the element's text, finds the
 * setting by comparing the name with Language.EventSettingNames, and assigns the parsed value.
 * Elements of no known kind are logged and skipped, and the walk stops at the closing tag named by
 * endElement.
 */
using Android.Text.Format;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.Tools;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;


namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Sets one boolean member of connectionEvents from the element the reader is on, leaving
        /// the reader just past that element's end tag; _FromXml_ConnectionEvents relies on that
        /// position when it resumes without calling Read.
        /// </summary>
        private static void _FromXmlSub_ConnectionEvents_Bool(ConnectionEvents connectionEvents, XmlReader reader)
        {
            // The name must be taken before the content is read, because reading the content moves
            // the reader to the next node, and Name would then describe that node instead.
            var elementName = reader.Name;
            // ReadElementContentAsString returns the element's text and advances past its end tag;
            // an empty element such as <WarnIfAlreadyOpened/> yields an empty string, and an
            // element holding child elements makes XmlReader throw, which is not caught here.
            var readElementContentCC = reader.ReadElementContentAsString();

            // Names are compared with string ==, which is ordinal and case-sensitive. Each stored
            // element name must therefore match its Language.EventSettingNames member exactly. If no branch
            // matches, the content has already been consumed and is discarded.
            if (elementName == Language.EventSettingNames.AfterConnectionPowerShellNoExit)
            {
                // Text-to-bool conversion is left to ParseStringToBool, shared by every branch
                // here and by the file explorer reader, so any rule for accepted spellings lives
                // there rather than in this method.
                connectionEvents.AfterConnectionPowerShellNoExit = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionPowerShellResizeWindow)
            {
                connectionEvents.AfterConnectionPowerShellResizeWindow = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionPowerShellRunIn64Bits)
            {
                connectionEvents.AfterConnectionPowerShellRunIn64Bits = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionRunAsAdmin)
            {
                connectionEvents.AfterConnectionRunAsAdmin = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionRunIn64Bits)
            {
                connectionEvents.AfterConnectionRunIn64Bits = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionTypingMacroEnabled)
            {
                connectionEvents.AfterConnectionTypingMacroEnabled = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionUseDefaultWorkingDirectory)
            {
                connectionEvents.AfterConnectionUseDefaultWorkingDirectory = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionWaitForExit)
            {
                connectionEvents.AfterConnectionWaitForExit = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionPowerShellNoExit)
            {
                connectionEvents.AfterDisconnectionPowerShellNoExit = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionPowerShellResizeWindow)
            {
                connectionEvents.AfterDisconnectionPowerShellResizeWindow = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionPowerShellRunIn64Bits)
            {
                connectionEvents.AfterDisconnectionPowerShellRunIn64Bits = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionWaitForExit)
            {
                connectionEvents.AfterDisconnectionWaitForExit = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionPowerShellNoExit)
            {
                connectionEvents.BeforeConnectionPowerShellNoExit = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionPowerShellResizeWindow)
            {
                connectionEvents.BeforeConnectionPowerShellResizeWindow = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionPowerShellRunIn64Bits)
            {
                connectionEvents.BeforeConnectionPowerShellRunIn64Bits = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionPromptMessageLate)
            {
                connectionEvents.BeforeConnectionPromptMessageLate = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionWaitForExit)
            {
                connectionEvents.BeforeConnectionWaitForExit = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionPowerShellNoExit)
            {
                connectionEvents.BeforeDisconnectionPowerShellNoExit = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionPowerShellResizeWindow)
            {
                connectionEvents.BeforeDisconnectionPowerShellResizeWindow = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionPowerShellRunIn64Bits)
            {
                connectionEvents.BeforeDisconnectionPowerShellRunIn64Bits = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionRunAsAdmin)
            {
                connectionEvents.BeforeDisconnectionRunAsAdmin = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionRunIn64Bits)
            {
                connectionEvents.BeforeDisconnectionRunIn64Bits = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionUseDefaultWorkingDirectory)
            {
                connectionEvents.BeforeDisconnectionUseDefaultWorkingDirectory = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionWaitForExit)
            {
                connectionEvents.BeforeDisconnectionWaitForExit = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.CloseCommentIsRequired)
            {
                connectionEvents.CloseCommentIsRequired = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.CloseCommentPrompt)
            {
                connectionEvents.CloseCommentPrompt = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.ConnectionRunAsAdmin)
            {
                connectionEvents.ConnectionRunAsAdmin = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.ConnectionRunIn64Bits)
            {
                connectionEvents.ConnectionRunIn64Bits = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.ConnectionUseDefaultWorkingDirectory)
            {
                connectionEvents.ConnectionUseDefaultWorkingDirectory = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.DisconnectionRunAsAdmin)
            {
                connectionEvents.DisconnectionRunAsAdmin = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.DisconnectionRunIn64Bits)
            {
                connectionEvents.DisconnectionRunIn64Bits = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.DisconnectionUseDefaultWorkingDirectory)
            {
                connectionEvents.DisconnectionUseDefaultWorkingDirectory = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.DisconnectWarning)
            {
                connectionEvents.DisconnectWarning = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.OpenCommentIsRequired)
            {
                connectionEvents.OpenCommentIsRequired = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.OpenCommentPrompt)
            {
                connectionEvents.OpenCommentPrompt = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.OpenCommentPromptOnBrowserExtensionLink)
            {
                connectionEvents.OpenCommentPromptOnBrowserExtensionLink = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.WarnIfAlreadyOpened)
            {
                connectionEvents.WarnIfAlreadyOpened = ParseStringToBool(readElementContentCC);
            }

        }
        /// <summary>
        /// Sets one enum member of connectionEvents from the current element. It is reached only
        /// when s_connectionEventsProperties classifies the name as Enum, so each name classified
        /// that way needs a branch here, or its value is read and lost.
        /// </summary>
        private static void _FromXmlSub_ConnectionEvents_Enum(ConnectionEvents connectionEvents, XmlReader reader)
        {

            // Captured before the read for the same reason as in the boolean reader: afterwards
            // Name belongs to the following node.
            var elementName = reader.Name;
            var readElementContentCC = reader.ReadElementContentAsString();

            if (elementName == Language.EventSettingNames.AfterConnectionEvent)
            {
                // Four members (AfterConnectionEvent, AfterDisconnectionEvent,
                // BeforeConnectionEvent, BeforeDisconnectionEvent) are parsed as
                // ConnectionEventType; the other two use their own enum types, so the type
                // argument has to match the member's declared type in every branch.
                connectionEvents.AfterConnectionEvent = ParseStringToEnum<ConnectionEventType>(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionMode)
            {
                connectionEvents.AfterConnectionMode = ParseStringToEnum<AfterConnectionMacroMode>(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionEvent)
            {
                connectionEvents.AfterDisconnectionEvent = ParseStringToEnum<ConnectionEventType>(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionEvent)
            {
                connectionEvents.BeforeConnectionEvent = ParseStringToEnum<ConnectionEventType>(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionPowerOnMode)
            {
                // BeforeConnectionPowerOnMode is both the setting name and the enum type passed to
                // ParseStringToEnum; the generic argument here names the type.
                connectionEvents.BeforeConnectionPowerOnMode = ParseStringToEnum<BeforeConnectionPowerOnMode>(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionEvent)
            {
                connectionEvents.BeforeDisconnectionEvent = ParseStringToEnum<ConnectionEventType>(readElementContentCC);
            }

        }
        /// <summary>
        /// Sets one integer member of connectionEvents, such as a pause, timeout, delay or retry
        /// count, from the current element. Any range or default for bad text is decided by
        /// ParseStringToInt, not here.
        /// </summary>
        private static void _FromXmlSub_ConnectionEvents_Int(ConnectionEvents connectionEvents, XmlReader reader)
        {

            var elementName = reader.Name;
            // After this call the reader sits on the node following the element's end tag, which
            // may already be the next setting element or the block's closing tag.
            var readElementContentCC = reader.ReadElementContentAsString();

            if (elementName == Language.EventSettingNames.AfterConnectionPause)
            {
                connectionEvents.AfterConnectionPause = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionTimeout)
            {
                connectionEvents.AfterConnectionTimeout = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionTypingMacroCommandDelayValue)
            {
                connectionEvents.AfterConnectionTypingMacroCommandDelayValue = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionTypingMacroDelayValue)
            {
                connectionEvents.AfterConnectionTypingMacroDelayValue = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionTypingMacroInitialDelay)
            {
                connectionEvents.AfterConnectionTypingMacroInitialDelay = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionWOLPortScanTimeout)
            {
                // The two Wake-on-LAN values (port scan timeout and retry count) are stored
                // exactly as ParseStringToInt returns them; no bounds are applied in this method.
                connectionEvents.BeforeConnectionWOLPortScanTimeout = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionWOLRetryCount)
            {
                connectionEvents.BeforeConnectionWOLRetryCount = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionPause)
            {
                connectionEvents.BeforeDisconnectionPause = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionTimeout)
            {
                connectionEvents.BeforeDisconnectionTimeout = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.ConnectionPause)
            {
                connectionEvents.ConnectionPause = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.ConnectionTimeout)
            {
                connectionEvents.ConnectionTimeout = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.DisconnectionPause)
            {
                connectionEvents.DisconnectionPause = ParseStringToInt(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.DisconnectionTimeout)
            {
                connectionEvents.DisconnectionTimeout = ParseStringToInt(readElementContentCC);
            }


        }
        /// <summary>
        /// Sets one text member of connectionEvents from the current element. Unlike the other
        /// sub-readers, no parser sits between the XML and the member, so the value is stored
        /// exactly as ReadElementContentAsString returns it.
        /// </summary>
        private static void _FromXmlSub_ConnectionEvents_String(ConnectionEvents connectionEvents, XmlReader reader)
        {

            var elementName = reader.Name;
            var readElementContentCC = reader.ReadElementContentAsString();

            if (elementName == Language.EventSettingNames.AfterConnectionCommandLine)
            {
                // Command lines, scripts, prompts and IDs are stored verbatim, with surrounding
                // whitespace kept; an empty element stores an empty string rather than leaving the
                // previous value in place.
                connectionEvents.AfterConnectionCommandLine = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionCopyToClipboard)
            {
                connectionEvents.AfterConnectionCopyToClipboard = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionEmbeddedPowerShellScript)
            {
                connectionEvents.AfterConnectionEmbeddedPowerShellScript = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionMacroScriptID)
            {
                connectionEvents.AfterConnectionMacroScriptID = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionPromptMessage)
            {
                connectionEvents.AfterConnectionPromptMessage = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionScriptFileName)
            {
                connectionEvents.AfterConnectionScriptFileName = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionTypingMacro)
            {
                connectionEvents.AfterConnectionTypingMacro = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionTypingMacroID)
            {
                connectionEvents.AfterConnectionTypingMacroID = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterConnectionTypingMacroSafePassword)
            {
                // This value and BeforeConnectionSafePassCode are assigned as read; no decoding or
                // other transformation happens in this method.
                connectionEvents.AfterConnectionTypingMacroSafePassword = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionCommandLine)
            {
                connectionEvents.AfterDisconnectionCommandLine = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionCopyToClipboard)
            {
                connectionEvents.AfterDisconnectionCopyToClipboard = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionEmbeddedPowerShellScript)
            {
                connectionEvents.AfterDisconnectionEmbeddedPowerShellScript = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionMacroScriptID)
            {
                connectionEvents.AfterDisconnectionMacroScriptID = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionPromptMessage)
            {
                connectionEvents.AfterDisconnectionPromptMessage = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.AfterDisconnectionScriptFileName)
            {
                connectionEvents.AfterDisconnectionScriptFileName = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionCommandLine)
            {
                connectionEvents.BeforeConnectionCommandLine = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionCopyToClipboard)
            {
                connectionEvents.BeforeConnectionCopyToClipboard = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionEmbeddedPowerShellScript)
            {
                connectionEvents.BeforeConnectionEmbeddedPowerShellScript = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionMacroScriptID)
            {
                connectionEvents.BeforeConnectionMacroScriptID = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionPromptMessage)
            {
                connectionEvents.BeforeConnectionPromptMessage = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionSafePassCode)
            {
                connectionEvents.BeforeConnectionSafePassCode = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeConnectionScriptFileName)
            {
                connectionEvents.BeforeConnectionScriptFileName = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionCommandLine)
            {
                connectionEvents.BeforeDisconnectionCommandLine = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionCopyToClipboard)
            {
                connectionEvents.BeforeDisconnectionCopyToClipboard = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionEmbeddedPowerShellScript)
            {
                connectionEvents.BeforeDisconnectionEmbeddedPowerShellScript = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionMacroScriptID)
            {
                connectionEvents.BeforeDisconnectionMacroScriptID = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionPromptMessage)
            {
                connectionEvents.BeforeDisconnectionPromptMessage = readElementContentCC;
            }
            else if (elementName == Language.EventSettingNames.BeforeDisconnectionScriptFileName)
            {
                connectionEvents.BeforeDisconnectionScriptFileName = readElementContentCC;
            }
        }
        /// <summary>
        /// Fills connectionEvents from the children of the element the reader is on, which should
        /// be the start tag named by endElement ("ConnectionEvents" unless the caller passes
        /// another name). On return, the reader is on that closing tag, or still on the start tag
        /// if the element was empty.
        /// </summary>
        private static void _FromXml_ConnectionEvents(XmlReader reader, ConnectionEvents connectionEvents, string endElement = "ConnectionEvents")
        {
            // A self-closing <ConnectionEvents/> produces no EndElement node, so looping would run
            // past the block into the parent's content; returning here leaves every member of
            // connectionEvents unchanged.
            if (reader.IsEmptyElement)
                return;

            // Set only when the closing tag named by endElement is reached; end tags of other
            // elements do not stop the loop.
            var endOfConnection = false;
            // True when the last step already moved the reader past an element, so the node now
            // under the reader has not been examined yet and must not be stepped over by another
            // Read.
            var elementConsumed = false;
            // The || short-circuits: after a consumed element, the current node is processed as
            // is; otherwise Read advances, and a false result at end of input ends the loop
            // quietly even if endElement was never found.
            while (!endOfConnection && (elementConsumed || reader.Read()))
            {
                // Cleared before each node so that only the Element case, which always consumes
                // its element, can skip the next Read.
                elementConsumed = false;
                // Whitespace, comments and other node kinds match no case and fall through to a
                // plain Read on the next pass.
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // The lookup only chooses which sub-reader runs; that sub-reader then
                        // matches the exact member by name, so a name must be registered both in
                        // s_connectionEventsProperties and in the chosen method.
                        switch (GetPropertyType(s_connectionEventsProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                _FromXmlSub_ConnectionEvents_Bool(connectionEvents, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                _FromXmlSub_ConnectionEvents_Enum(connectionEvents, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                _FromXmlSub_ConnectionEvents_Int(connectionEvents, reader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                _FromXmlSub_ConnectionEvents_String(connectionEvents, reader);
                                break;
                            default:
                                // Any kind other than the four handled ones is logged by element
                                // name and then skipped as a whole, so unknown settings are
                                // tolerated rather than stopping the load.
                                LogUnknownProperty(reader.Name);
                                // Skip moves past the element together with any children it has,
                                // ending on the node after its end tag, which is the same position
                                // the sub-readers leave.
                                reader.Skip();
                                break;
                        }
                        // Worked case: for
                        // <ConnectionEvents><WarnIfAlreadyOpened>true</WarnIfAlreadyOpened><ConnectionTimeout>30</ConnectionTimeout></ConnectionEvents>,
                        // reading the first setting leaves the reader on <ConnectionTimeout>.
                        // Without this flag, Read would enter its text, and the value 30 would
                        // never be assigned; the same would happen to a closing
                        // </ConnectionEvents> right after the last setting.
                        elementConsumed = true;
                        break;
                    case XmlNodeType.EndElement:
                        // The comparison uses Name, not LocalName, so a prefixed closing tag would
                        // not match a plain endElement value.
                        if (reader.Name == endElement)
                            endOfConnection = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sets one boolean member of a FileExplorerConnection from the current element, in the
        /// same way as the connection events boolean reader: the name is captured, the content is
        /// consumed, and the reader ends past the end tag.
        /// </summary>
        private static void _FromXmlSub_FileExplorerConnection_Bool(FileExplorerConnection connection, XmlReader reader)
        {
            // Taken before the content read moves the reader on; names not listed below are read
            // and dropped.
            var elementName = reader.Name;
            var readElementContentCC = reader.ReadElementContentAsString();

            // These names are also taken from Language.EventSettingNames, so an element matches
            // only if its name equals the corresponding member there exactly.
            if (elementName == Language.EventSettingNames.CloseSessionIfCannotNavigate)
            {
                connection.CloseSessionIfCannotNavigate = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.HideNavigationPane)
            {
                connection.HideNavigationPane = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.ShowHiddenFiles)
            {
                connection.ShowHiddenFiles = ParseStringToBool(readElementContentCC);
            }
            else if (elementName == Language.EventSettingNames.UseRemote)
            {
                // UseRemote is parsed by the same ParseStringToBool used for the connection event
                // flags, so both readers accept the same boolean text.
                connection.UseRemote = ParseStringToBool(readElementContentCC);
            }
        }
    }
}
