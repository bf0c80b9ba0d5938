/*
 * Turns the child elements of saved Splunk and stats connection records into fields on connection
 * objects, and sets sync connection fields from single elements. Each record loop walks the
 * record's child elements and looks each element name up in a name-to-kind table. It then hands
 * the element to a bool, enum, int, nested-list or string loader, and stops at the record's
 * closing tag. A shared "advanced" flag records whether the loader already moved the reader past
 * the element, so the loop knows whether to call Read again. Each per-field loader must capture
 * the element name before reading its content, because reading moves the reader on.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {

        /// <summary>
        /// Maps each Splunk element name to the kind of value it holds, which picks the loader in
        /// _LoadSplunkConnectionFromXml. Keys are matched with the default ordinal, case-sensitive
        /// comparer, so "host" would not match "Host". A duplicated key would make the
        /// initializer's Add throw when the class is first initialized. Each String entry has a
        /// matching branch in _LoadSplunkFromReader. A new String key without a branch there still
        /// has its content read, but the content is thrown away.
        /// </summary>
        static readonly Dictionary<string, ConnectionLoaderPropertyType> _SplunkLoaderDictionaryConnectionType = new Dictionary<string, ConnectionLoaderPropertyType>()
        {
            {"CustomAutoFillBrowserIfAny", ConnectionLoaderPropertyType.Bool },
            {"DomainFillAction", ConnectionLoaderPropertyType.Enum },
            {"DomainSubmit", ConnectionLoaderPropertyType.Bool },
            {"HostFillAction", ConnectionLoaderPropertyType.Enum },
            {"HostSubmit", ConnectionLoaderPropertyType.Bool },
            {"LanguageFillAction", ConnectionLoaderPropertyType.Enum },
            {"LanguageSubmit", ConnectionLoaderPropertyType.Bool },
            {"MergeUsernameAndDomain", ConnectionLoaderPropertyType.Bool },
            {"MobileDomainFillAction", ConnectionLoaderPropertyType.Enum },
            {"MobileDomainSubmit", ConnectionLoaderPropertyType.Bool },
            {"MobileOTPFillAction", ConnectionLoaderPropertyType.Enum },
            {"MobileOTPSubmit", ConnectionLoaderPropertyType.Bool },
            {"MobilePasswordFillAction", ConnectionLoaderPropertyType.Enum },
            {"MobilePasswordSubmit", ConnectionLoaderPropertyType.Bool },
            {"MobileSubmit", ConnectionLoaderPropertyType.Bool },
            {"MobileUsernameFillAction", ConnectionLoaderPropertyType.Enum },
            {"MobileUsernameSubmit", ConnectionLoaderPropertyType.Bool },
            {"OTPFillAction", ConnectionLoaderPropertyType.Enum },
            {"OTPSubmit", ConnectionLoaderPropertyType.Bool },
            {"PasswordFillAction", ConnectionLoaderPropertyType.Enum },
            {"PasswordSubmit", ConnectionLoaderPropertyType.Bool },
            {"ProxyUseKerberos", ConnectionLoaderPropertyType.Bool },
            {"ProxyUseSmartCard", ConnectionLoaderPropertyType.Bool },
            {"Submit", ConnectionLoaderPropertyType.Bool },
            {"UsernameFillAction", ConnectionLoaderPropertyType.Enum },
            {"UsernameSubmit", ConnectionLoaderPropertyType.Bool },
            { "CustomAutoFillHtmlItems", ConnectionLoaderPropertyType.Complex },
            {"Host", ConnectionLoaderPropertyType.String },
            {"CustomJavaScript", ConnectionLoaderPropertyType.String },
            {"Domain", ConnectionLoaderPropertyType.String },
            {"DomainControlId", ConnectionLoaderPropertyType.String },
            {"FormId", ConnectionLoaderPropertyType.String },
            {"LanguageCode", ConnectionLoaderPropertyType.String },
            {"MobileDomainControlId", ConnectionLoaderPropertyType.String },
            {"MobileFormId", ConnectionLoaderPropertyType.String },
            {"MobileOTPControlId", ConnectionLoaderPropertyType.String },
            {"MobilePasswordControlId", ConnectionLoaderPropertyType.String },
            {"MobileSubmitControlId", ConnectionLoaderPropertyType.String },
            {"MobileUserNameControlId", ConnectionLoaderPropertyType.String },
            {"OTPControlId", ConnectionLoaderPropertyType.String },
            {"OTPCredentialId", ConnectionLoaderPropertyType.String },
            {"PasswordControlId", ConnectionLoaderPropertyType.String },
            {"ProxyCredentialConnectionGroup", ConnectionLoaderPropertyType.String },
            {"ProxyCredentialConnectionID", ConnectionLoaderPropertyType.String },
            {"ProxyCredentialDynamicDescription", ConnectionLoaderPropertyType.String },
            {"ProxyCredentialDynamicValue", ConnectionLoaderPropertyType.String },
            {"ProxyDomain", ConnectionLoaderPropertyType.String },
            {"ProxyExcludedList", ConnectionLoaderPropertyType.String },
            {"ProxyUrl", ConnectionLoaderPropertyType.String },
            {"ProxyUsername", ConnectionLoaderPropertyType.String },
            {"RegularExpression", ConnectionLoaderPropertyType.String },
            {"SafeOTPKey", ConnectionLoaderPropertyType.String },
            {"SafePassword", ConnectionLoaderPropertyType.String },
            {"SafeProxyPassword", ConnectionLoaderPropertyType.String },
            {"SubmitControlId", ConnectionLoaderPropertyType.String },
            {"UserName", ConnectionLoaderPropertyType.String },
            {"UserNameControlId", ConnectionLoaderPropertyType.String },
        };

        /// <summary>
        /// Expects the reader on the start tag of one string-valued Splunk element. It consumes the
        /// whole element and copies its text into the connection property of the same name. The
        /// reader is left on the node after the end tag, which is why the caller sets its advanced
        /// flag.
        /// </summary>
        private static void _LoadSplunkFromReader(SplunkConnection connection, XmlReader reader)
        {
            // The name must be read first, because after the content read below, reader.Name
            // belongs to whatever node follows this element.
            string elementName = reader.Name;

            // Returns "" for an empty element such as <Host/> and throws XmlException if the
            // element holds child elements. Either way the element is consumed before any name
            // test, so a name with no branch below is dropped silently.
            string elementContentString = reader.ReadElementContentAsString();

            // Each branch is tried in turn and returns on the first match. Element names are
            // unique here, so the order only affects how many comparisons are made.
            if (elementName == "Host")
            {
                connection.Host = elementContentString;
                return;
            }
            if (elementName == "CustomJavaScript")
            {
                connection.CustomJavaScript = elementContentString;
                return;
            }
            if (elementName == "Domain")
            {
                connection.Domain = elementContentString;
                return;
            }
            if (elementName == "DomainControlId")
            {
                connection.DomainControlId = elementContentString;
                return;
            }
            if (elementName == "FormId")
            {
                connection.FormId = elementContentString;
                return;
            }
            if (elementName == "LanguageCode")
            {
                connection.LanguageCode = elementContentString;
                return;
            }
            if (elementName == "MobileDomainControlId")
            {
                connection.MobileDomainControlId = elementContentString;
                return;
            }
            if (elementName == "MobileFormId")
            {
                connection.MobileFormId = elementContentString;
                return;
            }
            if (elementName == "MobileOTPControlId")
            {
                connection.MobileOTPControlId = elementContentString;
                return;
            }
            if (elementName == "MobilePasswordControlId")
            {
                connection.MobilePasswordControlId = elementContentString;
                return;
            }
            if (elementName == "MobileSubmitControlId")
            {
                connection.MobileSubmitControlId = elementContentString;
                return;
            }
            if (elementName == "MobileUserNameControlId")
            {
                connection.MobileUserNameControlId = elementContentString;
                return;
            }
            if (elementName == "OTPControlId")
            {
                connection.OTPControlId = elementContentString;
                return;
            }
            if (elementName == "OTPCredentialId")
            {
                connection.OTPCredentialId = elementContentString;
                return;
            }
            if (elementName == "PasswordControlId")
            {
                connection.PasswordControlId = elementContentString;
                return;
            }
            if (elementName == "ProxyCredentialConnectionGroup")
            {
                connection.ProxyCredentialConnectionGroup = elementContentString;
                return;
            }
            if (elementName == "ProxyCredentialConnectionID")
            {
                connection.ProxyCredentialConnectionID = elementContentString;
                return;
            }
            if (elementName == "ProxyCredentialDynamicDescription")
            {
                connection.ProxyCredentialDynamicDescription = elementContentString;
                return;
            }
            if (elementName == "ProxyCredentialDynamicValue")
            {
                connection.ProxyCredentialDynamicValue = elementContentString;
                return;
            }
            if (elementName == "ProxyDomain")
            {
                connection.ProxyDomain = elementContentString;
                return;
            }
            if (elementName == "ProxyExcludedList")
            {
                connection.ProxyExcludedList = elementContentString;
                return;
            }
            if (elementName == "ProxyUrl")
            {
                connection.ProxyUrl = elementContentString;
                return;
            }
            if (elementName == "ProxyUsername")
            {
                connection.ProxyUsername = elementContentString;
                return;
            }
            if (elementName == "RegularExpression")
            {
                connection.RegularExpression = elementContentString;
                return;
            }
            if (elementName == "SafeOTPKey")
            {
                connection.SafeOTPKey = elementContentString;
                return;
            }
            if (elementName == "SafePassword")
            {
                connection.SafePassword = elementContentString;
                return;
            }
            if (elementName == "SafeProxyPassword")
            {
                connection.SafeProxyPassword = elementContentString;
                return;
            }
            if (elementName == "SubmitControlId")
            {
                connection.SubmitControlId = elementContentString;
                return;
            }
            if (elementName == "UserName")
            {
                connection.UserName = elementContentString;
                return;
            }
            if (elementName == "UserNameControlId")
            {
                connection.UserNameControlId = elementContentString;
                return;
            }

        }

        /// <summary>
        /// Handles elements whose value is a nested list rather than text. It leaves the reader
        /// where it is for an empty element and hands a non-empty CustomAutoFillHtmlItems element
        /// to LoadCustomAutoFillHtmlItems. An element with any other name is left unread.
        /// </summary>
        private static void _LoadSplunkItemsFromReader(SplunkConnection connection, XmlReader reader)
        {
            // A self-closing <CustomAutoFillHtmlItems/> has no children and no end tag, so nothing
            // is parsed and the property keeps its current value. The caller's next Read then
            // moves past it.
            if (reader.IsEmptyElement)
            {
                return;
            }

            if (reader.Name == "CustomAutoFillHtmlItems")
            {

                // The list loader receives the reader still on the start tag and replaces the
                // whole property with what it returns. The reader is left wherever that loader
                // stops, and the caller always calls Read afterwards.
                connection.CustomAutoFillHtmlItems = LoadCustomAutoFillHtmlItems(reader);
                return;
            }

        }

        /// <summary>
        /// Fills a Splunk connection from the child elements of its wrapper element. It expects the
        /// reader on the wrapper's start tag and returns once it reads the matching end tag. The
        /// terminating name defaults to "SplunkConnection", and callers can pass another wrapper
        /// name. For
        /// &lt;SplunkConnection&gt;&lt;Host&gt;h&lt;/Host&gt;&lt;Submit&gt;true&lt;/Submit&gt;&lt;/SplunkConnection&gt;,
        /// Read lands on Host and the string loader stores "h", leaving the reader on Submit. The
        /// loop skips Read, the bool loader handles Submit, and the reader lands on the wrapper's
        /// end tag, which sets done.
        /// </summary>
        private static void _LoadSplunkConnectionFromXml(XmlReader reader, SplunkConnection connection, string terminatingXmlElementName = "SplunkConnection")
        {
            // A self-closing wrapper has no EndElement node. Without this return the loop would
            // read on into whatever follows the record, and the connection keeps its current
            // values.
            if (reader.IsEmptyElement) { return; }

            bool done = false;
            // True when the previous step already left the reader on an unprocessed node. This
            // stops Read from being called a second time and stepping over a sibling element.
            bool advanced = false;
            // Short-circuit order matters here. When advanced is true, Read is not called, and
            // when Read returns false at end of input the loop ends without finding the wrapper's
            // end tag.
            while (!done && (advanced || reader.Read()))
            {
                // Cleared on each pass so that text, whitespace and other node kinds not handled
                // below fall back to a normal Read on the next pass.
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Every loader below, except the nested-list one, leaves the reader on the
                        // node after the element. That node must be examined next rather than read
                        // past.
                        advanced = true;
                        // The looked-up kind decides how the element's text is converted. An
                        // element whose name has no handled kind falls into the default branch.
                        var type = _GetXmlElementType(_SplunkLoaderDictionaryConnectionType, reader.Name);
                        switch (type)
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                _LoadBoolXmlElementToObject(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                _LoadEnumXmlElementToObject(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                _LoadIntXmlElementToObject(connection, reader);
                                break;
                            // The nested-list loader may leave the reader on the element itself,
                            // as it does for an empty element. Clearing advanced forces a Read so
                            // the same element is not dispatched again.
                            case ConnectionLoaderPropertyType.Complex:
                                _LoadSplunkItemsFromReader(connection, reader);
                                advanced = false;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                _LoadSplunkFromReader(connection, reader);
                                break;
                            // Reports the element name through _WriteUnmatchedXmlElementName, so
                            // unknown content does not stop the load.
                            default:
                                _WriteUnmatchedXmlElementName(reader.Name);
                                // Skip moves past the whole element, including any children, to
                                // the next node. For this reason advanced stays true and the next
                                // node is examined without another Read.
                                reader.Skip();
                                break;
                        }
                        break;

                    case XmlNodeType.EndElement:
                        // Only an end tag named like the wrapper ends the loop. Other end tags are
                        // passed over, and the loop then reads the next node.
                        if (reader.Name == terminatingXmlElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Maps stats element names to kinds. Every entry is Int, and each one has a matching
        /// branch in _LoadStatsFromReader.
        /// </summary>
        static readonly Dictionary<string, ConnectionLoaderPropertyType> _StatsLoaderDictionaryConnectionType = new Dictionary<string, ConnectionLoaderPropertyType>()
        {
            {"AttachmentCount", ConnectionLoaderPropertyType.Int },
            {"AttachmentPrivateCount", ConnectionLoaderPropertyType.Int },
            {"TodoOpenCount", ConnectionLoaderPropertyType.Int },
            {"HandbookCount", ConnectionLoaderPropertyType.Int },
        };

        /// <summary>
        /// Expects the reader on the start tag of one count element. It reads the element's text
        /// and converts it with _ParseInt into the property of the same name.
        /// </summary>
        private static void _LoadStatsFromReader(StatsConnection connection, XmlReader reader)
        {
            string elementName = reader.Name;

            // Moves the reader past the element's end tag, which is why the name was captured
            // first. An element name with no branch below is consumed and ignored.
            string elementContentString = reader.ReadElementContentAsString();

            if (elementName == "AttachmentCount")
            {
                connection.AttachmentCount = _ParseInt(elementContentString);
                return;
            }
            if (elementName == "AttachmentPrivateCount")
            {
                connection.AttachmentPrivateCount = _ParseInt(elementContentString);
                return;
            }
            if (elementName == "TodoOpenCount")
            {
                connection.TodoOpenCount = _ParseInt(elementContentString);
                return;
            }
            if (elementName == "HandbookCount")
            {
                connection.HandbookCount = _ParseInt(elementContentString);
                return;
            }

        }

        /// <summary>
        /// Uses the same read loop as the Splunk loader, with a table that holds only Int entries.
        /// Here the Int kind goes to _LoadStatsFromReader, and every other kind is reported and
        /// skipped. The loop ends at the end tag named by terminatingXmlElementName, which defaults
        /// to "StatsConnection".
        /// </summary>
        private static void _LoadStatsConnectionFromXml(XmlReader reader, StatsConnection connection, string terminatingXmlElementName = "StatsConnection")
        {
            // A self-closing <StatsConnection/> has no end tag to stop at, so the method returns
            // and leaves the counts unchanged.
            if (reader.IsEmptyElement) { return; }

            bool done = false;
            bool advanced = false;
            // As in the Splunk loop, Read is called only when the last handler did not already
            // move the reader.
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Both branches of the inner switch leave the reader past the element, so
                        // the next node is examined without a Read.
                        advanced = true;
                        var type = _GetXmlElementType(_StatsLoaderDictionaryConnectionType, reader.Name);
                        switch (type)
                        {
                            case ConnectionLoaderPropertyType.Int:
                                _LoadStatsFromReader(connection, reader);
                                break;
                            // Names that are missing from the stats table, or that map to a kind
                            // other than Int, are reported and skipped whole along with any
                            // children.
                            default:
                                _WriteUnmatchedXmlElementName(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;

                    case XmlNodeType.EndElement:
                        // The loop finishes only on the named wrapper end tag. If the input ends
                        // first, Read returns false and the loop stops anyway.
                        if (reader.Name == terminatingXmlElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sets one boolean sync setting from an element that the reader is positioned on. The
        /// element name is captured, the whole element is consumed, and its text goes through
        /// _ParseBool. A name that matches no branch is read and dropped.
        /// </summary>
        private static void _LoadSyncBoolFromReader(SyncConnection connection, XmlReader reader)
        {
            string elementName = reader.Name;

            string elementContentString = reader.ReadElementContentAsString();

            // Each name maps to the property of the same name and returns on the first match, so
            // each element sets at most one field.
            if (elementName == "ActiveDirectoryIsLDAPS")
            {
                connection.ActiveDirectoryIsLDAPS = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "AllowDeletion")
            {
                connection.AllowDeletion = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "AlwaysDeleteEntriesOnSync")
            {
                connection.AlwaysDeleteEntriesOnSync = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "AutomaticSync")
            {
                connection.AutomaticSync = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "CreateGroups")
            {
                connection.CreateGroups = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "CreateVirtualGroups")
            {
                connection.CreateVirtualGroups = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "ImportDescription")
            {
                connection.ImportDescription = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "ImportGroup")
            {
                connection.ImportGroup = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "ImportKeywords")
            {
                connection.ImportKeywords = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "IsSilent")
            {
                connection.IsSilent = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "MergeUsernameAndDomain")
            {
                connection.MergeUsernameAndDomain = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "PingDomainMachine")
            {
                connection.PingDomainMachine = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "ScreenConnectTrustThisDevice")
            {
                connection.ScreenConnectTrustThisDevice = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "ScreenConnectUseOneTimePassword")
            {
                connection.ScreenConnectUseOneTimePassword = _ParseBool(elementContentString);
                return;
            }
            if (elementName == "ScreenConnectUseSyncCredentials")
            {
                connection.ScreenConnectUseSyncCredentials = _ParseBool(elementContentString);
                return;
            }

        }

        /// <summary>
        /// Sets one enum sync setting from the current element. The text is parsed with _ParseEnum,
        /// and the generic argument chosen in each branch fixes which enum type the text must name.
        /// The reader ends past the element's end tag whether or not a branch matches.
        /// </summary>
        private static void _LoadSyncEnumFromReader(SyncConnection connection, XmlReader reader)
        {
            string elementName = reader.Name;

            string elementContentString = reader.ReadElementContentAsString();

            if (elementName == "ActiveDirectoryComputerType")
            {
                connection.ActiveDirectoryComputerType = _ParseEnum<ActiveDirectoryComputerType>(elementContentString);
                return;
            }
            // ActiveDirectoryHostName and ActiveDirectorySessionName are both read as
            // ActiveDirectorySyncValueMapping, so both accept the same set of value names.
            if (elementName == "ActiveDirectoryHostName")
            {
                connection.ActiveDirectoryHostName = _ParseEnum<ActiveDirectorySyncValueMapping>(elementContentString);
                return;
            }
            if (elementName == "ActiveDirectorySessionName")
            {
                connection.ActiveDirectorySessionName = _ParseEnum<ActiveDirectorySyncValueMapping>(elementContentString);
                return;
            }
            if (elementName == "DomainControllerSelection")
            {
                connection.DomainControllerSelection = _ParseEnum<ActiveDirectoryDomainType>(elementContentString);
                return;
            }
            if (elementName == "DuplicateCheck")
            {
                connection.DuplicateCheck = _ParseEnum<ActiveDirectoryDuplicateCheck>(elementContentString);
                return;
            }
            if (elementName == "EntryMismatchAction")
            {
                connection.EntryMismatchAction = _ParseEnum<SyncActionEntryMismatch>(elementContentString);
                return;
            }
            if (elementName == "HyperVVersion")
            {
                connection.HyperVVersion = _ParseEnum<HyperVVersion>(elementContentString);
                return;
            }
            // ImportHost, ImportName and ImportUsername all share the AwsFieldImportSettings enum
            // type.
            if (elementName == "ImportHost")
            {
                connection.ImportHost = _ParseEnum<AwsFieldImportSettings>(elementContentString);
                return;
            }
            if (elementName == "ImportName")
            {
                connection.ImportName = _ParseEnum<AwsFieldImportSettings>(elementContentString);
                return;
            }
            if (elementName == "ImportUsername")
            {
                connection.ImportUsername = _ParseEnum<AwsFieldImportSettings>(elementContentString);
                return;
            }
            if (elementName == "ScreenConnectNameFilterMode")
            {
                connection.ScreenConnectNameFilterMode = _ParseEnum<ScreenConnectNameFilterMode>(elementContentString);
                return;
            }
            if (elementName == "ScreenConnectUserDisplayName")
            {
                connection.ScreenConnectUserDisplayName = _ParseEnum<ScreenConnectUserDisplayName>(elementContentString);
                return;
            }
            if (elementName == "ScreenConnectVersion")
            {
                connection.ScreenConnectVersion = _ParseEnum<ScreenConnectVersion>(elementContentString);
                return;
            }
            if (elementName == "SearchScope")
            {
                connection.SearchScope = _ParseEnum<ActiveDirectorySearchScope>(elementContentString);
                return;
            }
            if (elementName == "SyncType")
            {
                connection.SyncType = _ParseEnum<SyncConnectionType>(elementContentString);
                return;
            }
            if (elementName == "VMWareConnectionType")
            {
                connection.VMWareConnectionType = _ParseEnum<VMWareSyncConnectionType>(elementContentString);
                return;
            }
            if (elementName == "VMWareConsoleType")
            {
                connection.VMWareConsoleType = _ParseEnum<VMWareConsoleType>(elementContentString);
                return;
            }

        }

        /// <summary>
        /// Sets one integer sync setting from the current element using _ParseInt. Only the two
        /// names below have branches, and any other element is consumed without effect.
        /// </summary>
        private static void _LoadSyncIntFromReader(SyncConnection connection, XmlReader reader)
        {
            string elementName = reader.Name;

            string elementContentString = reader.ReadElementContentAsString();

            // Each branch copies the parsed value straight into the property of the same name.
            if (elementName == "ActiveDirectoryLDAPSCustomPort")
            {
                connection.ActiveDirectoryLDAPSCustomPort = _ParseInt(elementContentString);
                return;
            }
            if (elementName == "ContainersOUGroupsLevel")
            {
                connection.ContainersOUGroupsLevel = _ParseInt(elementContentString);
                return;
            }

        }

        /// <summary>
        /// Sets one string sync setting from the current element. The raw text is copied into the
        /// property of the same name with no conversion, and an empty element gives "".
        /// </summary>
        private static void _LoadSyncFromReader(SyncConnection connection, XmlReader reader)
        {
            string elementName = reader.Name;

            string elementContentString = reader.ReadElementContentAsString();

            if (elementName == "ActiveDirectoryFilter")
            {
                connection.ActiveDirectoryFilter = elementContentString;
                return;
            }
            if (elementName == "ConnectionSubType")
            {
                connection.ConnectionSubType = elementContentString;
                return;
            }
            if (elementName == "DestinationGroup")
            {
                connection.DestinationGroup = elementContentString;
                return;
            }
            // Matching is by exact element name. Sync elements named Domain, Host, SafePassword
            // and UserName therefore land on the SyncConnection's own properties, separate from
            // the Splunk fields with the same names.
            if (elementName == "Domain")
            {
                connection.Domain = elementContentString;
                return;
            }
            if (elementName == "EntryMismatchDestinationGroup")
            {
                connection.EntryMismatchDestinationGroup = elementContentString;
                return;
            }
            if (elementName == "FileName")
            {
                connection.FileName = elementContentString;
                return;
            }
            if (elementName == "Host")
            {
                connection.Host = elementContentString;
                return;
            }
            if (elementName == "OrganizationalUnit")
            {
                connection.OrganizationalUnit = elementContentString;
                return;
            }
            if (elementName == "Region")
            {
                connection.Region = elementContentString;
                return;
            }
            // The stored text is exactly the element's content as read, with no decoding or change
            // applied here.
            if (elementName == "SafePassword")
            {
                connection.SafePassword = elementContentString;
                return;
            }
            if (elementName == "ScreenConnectGroupFilter")
            {
                connection.ScreenConnectGroupFilter = elementContentString;
                return;
            }
            if (elementName == "ScreenConnectNameFilter")
            {
                connection.ScreenConnectNameFilter = elementContentString;
                return;
            }
            if (elementName == "SpiceworksGroup")
            {
                connection.SpiceworksGroup = elementContentString;
                return;
            }
            if (elementName == "TemplateID")
            {
                connection.TemplateID = elementContentString;
                return;
            }
            if (elementName == "UserName")
            {
                connection.UserName = elementContentString;
                return;
            }

        }
    }
}
