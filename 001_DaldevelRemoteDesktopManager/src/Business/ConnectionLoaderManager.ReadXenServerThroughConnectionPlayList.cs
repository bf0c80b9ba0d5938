/*
 * Fills several connection, credential and report model objects from an XmlReader that sits on
 * each object's start element, as part of the ConnectionLoaderManager partial class. Each Read
 * method walks the child elements and asks LookUpPropertyType which kind of value a child name has
 * in that type's property table. It then passes the reader to a typed Set method, which consumes
 * the element and assigns the matching property; unknown children are logged and skipped. An
 * advanced flag records that the reader already stands on the next node, so the loop does not call
 * Read and step over it. Reading ends at the end tag named by endElementName, and the reader is
 * left on that tag for the caller.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using Daldevel.RemoteDesktopManager.Business;
    using System.Collections.Generic;
    using Rebex.Security.Cryptography;
    using Newtonsoft.Json;
    using System.Linq;
    using System.Xml;
	using Daldevel.Utils;
	using Daldevel.Protocols;

    public static partial class ConnectionLoaderManager
    {

        /// <summary>
        /// Fills target from the children of the current element. The endElementName default lets a
        /// caller read the same shape under another wrapper element name by passing that name
        /// instead.
        /// </summary>
        private static void ReadXenServerConnection(XmlReader reader, XenServerConnection target, string endElementName = "XenServerConnection")
        {
            // A self-closing element has no end tag, so the loop below would never see one and
            // would read on into the following siblings; returning here leaves target unchanged
            // and the reader on the empty element.
            if (reader.IsEmptyElement)
            {
                return;
            }
            Boolean done = false;
            // advanced is true when the last handler has already moved the reader past its
            // element, so the node under the reader has not been examined yet. For example,
            // ReadElementContentAsString on <A>1</A> leaves the reader on <B>, and calling Read
            // again would skip <B>.
            bool advanced = false;
            // The loop stops at the matching end tag, or when Read returns false at the end of
            // input, in which case the method returns without error.
            while (!done && (advanced || reader.Read()))
            {
                // Cleared first so that whitespace, comments and non-matching end tags, which no
                // case handles, lead to a normal Read on the next pass.
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Set before dispatch because every branch below, including Skip, moves
                        // the reader off this element.
                        advanced = true;
                        ConnectionLoaderPropertyType propertyType = LookUpPropertyType(s_xenServerConnectionProperties, reader.Name);
                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.String:
                                ReadXenServerConnectionString(target, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ReadXenServerConnectionInt(target, reader);
                                break;
                            default:
                                LogUnknownSetting(reader.Name);
                                // Skip moves past the whole unknown subtree, nested children
                                // included, to its next sibling, so that content is never mistaken
                                // for this object's own properties.
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        // An end tag with another name is passed over; only the expected one stops
                        // the loop, and the reader stays on it.
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Applies one string child to the XWindowConnection; only a single property is recognised.
        /// </summary>
        private static void SetXWindowConnectionString(XWindowConnection target, XmlReader reader)
        {
            // The name must be read first because ReadElementContentAsString moves the reader past
            // the element, after which reader.Name refers to a different node.
            String elementName = reader.Name;
            // An empty element yields an empty string; XmlReader throws XmlException if the
            // element has child elements rather than text.
            String value = reader.ReadElementContentAsString();
            // If the name matches no branch, the value has already been consumed and is dropped
            // without logging, even though the property table marked it as a string.
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784915))
            {
                target.FileName = value;
                return;
            }
        }
        /// <summary>
        /// Same loop as the XenServer reader, but every recognised child is treated as a string.
        /// </summary>
        private static void ReadXWindowConnection(XmlReader reader, XWindowConnection target, string endElementName = "XWindowConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            Boolean done = false;
            bool advanced = false;
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        ConnectionLoaderPropertyType propertyType = LookUpPropertyType(s_xWindowConnectionProperties, reader.Name);
                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.String:
                                SetXWindowConnectionString(target, reader);
                                break;
                            default:
                                LogUnknownSetting(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Compares the element name against each known name in turn and assigns the first match;
        /// at most one property is set per call.
        /// </summary>
        private static void SetAzureSubscriptionString(AzureSubscription target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(750936))
            {
                target.Name = value;
                return;
            }
            // Reached only if the name did not match the Name check above.
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839129))
            {
                target.SubscriptionID = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839158))
            {
                target.Thumbprint = value;
                return;
            }
        }
        /// <summary>
        /// Reads an Azure subscription whose recognised children are all strings, so every known
        /// child goes to SetAzureSubscriptionString.
        /// </summary>
        private static void ReadAzureSubscription(XmlReader reader, AzureSubscription target, string endElementName = "AzureSubscription")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            Boolean done = false;
            bool advanced = false;
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        ConnectionLoaderPropertyType propertyType = LookUpPropertyType(s_azureSubscriptionProperties, reader.Name);
                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.String:
                                SetAzureSubscriptionString(target, reader);
                                break;
                            default:
                                LogUnknownSetting(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Bool children are read as text and converted by TextToBool, so the conversion rules
        /// belong to that helper.
        /// </summary>
        private static void SetWebCustomAutoFillHtmlItemBool(WebCustomAutoFillHtmlItem target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839179))
            {
                target.Prompt = TextToBool(value);
                return;
            }
        }
        /// <summary>
        /// Maps five string children onto the auto-fill item; unmatched names are consumed and
        /// discarded.
        /// </summary>
        private static void SetWebCustomAutoFillHtmlItemString(WebCustomAutoFillHtmlItem target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839192))
            {
                target.FormID = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839205))
            {
                target.HtmlControlID = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839232))
            {
                target.InputType = value;
                return;
            }
            // Uses the same lookup key as the Name check in SetAzureSubscriptionString, so both
            // types read their name from an identically named element.
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(750936))
            {
                target.Name = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(741509))
            {
                target.Value = value;
                return;
            }
        }
        /// <summary>
        /// Dispatches each child to the string or bool setter according to
        /// s_webCustomAutoFillHtmlItemProperties.
        /// </summary>
        private static void ReadWebCustomAutoFillHtmlItem(XmlReader reader, WebCustomAutoFillHtmlItem target, string endElementName = "WebCustomAutoFillHtmlItem")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            Boolean done = false;
            bool advanced = false;
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        ConnectionLoaderPropertyType propertyType = LookUpPropertyType(s_webCustomAutoFillHtmlItemProperties, reader.Name);
                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.String:
                                SetWebCustomAutoFillHtmlItemString(target, reader);
                                break;
                            case ConnectionLoaderPropertyType.Bool:
                                SetWebCustomAutoFillHtmlItemBool(target, reader);
                                break;
                            default:
                                LogUnknownSetting(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Only one bool child is recognised; the text is converted with TextToBool.
        /// </summary>
        private static void SetPasswordListItemBool(PasswordListItem target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839251))
            {
                target.Expire = TextToBool(value);
                return;
            }
        }
        /// <summary>
        /// The text is converted with TextToInt; how malformed or overflowing numbers are handled
        /// is up to that helper.
        /// </summary>
        private static void SetPasswordListItemInt(PasswordListItem target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(775697))
            {
                target.SortPriority = TextToInt(value);
                return;
            }
        }
        /// <summary>
        /// The expiration date is stored as raw text in ExpirationDateTimeString and is not parsed
        /// here.
        /// </summary>
        private static void SetPasswordListItemString(PasswordListItem target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(750945))
            {
                target.Description = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(777477))
            {
                target.Domain = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839264))
            {
                target.ExpirationDateTimeString = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401))
            {
                target.Host = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839301))
            {
                target.Id = value;
                return;
            }
            // Uses the same lookup key as the SafePassword check in SetPasswordHistoryString.
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851))
            {
                target.SafePassword = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839306))
            {
                target.User = value;
                return;
            }
        }
        /// <summary>
        /// Unlike the other setters, this reads a list of values with ReadStringList instead of a
        /// single text content.
        /// </summary>
        private static void SetPasswordListItemStringArray(PasswordListItem target, XmlReader reader)
        {
            String elementName = reader.Name;
            // The list is read before the name test, so an unmatched list element is still
            // consumed and its values dropped.
            String[] values = ReadStringList(reader);
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839315))
            {
                target.Roles = values;
                return;
            }
        }
        /// <summary>
        /// This is the only reader here with four value kinds, including a string list that needs
        /// different reader handling.
        /// </summary>
        private static void ReadPasswordListItem(XmlReader reader, PasswordListItem target, string endElementName = "PasswordListItem")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            Boolean done = false;
            bool advanced = false;
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        ConnectionLoaderPropertyType propertyType = LookUpPropertyType(s_passwordListItemProperties, reader.Name);
                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                SetPasswordListItemBool(target, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                SetPasswordListItemInt(target, reader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                SetPasswordListItemString(target, reader);
                                break;
                            case ConnectionLoaderPropertyType.StringArray:
                                SetPasswordListItemStringArray(target, reader);
                                // Unlike the single-value setters, the list read is not treated as
                                // having moved the reader past the element, so advanced is cleared
                                // and the loop calls Read before it examines another node.
                                advanced = false;
                                break;
                            default:
                                LogUnknownSetting(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Converts the text to DataEntryConnectionType through TextToEnum.
        /// </summary>
        private static void SetDataEntryConnectionTypeInfoEnum(DataEntryConnectionTypeInfo target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839326))
            {
                target.DataEntryConnectionType = TextToEnum<DataEntryConnectionType>(value);
                return;
            }
        }
        /// <summary>
        /// Two string children; whatever SafeData and SubConnectionType contain is stored exactly
        /// as read.
        /// </summary>
        private static void SetDataEntryConnectionTypeInfoString(DataEntryConnectionTypeInfo target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839373))
            {
                target.SafeData = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839390))
            {
                target.SubConnectionType = value;
                return;
            }
        }
        /// <summary>
        /// Dispatches to the string or enum setter according to
        /// s_dataEntryConnectionTypeInfoProperties.
        /// </summary>
        private static void ReadDataEntryConnectionTypeInfo(XmlReader reader, DataEntryConnectionTypeInfo target, string endElementName = "DataEntryConnectionTypeInfo")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            Boolean done = false;
            bool advanced = false;
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        ConnectionLoaderPropertyType propertyType = LookUpPropertyType(s_dataEntryConnectionTypeInfoProperties, reader.Name);
                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.String:
                                SetDataEntryConnectionTypeInfoString(target, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                SetDataEntryConnectionTypeInfoEnum(target, reader);
                                break;
                            default:
                                LogUnknownSetting(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Converts the text to DataReportParamDataType through TextToEnum.
        /// </summary>
        private static void SetDataReportParameterEnum(DataReportParameter target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839425))
            {
                target.ParameterDataType = TextToEnum<DataReportParamDataType>(value);
                return;
            }
        }
        /// <summary>
        /// The parameter number is parsed with TextToInt.
        /// </summary>
        private static void SetDataReportParameterInt(DataReportParameter target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839460))
            {
                target.ParameterNumber = TextToInt(value);
                return;
            }
        }
        /// <summary>
        /// Three string children; the default value is stored as read in SafeParamDefault.
        /// </summary>
        private static void SetDataReportParameterString(DataReportParameter target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839491))
            {
                target.ParameterLabel = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839520))
            {
                target.ParameterName = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839547))
            {
                target.SafeParamDefault = value;
                return;
            }
        }
        /// <summary>
        /// Reads a report parameter whose children are string, int or enum, each kind going to its
        /// own setter.
        /// </summary>
        private static void ReadDataReportParameter(XmlReader reader, DataReportParameter target, string endElementName = "DataReportParameter")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            Boolean done = false;
            bool advanced = false;
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        ConnectionLoaderPropertyType propertyType = LookUpPropertyType(s_dataReportParameterProperties, reader.Name);
                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.String:
                                SetDataReportParameterString(target, reader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                SetDataReportParameterInt(target, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                SetDataReportParameterEnum(target, reader);
                                break;
                            default:
                                LogUnknownSetting(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The modification date is kept as text in ModifiedDateTimeString, and each recognised
        /// child is assigned exactly as read.
        /// </summary>
        private static void SetPasswordHistoryString(PasswordHistory target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839580))
            {
                target.ItemID = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839593))
            {
                target.LoggedModifiedBy = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839626))
            {
                target.ModifiedBy = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839647))
            {
                target.ModifiedDateTimeString = value;
                return;
            }
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851))
            {
                target.SafePassword = value;
                return;
            }
        }
        /// <summary>
        /// All recognised history children are strings, so the only two outcomes are the string
        /// setter or log and skip.
        /// </summary>
        private static void ReadPasswordHistory(XmlReader reader, PasswordHistory target, string endElementName = "PasswordHistory")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            Boolean done = false;
            bool advanced = false;
            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        ConnectionLoaderPropertyType propertyType = LookUpPropertyType(s_passwordHistoryProperties, reader.Name);
                        switch (propertyType)
                        {
                            case ConnectionLoaderPropertyType.String:
                                SetPasswordHistoryString(target, reader);
                                break;
                            default:
                                LogUnknownSetting(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            done = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an array of play-list items from the children of the current element; it returns
        /// as soon as it reaches an end tag.
        /// </summary>
        private static ConnectionPlayListItem[] ReadConnectionPlayListItems(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                // A self-closing list has no children and no end tag, so an empty array is
                // returned without reading further.
                return new ConnectionPlayListItem[0];
            }
            List<ConnectionPlayListItem> items = new List<ConnectionPlayListItem>();
            // No advanced flag is kept here, so after each item read the next Read moves on from
            // wherever ReadConnectionPlayListItem left the reader.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Every child element becomes an item whatever its name; names are not
                        // checked at this level.
                        ConnectionPlayListItem item = new ConnectionPlayListItem();
                        // The lookup result is passed as the end element name, so the item reader
                        // stops on that tag instead of its own default.
                        ReadConnectionPlayListItem(reader, item, A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839680));
                        items.Add(item);
                        break;
                    case XmlNodeType.EndElement:
                        // The first end tag met at this level is treated as the close of the list,
                        // and the items gathered so far are returned.
                        return items.ToArray();
                }
            }
            // Reached only if the input ends before any closing tag, and returns whatever items
            // were read.
            return items.ToArray();
        }

        /// <summary>
        /// The image is stored in the XML as Base64 text and decoded into bytes by Base64ToBytes.
        /// </summary>
        private static void SetConnectionPlayListImage(ConnectionPlayList target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(774746))
            {
                target.Image = Base64ToBytes(value);
                return;
            }
        }
        /// <summary>
        /// Converts the text to MacroExecutionMode through TextToEnum.
        /// </summary>
        private static void SetConnectionPlayListEnum(ConnectionPlayList target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(839725))
            {
                target.MacroExecutionMode = TextToEnum<MacroExecutionMode>(value);
                return;
            }
        }
        /// <summary>
        /// The wait time is parsed with TextToInt; no unit or range is checked here.
        /// </summary>
        private static void SetConnectionPlayListInt(ConnectionPlayList target, XmlReader reader)
        {
            String elementName = reader.Name;
            String value = reader.ReadElementContentAsString();
            if (elementName == A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829220))
            {
                target.WaitTime = TextToInt(value);
                return;
            }
        }
    }
}
