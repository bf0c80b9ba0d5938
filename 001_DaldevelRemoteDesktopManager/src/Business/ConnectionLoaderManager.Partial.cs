/*
 * Reads DataEntryConnection, DataReportConnection and DeskRollConnection settings from an
 * XmlReader into existing objects, one child element at a time. Each connection loader walks the
 * children of its start element, asks GetPropertyType what kind of value a child's name maps to in
 * that type's property table, and passes the reader to a typed helper. The helper compares the
 * element name with strings looked up in StringTable.Strings and assigns the parsed value to the
 * matching property. Complex properties are handed to collection loaders that build arrays from
 * repeated child elements. All of these share one forward-only reader, so each helper must leave
 * it exactly where the calling loop expects, which the advanced flag tracks.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Android.Util;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        #region Private Methods

        /// <summary>
        /// Handles dates that may be absent: an empty element, whether written as &lt;X/&gt; or
        /// &lt;X&gt;&lt;/X&gt;, reads as an empty string and clears the property to null instead of
        /// being passed to ParseDateTime.
        /// </summary>
        private static void LoadDataEntryConnectionNullableDateTimeProperty(DataEntryConnection connection, XmlReader reader)
        {
            // The name must be captured before reading, because ReadElementContentAsString moves
            // the reader past the end tag and reader.Name then refers to the following node.
            string propertyName = reader.Name;
            // The content is read before any name is matched, so the element is consumed even when
            // no branch matches; LoadDataEntryConnection depends on that when it sets advanced to
            // true.
            string value = reader.ReadElementContentAsString();

            if (propertyName == StringTable.Strings.Get(801676))
            {
                if (String.IsNullOrEmpty(value))
                {
                    connection.SoftwareExpiration = null;
                }
                else
                {
                    connection.SoftwareExpiration = ParseDateTime(value);
                }

                return;
            }

            if (propertyName == StringTable.Strings.Get(801713))
            {
                if (String.IsNullOrEmpty(value))
                {
                    connection.SoftwarePurchase = null;
                }
                else
                {
                    connection.SoftwarePurchase = ParseDateTime(value);
                }

                return;
            }
        }

        /// <summary>
        /// Unlike the simple helpers, this one does not consume its element itself; the collection
        /// loader it calls returns with the reader on an end element, which the caller's next Read
        /// moves past.
        /// </summary>
        private static void LoadDataEntryConnectionComplexProperty(DataEntryConnection connection, XmlReader reader)
        {
            // A self-closing element has no children or end tag, so nothing is assigned and the
            // reader stays on the start element; the caller's next Read steps over it.
            if (reader.IsEmptyElement)
            {
                return;
            }

            // When the name matches neither branch, the reader is left on the start element and
            // the caller's next Read moves into its children.
            string propertyName = reader.Name;

            if (propertyName == StringTable.Strings.Get(801746))
            {
                connection.ConnectionTypeInfos = LoadConnectionTypeInfos(reader);
                return;
            }

            if (propertyName == StringTable.Strings.Get(784024))
            {
                connection.CustomAutoFillHtmlItems = LoadCustomAutoFillHtmlItems(reader);
                return;
            }
        }

        /// <summary>
        /// Fills an existing DataEntryConnection from the children of the current element and stops
        /// at the end tag named by endElementName, which lets the same routine read the type under
        /// another element name.
        /// </summary>
        private static void LoadDataEntryConnection(XmlReader reader, DataEntryConnection connection, string endElementName = "DataEntryConnection")
        {
            // A self-closing element has no matching end tag, so the loop below would read past it
            // into the following content; returning here leaves the reader on the empty element.
            if (reader.IsEmptyElement)
            {
                return;
            }

            Boolean isDone = false;
            // Set to true when the previous step has already moved the reader onto the next node,
            // so that the loop condition skips reader.Read() and does not pass over that node.
            bool advanced = false;
            while (!isDone && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Simple helpers read the whole element with ReadElementContentAsString,
                        // and Skip moves past an unknown element; both leave the reader on the
                        // next sibling already.
                        advanced = true;
                        switch (GetPropertyType(s_dataEntryConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                LoadDataEntryConnectionBoolProperty(connection, reader);
                                break;

                            case ConnectionLoaderPropertyType.DateTime:
                                LoadDataEntryConnectionDateTimeProperty(connection, reader);
                                break;

                            case ConnectionLoaderPropertyType.Enum:
                                LoadDataEntryConnectionEnumProperty(connection, reader);
                                break;

                            case ConnectionLoaderPropertyType.Int:
                                LoadDataEntryConnectionIntProperty(connection, reader);
                                break;

                            case ConnectionLoaderPropertyType.NullableDateTime:
                                LoadDataEntryConnectionNullableDateTimeProperty(connection, reader);
                                break;

                            // Complex helpers leave the reader on an end element, or on a
                            // self-closing start element, so advanced is reset and Read is called
                            // to step past it.
                            case ConnectionLoaderPropertyType.Complex:
                                LoadDataEntryConnectionComplexProperty(connection, reader);
                                advanced = false;
                                break;

                            case ConnectionLoaderPropertyType.String:
                                LoadDataEntryConnectionStringProperty(connection, reader);
                                break;

                            // An unknown element is logged and skipped with all of its children,
                            // so a child of a newer or different format does not stop the load.
                            default:
                                LogUnknownProperty(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;

                    // End tags with other names, such as one left behind by a complex helper, are
                    // ignored; only the end tag named by endElementName finishes the loop.
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                        {
                            isDone = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an array with one parameter per child element, where each child is read by
        /// LoadDataReportParameter until its end tag, named by the string passed to it, is reached.
        /// </summary>
        private static DataReportParameter[] LoadDataReportParameters(XmlReader reader)
        {
            // An empty collection element yields an empty array, never null, and leaves the reader
            // on that element.
            if (reader.IsEmptyElement)
            {
                return new DataReportParameter[0];
            }

            List<DataReportParameter> parameters = new List<DataReportParameter>();
            // The first EndElement this loop sees returns the list, so each child loader must
            // leave the reader at or past its own end tag; otherwise the collection would end
            // early.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        DataReportParameter parameter = new DataReportParameter();
                        LoadDataReportParameter(reader, parameter, StringTable.Strings.Get(801785));
                        parameters.Add(parameter);
                        break;

                    case XmlNodeType.EndElement:
                        // The reader is left on this end element; LoadDataReportConnection resets
                        // advanced after a complex property so that its next Read moves past it.
                        return parameters.ToArray();
                }
            }

            // Reached only when the reader runs out of input before an end element; whatever was
            // collected up to then is returned.
            return parameters.ToArray();
        }

        /// <summary>
        /// The reader is on a start element whose name GetPropertyType listed as Bool; the text is
        /// read and the element consumed first, then handed to ParseBool for the property whose key
        /// matches.
        /// </summary>
        private static void LoadDataReportConnectionBoolProperty(DataReportConnection connection, XmlReader reader)
        {
            string propertyName = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (propertyName == StringTable.Strings.Get(801824))
            {
                connection.FitColumnsToContent = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(801863))
            {
                connection.ShowParametersInReportHeader = ParseBool(value);
                return;
            }
        }

        /// <summary>
        /// Each match parses the element text with ParseEnum into the property's own enum type,
        /// ConnectionStringDataProviderType or ConnectionStringDataSourceType.
        /// </summary>
        private static void LoadDataReportConnectionEnumProperty(DataReportConnection connection, XmlReader reader)
        {
            string propertyName = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (propertyName == StringTable.Strings.Get(788467))
            {
                connection.DataProviderType = ParseEnum<ConnectionStringDataProviderType>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(788500))
            {
                connection.DataSourceType = ParseEnum<ConnectionStringDataSourceType>(value);
                return;
            }
        }

        /// <summary>
        /// String values are assigned exactly as read, with no parsing; an empty element sets the
        /// property to an empty string rather than null.
        /// </summary>
        private static void LoadDataReportConnectionStringProperty(DataReportConnection connection, XmlReader reader)
        {
            string propertyName = reader.Name;
            // Reading before matching means an element whose name matches none of the branches
            // below is still consumed and its value dropped.
            string value = reader.ReadElementContentAsString();

            if (propertyName == StringTable.Strings.Get(777477))
            {
                connection.Domain = value;
                return;
            }

            if (propertyName == StringTable.Strings.Get(770401))
            {
                connection.Host = value;
                return;
            }

            if (propertyName == StringTable.Strings.Get(801920))
            {
                connection.Query = value;
                return;
            }

            if (propertyName == StringTable.Strings.Get(793828))
            {
                connection.SafeConnectionString = value;
                return;
            }

            if (propertyName == StringTable.Strings.Get(779851))
            {
                connection.SafePassword = value;
                return;
            }

            if (propertyName == StringTable.Strings.Get(777388))
            {
                connection.Url = value;
                return;
            }

            if (propertyName == StringTable.Strings.Get(24124))
            {
                connection.UserName = value;
                return;
            }
        }

        /// <summary>
        /// Reads the report parameter list when the element name matches; an empty element keeps
        /// whatever DataReportParameters held before.
        /// </summary>
        private static void LoadDataReportConnectionComplexProperty(DataReportConnection connection, XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            if (reader.Name == StringTable.Strings.Get(801931))
            {
                connection.DataReportParameters = LoadDataReportParameters(reader);
                return;
            }
        }

        /// <summary>
        /// Follows the same loop as LoadDataEntryConnection, with a smaller set of property kinds:
        /// Bool, Enum, Complex and String, with any other kind logged and skipped.
        /// </summary>
        private static void LoadDataReportConnection(XmlReader reader, DataReportConnection connection, string endElementName = "DataReportConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            Boolean isDone = false;
            bool advanced = false;
            // With advanced true the current node is processed without another Read; the loop ends
            // at the matching end tag or when Read returns false at the end of the input.
            while (!isDone && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (GetPropertyType(s_dataReportConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                LoadDataReportConnectionBoolProperty(connection, reader);
                                break;

                            case ConnectionLoaderPropertyType.Enum:
                                LoadDataReportConnectionEnumProperty(connection, reader);
                                break;

                            case ConnectionLoaderPropertyType.Complex:
                                LoadDataReportConnectionComplexProperty(connection, reader);
                                // LoadDataReportParameters returns with the reader on the
                                // collection's end element, so the loop must call Read again to
                                // move past it.
                                advanced = false;
                                break;

                            case ConnectionLoaderPropertyType.String:
                                LoadDataReportConnectionStringProperty(connection, reader);
                                break;

                            default:
                                LogUnknownProperty(reader.Name);
                                // Skip leaves the reader on the next node after the unknown
                                // element, which is why advanced stays true here.
                                reader.Skip();
                                break;
                        }
                        break;

                    case XmlNodeType.EndElement:
                        // Nested end tags from complex properties are passed over; only the named
                        // end tag closes the connection.
                        if (reader.Name == endElementName)
                        {
                            isDone = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Same pattern as LoadDataReportParameters: each child element becomes one item read by
        /// LoadWebCustomAutoFillHtmlItem until its named end tag, and the first end element seen at
        /// this level ends the list.
        /// </summary>
        private static WebCustomAutoFillHtmlItem[] LoadWebCustomAutoFillHtmlItems(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                // An empty element produces an empty array, so callers get a non-null result.
                return new WebCustomAutoFillHtmlItem[0];
            }

            List<WebCustomAutoFillHtmlItem> items = new List<WebCustomAutoFillHtmlItem>();
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        WebCustomAutoFillHtmlItem item = new WebCustomAutoFillHtmlItem();
                        LoadWebCustomAutoFillHtmlItem(reader, item, StringTable.Strings.Get(781356));
                        items.Add(item);
                        break;

                    case XmlNodeType.EndElement:
                        // Returns with the reader still on this end element, leaving the step past
                        // it to the caller.
                        return items.ToArray();
                }
            }

            return items.ToArray();
        }

        /// <summary>
        /// Maps each Bool-typed element of a DeskRollConnection to its flag by comparing the name
        /// with StringTable keys in turn; the first match assigns and returns, so at most one
        /// property is set per element.
        /// </summary>
        private static void LoadDeskRollConnectionBoolProperty(DeskRollConnection connection, XmlReader reader)
        {
            string propertyName = reader.Name;
            // The element is consumed here whether or not a branch matches, which keeps the reader
            // where the caller's advanced flag assumes it is.
            string value = reader.ReadElementContentAsString();

            if (propertyName == StringTable.Strings.Get(781450))
            {
                connection.AlwaysLaunchOnProtocolRequest = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781509))
            {
                connection.AutoFillLogin = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781536))
            {
                connection.AutomaticRefresh = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781569))
            {
                connection.AutoSubmit = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781590))
            {
                connection.DisableAutomation = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781625))
            {
                connection.DisableAutoSubmit = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781660))
            {
                connection.EnableKeyboardShortcuts = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781707))
            {
                connection.EnableWebBrowserExtension = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781758))
            {
                connection.Force32Bit = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781779))
            {
                connection.ForceHttps = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781800))
            {
                connection.IgnoreCertificateAuthentication = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781863))
            {
                connection.IgnoreCertificateErrors = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781910))
            {
                connection.NoMerge = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781925))
            {
                connection.PrivateSession = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781954))
            {
                connection.PromptForCredentials = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(781995))
            {
                connection.ProxyPromptForCredentials = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782046))
            {
                connection.ScriptErrorsSuppressed = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782091))
            {
                connection.ShowFavicon = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782114))
            {
                connection.ShowToolbar = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782137))
            {
                connection.ShowUrl = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782152))
            {
                connection.SubmitWithoutUserName = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782195))
            {
                connection.UrlEncodeBasicAuthentication = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782252))
            {
                connection.UseBasicAuthentication = ParseBool(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782297))
            {
                connection.UseRegularExpression = ParseBool(value);
                return;
            }
        }

        /// <summary>
        /// Enum-typed elements are parsed into the enum type of the property they set; for example
        /// UseLegacyClick is parsed as DefaultBoolean, not as a bool.
        /// </summary>
        private static void LoadDeskRollConnectionEnumProperty(DeskRollConnection connection, XmlReader reader)
        {
            string propertyName = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (propertyName == StringTable.Strings.Get(801972))
            {
                connection.ConnectMode = ParseEnum<DeskRollConnectMode>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782390))
            {
                connection.AuthenticationMode = ParseEnum<WebBrowserAuthenticationMode>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782427))
            {
                connection.BrowserExtensionLinkerCompareType = ParseEnum<BrowserExtensionLinkerCompareType>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782494))
            {
                connection.ChromeProxyType = ParseEnum<ChromeProxyType>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782525))
            {
                connection.MozillaManualProxyConfigurationProxyType = ParseEnum<MozillaManualProxyConfigurationProxyType>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782606))
            {
                connection.MozillaProxyType = ParseEnum<MozillaNetworkProxyType>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782639))
            {
                connection.OTPCodeSize = ParseEnum<OTPCodeSize>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782662))
            {
                connection.OTPHashAlgorithm = ParseEnum<OTPHashAlgorithm>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782695))
            {
                connection.ProxyCredentialSource = ParseEnum<CredentialSourceMode>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782738))
            {
                connection.TabPageMode = ParseEnum<WebTabPageMode>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782761))
            {
                connection.UseLegacyClick = ParseEnum<DefaultBoolean>(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782790))
            {
                connection.WebBrowserSubApplication = ParseEnum<WebBrowserSubApplication>(value);
                return;
            }
        }

        /// <summary>
        /// Int-typed elements such as refresh times, proxy port and zoom factor are converted with
        /// ParseInt and assigned as they are, with no range check applied here.
        /// </summary>
        private static void LoadDeskRollConnectionIntProperty(DeskRollConnection connection, XmlReader reader)
        {
            string propertyName = reader.Name;
            // As in the other simple helpers, the whole element is read before matching, so the
            // reader moves on to the next sibling even when no name matches.
            string value = reader.ReadElementContentAsString();

            if (propertyName == StringTable.Strings.Get(782839))
            {
                connection.AutomaticRefreshTime = ParseInt(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782880))
            {
                connection.DelayedRefreshTime = ParseInt(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782917))
            {
                connection.OTPTimeStep = ParseInt(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782940))
            {
                connection.ProxyPort = ParseInt(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782959))
            {
                connection.ResubmitTimeout = ParseInt(value);
                return;
            }

            if (propertyName == StringTable.Strings.Get(782990))
            {
                connection.ZoomFactor = ParseInt(value);
                return;
            }
        }

        #endregion
    }
}
