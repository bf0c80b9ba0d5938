/*
 * Reads connection settings from an XML stream into connection objects through a forward-only
 * XmlReader. The per-type loops for credentials, DameWare and customer elements walk the children
 * of their element, map each child name to a property kind through a lookup table, and hand the
 * reader to a typed handler that consumes the child and sets one property. Because those handlers
 * leave the reader already on the following node, the loops track an `advanced` flag so they do
 * not call Read a second time and lose a sibling. The array builders collect repeated child
 * elements into arrays until they meet an end tag. Child names the tables do not know are passed
 * to raiseMessageLogger and skipped with their whole subtree.
 */
using Daldevel.RemoteDesktopManager.Business.Tunnels;
using System;
using System.Collections.Generic;
using System.Xml;
using Daldevel.RemoteDesktopManager.Business.Logs;
using Daldevel.RemoteDesktopManager.Business.Logs.runtime;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        #region Load From XML

        /// <summary>
        /// Handles the credential children classed as Complex; only the PasswordList name is acted
        /// on, and its list is built by BuildPasswordList. For any other name nothing is consumed,
        /// and the reader stays on the element for the caller to move on from.
        /// </summary>
        private static void LoadCredentialsProperty(CredentialsConnection connectionCustom, XmlReader xmlReader)
        {
            // An empty element such as <PasswordList /> has no content to read; returning leaves
            // the reader on it, and the caller's next Read steps past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            if (xmlReader.Name == DataDefinition.ConnectionDataEntry.PasswordList)
            {
                connectionCustom.PasswordList = BuildPasswordList(xmlReader);
            } 
        }

        /// <summary>
        /// Expects the reader to sit on the opening tag of the credentials element. It reads
        /// children until it meets an end tag named elementName, or until the stream ends. Each
        /// known child updates connectionCredentials through the general typed loaders.
        /// </summary>
        private static void LoadCredentialsConnection(XmlReader xmlReader, CredentialsConnection connectionCredentials, string elementName = "CredentialsConnection")
        {
            // A self-closing element has no children and no separate end tag, so looping here
            // would read on into the nodes that follow it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // exitLoop is set once the matching end tag is seen. advanced records that a handler
            // has already moved the reader onto the next node.
            bool exitLoop = false;
            bool advanced = false;

            // Read is called only when the reader has not been moved already. For example, with
            // <A>1</A><B>2</B>, reading A's content leaves the reader on <B>. Another Read would
            // step into B's text, and B would never be loaded.
            while (!exitLoop && (advanced || xmlReader.Read()))
            {
                advanced = false;
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        // This is set before dispatch because the typed loaders and Skip each
                        // consume the whole child element. Only the Complex branch sets it back.
                        advanced = true;
                        // The property kind comes from the element name looked up in
                        // s_credentialsConnectionProperties. A name that maps to none of the
                        // listed kinds falls to the default branch.
                        switch (ConnectionLoaderManager.GetPropertyType(ConnectionLoaderManager.s_credentialsConnectionProperties, xmlReader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ConnectionLoaderManager.LoadGeneralBoolProperty(connectionCredentials, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.Decimal:
                                ConnectionLoaderManager.LoadGeneralDecimalProperty(connectionCredentials, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.Long:
                                ConnectionLoaderManager.LoadGeneralLongProperty(connectionCredentials, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ConnectionLoaderManager.LoadGeneralEnumProperty(connectionCredentials, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ConnectionLoaderManager.LoadGeneralIntProperty(connectionCredentials, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.Complex:
                                ConnectionLoaderManager.LoadCredentialsProperty(connectionCredentials, xmlReader);
                                // LoadCredentialsProperty may leave the reader on the element
                                // itself, for an empty or unmatched one, or wherever
                                // BuildPasswordList stops. Forcing a Read here makes the loop move
                                // on instead of handling the same node again.
                                advanced = false;
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ConnectionLoaderManager.LoadGeneralStringProperty(connectionCredentials, xmlReader);
                                break;
                            default:
                                // The unknown name is reported first, and then Skip moves past the
                                // element and all its descendants to the next sibling, so the
                                // reader has already advanced.
                                ConnectionLoaderManager.raiseMessageLogger(xmlReader.Name);
                                xmlReader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        // End tags of nested children with other names fall through, and the loop
                        // keeps reading. Only the end tag named elementName stops it.
                        if (xmlReader.Name == elementName)
                        {
                            exitLoop = true;
                        }
                        break;
                }
            }


            return;
        }

        /// <summary>
        /// Handles the DameWare children classed as Bool. The name is saved before the content is
        /// read, because ReadElementContentAsString moves the reader past the end tag, and Name
        /// then refers to the next node. An unmatched name still has its content consumed, and the
        /// value is dropped.
        /// </summary>
        private static void LoadDameWareProperty(DamewareConnection connectionDameWare, XmlReader xmlReader)
        {
            string currentNode = xmlReader.Name;
            // This consumes the element through its end tag. That is why the caller does not call
            // Read again after this handler.
            string nodeContent = xmlReader.ReadElementContentAsString();

            if (currentNode == DataDefinition.ConnectionDataEntry.AutoCloseOnDisconnect)
            {
                connectionDameWare.AutoCloseOnDisconnect = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.ByPassMRCHostEntry)
            {
                connectionDameWare.ByPassMRCHostEntry = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.UseMirrorDriver)
            {
                connectionDameWare.UseMirrorDriver = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.UseRDPProtocol)
            {
                connectionDameWare.UseRDPProtocol = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.UseVNCViewer)
            {
                connectionDameWare.UseVNCViewer = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }

        }

        /// <summary>
        /// Handles the DameWare children classed as Enum. Only AuthentificationMode is set, and its
        /// text is turned into DamewareAuthentificationMode by ConvertStringToEnum.
        /// </summary>
        private static void LoadDameWareEnumProperty(DamewareConnection connectionDameWare, XmlReader xmlReader)
        {
            string currentNode = xmlReader.Name;
            string nodeContent = xmlReader.ReadElementContentAsString();

            if (currentNode == DataDefinition.ConnectionDataEntry.AuthentificationMode)
            {
                connectionDameWare.AuthentificationMode = ConnectionLoaderManager.ConvertStringToEnum<DamewareAuthentificationMode>(nodeContent);
            }
        }

        /// <summary>
        /// Handles the DameWare children classed as Int. Only Port is set, through
        /// ConvertStringToInt. The element is consumed whether or not the name matches.
        /// </summary>
        private static void LoadDameWareIntProperty(DamewareConnection connectionDameWare, XmlReader xmlReader)
        {
            string currentNode = xmlReader.Name;
            string nodeContent = xmlReader.ReadElementContentAsString();

            if (currentNode == DataDefinition.ConnectionDataEntry.Port)
            {
                connectionDameWare.Port = ConnectionLoaderManager.ConvertStringToInt(nodeContent);
            }

        }

        /// <summary>
        /// Handles the DameWare children classed as String and stores each text value exactly as
        /// read, with no conversion. SafePassword and SafeSharedSecret are therefore assigned in
        /// the form they have in the file.
        /// </summary>
        private static void LoadDameWareStringProperty(DamewareConnection connectionDameWare, XmlReader xmlReader)
        {
            string currentNode = xmlReader.Name;
            string nodeContent = xmlReader.ReadElementContentAsString();

            if (currentNode == DataDefinition.ConnectionDataEntry.Domain)
            {
                connectionDameWare.Domain = nodeContent;
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.Host)
            {
                connectionDameWare.Host = nodeContent;
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.SafePassword)
            {
                connectionDameWare.SafePassword = nodeContent;
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.SafeSharedSecret)
            {
                connectionDameWare.SafeSharedSecret = nodeContent;
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.UserName)
            {
                connectionDameWare.UserName = nodeContent;
            }
        }

        /// <summary>
        /// Uses the same reading loop as LoadCredentialsConnection, but with no Complex kind. Every
        /// branch of the inner switch consumes the current child, so advanced stays true after any
        /// element.
        /// </summary>
        private static void LoadDameWareConnection(XmlReader xmlReader, DamewareConnection connectionDameWare, string elementName = "DamewareConnection")
        {
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            bool exitLoop = false;
            bool advanced = false;

            while (!exitLoop && (advanced || xmlReader.Read()))
            {
                advanced = false;
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        // The lookup uses s_damewareConnectionProperties, so a name known to
                        // another connection type is treated as unknown here.
                        switch (ConnectionLoaderManager.GetPropertyType(ConnectionLoaderManager.s_damewareConnectionProperties, xmlReader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ConnectionLoaderManager.LoadDameWareProperty(connectionDameWare, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ConnectionLoaderManager.LoadDameWareEnumProperty(connectionDameWare, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.Int:
                                ConnectionLoaderManager.LoadDameWareIntProperty(connectionDameWare, xmlReader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ConnectionLoaderManager.LoadDameWareStringProperty(connectionDameWare, xmlReader);
                                break;
                            default:
                                ConnectionLoaderManager.raiseMessageLogger(xmlReader.Name);
                                xmlReader.Skip();
                                break;
                        }
                        // This continue goes to the next pass of the while loop. There is nothing
                        // after the switch, so it acts the same as break would.
                        continue;
                    case XmlNodeType.EndElement:
                        if (xmlReader.Name == elementName)
                        {
                            exitLoop = true;
                        }
                        // Text, whitespace and comment nodes match no case. They also leave
                        // advanced false, so the next pass reads past them.
                        continue;
                }
            }
        }

        /// <summary>
        /// Reads a customer connection element with the same loop shape. Every child element is
        /// reported to raiseMessageLogger and skipped whatever kind the lookup returns, so
        /// connectionCustom is left unchanged.
        /// </summary>
        private static void LoadCustomerConnection(XmlReader xmlReader, CustomerConnection connectionCustom, string elementName = "CustomerConnection")
        {
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            bool exitLoop = false;
            bool advanced = false;

            while (!exitLoop && (advanced || xmlReader.Read()))
            {
                advanced = false;
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        // The kind looked up here is not used by any later step in this branch.
                        ConnectionLoaderPropertyType connectionProperty = ConnectionLoaderManager.GetPropertyType(ConnectionLoaderManager.s_customerConnectionProperties, xmlReader.Name);
                        ConnectionLoaderManager.raiseMessageLogger(xmlReader.Name);
                        xmlReader.Skip();
                        // Skip has already moved the reader to the node after the child, so the
                        // next pass must not call Read again.
                        advanced = true;
                        continue;
                    case XmlNodeType.EndElement:
                        if (xmlReader.Name == elementName)
                        {
                            exitLoop = true;
                        }
                        continue;
                }
            }
        }

        /// <summary>
        /// Builds an array with one DataEntryConnectionTypeInfo for each child element of the
        /// current element. A self-closing parent gives an empty array rather than null.
        /// </summary>
        private static DataEntryConnectionTypeInfo[] buildArrayOfConnectionInfo(XmlReader xmlReader)
        {
            if (xmlReader.IsEmptyElement)
            {
                return new DataEntryConnectionTypeInfo[0];
            }

            var connections = new List<DataEntryConnectionTypeInfo>();

            // Unlike the property loops, this loop always calls Read after a child has been
            // loaded. Each child load must therefore stop where one more Read lands on the next
            // child or on the parent's end tag.
            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        var connectionTypesInfo = new DataEntryConnectionTypeInfo();
                        // The ConnectionTypeInfo name is passed as the end tag at which
                        // LoadDataEntryConnection stops reading this child.
                        ConnectionLoaderManager.LoadDataEntryConnection(xmlReader, connectionTypesInfo, DataDefinition.ConnectionDataEntry.ConnectionTypeInfo);
                        connections.Add(connectionTypesInfo);
                        continue;
                    case XmlNodeType.EndElement:
                        // The first end tag this loop sees is taken as the parent's, and the items
                        // collected so far are returned. A parent with only whitespace inside
                        // returns an empty array here.
                        return connections.ToArray();
                }
            }

            // This is reached only if the stream ends before any end tag, and it returns whatever
            // was collected up to that point.
            return connections.ToArray();
        }

        /// <summary>
        /// Builds an array with one WebCustomAutoFillHtmlItem for each child element, in the same
        /// way as buildArrayOfConnectionInfo. Each item is filled by LoadWebCustomAutoFillHtmlItem,
        /// and a self-closing parent gives an empty array.
        /// </summary>
        private static WebCustomAutoFillHtmlItem[] BuildArrayOfCustomAutoFillItem(XmlReader xmlReader)
        {
            if (xmlReader.IsEmptyElement)
            {
                return new WebCustomAutoFillHtmlItem[0];
            }

            var customAutoFillItems = new List<WebCustomAutoFillHtmlItem>();

            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        var customAutoFillItem = new WebCustomAutoFillHtmlItem();
                        LoadWebCustomAutoFillHtmlItem(xmlReader, customAutoFillItem, DataDefinition.ConnectionDataEntry.WebCustomAutoFillHtmlItem);
                        customAutoFillItems.Add(customAutoFillItem);
                        continue;
                    case XmlNodeType.EndElement:
                        // The first end tag seen by this loop ends the list. With two items, for
                        // example, the loop returns an array of length 2 once the reader reaches
                        // the parent's closing tag.
                        return customAutoFillItems.ToArray();
                }
            }
            
            return customAutoFillItems.ToArray();
        }

        /// <summary>
        /// Every branch here converts the element text with ConvertStringToBool, so this handler
        /// sets the bool settings of a DataEntryConnection. As in the other handlers, the name is
        /// captured before the content is read. Content under an unmatched name is consumed and
        /// dropped.
        /// </summary>
        private static void LoadDataEntryStringProperty(DataEntryConnection connectionDataEntry, XmlReader xmlReader)
        {
            string currentNode = xmlReader.Name;
            string nodeContent = xmlReader.ReadElementContentAsString();

            if (currentNode == DataDefinition.ConnectionDataEntry.AutoFillLogin)
            {
                connectionDataEntry.AutoFillLogin = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.AutomaticRefresh)
            {
                connectionDataEntry.AutomaticRefresh = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.AutoSubmit)
            {
                connectionDataEntry.AutoSubmit = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.CreditCardHideSensitive)
            {
                connectionDataEntry.CreditCardHideSensitive = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.EmailIMAPSSL)
            {
                connectionDataEntry.EmailIMAPSSL = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.EmailPOP3SSL)
            {
                connectionDataEntry.EmailPOP3SSL = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.EmailSMIME)
            {
                connectionDataEntry.EmailSMIME = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.EmailSMTPRequiresAuthentication)
            {
                connectionDataEntry.EmailSMTPRequiresAuthentication = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.EmailSMTPSSL)
            {
                connectionDataEntry.EmailSMTPSSL = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.EmailSMTPUseSamesAsIncoming)
            {
                connectionDataEntry.EmailSMTPUseSamesAsIncoming = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.EnableWebBrowserExtension)
            {
                connectionDataEntry.EnableWebBrowserExtension = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.IgnoreCertificateAuthentication)
            {
                connectionDataEntry.IgnoreCertificateAuthentication = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.IgnoreCertificateErrors)
            {
                connectionDataEntry.IgnoreCertificateErrors = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.NoMerge)
            {
                connectionDataEntry.NoMerge = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.PasswordForAdministrator)
            {
                connectionDataEntry.PasswordForAdministrator = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.PrivateSession)
            {
                connectionDataEntry.PrivateSession = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.ScriptErrorsSuppressed)
            {
                connectionDataEntry.ScriptErrorsSuppressed = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.SecureNoteIsProtected)
            {
                connectionDataEntry.SecureNoteIsProtected = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.ShowFavicon)
            {
                connectionDataEntry.ShowFavicon = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.ShowToolbar)
            {
                connectionDataEntry.ShowToolbar = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.SoftwareIsAutomaticRenewal)
            {
                connectionDataEntry.SoftwareIsAutomaticRenewal = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.SoftwareIsSubscription)
            {
                connectionDataEntry.SoftwareIsSubscription = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.SubmitWithoutUserName)
            {
                connectionDataEntry.SubmitWithoutUserName = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.UrlEncodeBasicAuthentication)
            {
                connectionDataEntry.UrlEncodeBasicAuthentication = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.UrlUseRegularExpression)
            {
                connectionDataEntry.UrlUseRegularExpression = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.UseBasicAuthentication)
            {
                connectionDataEntry.UseBasicAuthentication = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.WebEnableWebBrowserExtension)
            {
                connectionDataEntry.WebEnableWebBrowserExtension = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.WebPasswordForAdministrator)
            {
                connectionDataEntry.WebPasswordForAdministrator = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
            else if (currentNode == DataDefinition.ConnectionDataEntry.WebUrlUseRegularExpression)
            {
                connectionDataEntry.WebUrlUseRegularExpression = ConnectionLoaderManager.ConvertStringToBool(nodeContent);
            }
        }

        /// <summary>
        /// Handles date-valued children; only PassportExpiration is set, through
        /// ConvertStringToDateTime. The element is consumed even when its name does not match.
        /// </summary>
        private static void LoadDataEntryDateTimeProperty(DataEntryConnection connectionDataEntry, XmlReader xmlReader)
        {
            string currentNode = xmlReader.Name;
            string nodeContent = xmlReader.ReadElementContentAsString();

            if (currentNode == DataDefinition.ConnectionDataEntry.PassportExpiration)
            {
                connectionDataEntry.PassportExpiration = ConnectionLoaderManager.ConvertStringToDateTime(nodeContent);
            }
        }
        #endregion
    }
}
