/*
 * Fills the properties of Google Cloud, Google Drive, GoToAssist and Group connection objects from
 * XML, as part of the partial ConnectionLoaderManager. The Google Cloud, Google Drive and
 * GoToAssist kinds each have a loop method that walks the children of the connection's element.
 * For each child it asks GetPropertyType, using that kind's property table, which value kind the
 * element holds, then passes the reader to a typed reader (Bool, Enum, Int or String). Each typed
 * reader takes the element name, consumes the element's text, and assigns it to the matching
 * property, through ToBool, ToEnum or ToInt where a conversion is needed. Because a typed reader
 * leaves the XmlReader on the node after the element, the loops skip their own Read call on the
 * next pass.
 */
using System;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Expects the reader on a start element; sets ProxyAuthentication or ProxyType from the
        /// element text via ToEnum, and returns with the reader past the element.
        /// </summary>
        private static void ReadGoogleCloudConnectionEnum(GoogleCloudConnection pGoogleCloudConnection, XmlReader pXmlReader)
        {
            // The name must be captured first, because ReadElementContentAsString moves the reader
            // past the end tag, after which Name belongs to the following node.
            string lName = pXmlReader.Name;
            // Consumes the element and returns its text content; an element that holds child
            // elements makes XmlReader throw here.
            string lValue = pXmlReader.ReadElementContentAsString();

            // A name not listed here assigns nothing, but its content has already been consumed,
            // so the element is dropped without a log entry.
            switch (lName)
            {
                case "ProxyAuthentication": pGoogleCloudConnection.ProxyAuthentication = ToEnum<ProxyAuthenticationType>(lValue); break;
                case "ProxyType": pGoogleCloudConnection.ProxyType = ToEnum<ProxyTunnelType>(lValue); break;
            }
        }

        /// <summary>
        /// Handles the two integer properties, ProxyPort and VerboseLevel, converting the text with
        /// ToInt.
        /// </summary>
        private static void ReadGoogleCloudConnectionInt(GoogleCloudConnection pGoogleCloudConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "ProxyPort": pGoogleCloudConnection.ProxyPort = ToInt(lValue); break;
                case "VerboseLevel": pGoogleCloudConnection.VerboseLevel = ToInt(lValue); break;
            }
        }

        /// <summary>
        /// String properties are assigned exactly as read, with no conversion; the Safe-prefixed
        /// values are stored in whatever form the XML holds them.
        /// </summary>
        private static void ReadGoogleCloudConnectionString(GoogleCloudConnection pGoogleCloudConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "CertificatePath": pGoogleCloudConnection.CertificatePath = lValue; break;
                case "Directory": pGoogleCloudConnection.Directory = lValue; break;
                case "HomeDirectory": pGoogleCloudConnection.HomeDirectory = lValue; break;
                case "LocalPath": pGoogleCloudConnection.LocalPath = lValue; break;
                case "LogPath": pGoogleCloudConnection.LogPath = lValue; break;
                case "ProxyCredentialConnectionID": pGoogleCloudConnection.ProxyCredentialConnectionID = lValue; break;
                case "ProxyDomain": pGoogleCloudConnection.ProxyDomain = lValue; break;
                case "ProxyHost": pGoogleCloudConnection.ProxyHost = lValue; break;
                case "ProxyUserName": pGoogleCloudConnection.ProxyUserName = lValue; break;
                case "SafePassword": pGoogleCloudConnection.SafePassword = lValue; break;
                case "SafeProxyPassword": pGoogleCloudConnection.SafeProxyPassword = lValue; break;
                case "SafeRefreshToken": pGoogleCloudConnection.SafeRefreshToken = lValue; break;
                case "SafeRefreshTokenAndroid": pGoogleCloudConnection.SafeRefreshTokenAndroid = lValue; break;
                case "UserName": pGoogleCloudConnection.UserName = lValue; break;
            }
        }

        /// <summary>
        /// Reads the children of a GoogleCloudConnection element into the given object; the caller
        /// must have the reader on the start tag, and on return the reader sits on the matching end
        /// tag or at end of input.
        /// </summary>
        private static void ReadGoogleCloudConnection(XmlReader reader, GoogleCloudConnection connection, string endElementName = "GoogleCloudConnection")
        {
            // A self-closing element has no children and no end tag, so the loop would read on
            // into the parent's content looking for an end tag that never comes.
            if (reader.IsEmptyElement)
            {
                return;
            }

            // Read values
            var rFlag = false;

            // Set after an element is handled, because the typed readers and Skip already leave
            // the reader on the next node; calling Read again would step over that node, possibly
            // the closing end tag itself.
            var lMoved = false;
            // Example: in <GoogleCloudConnection><UserName>u</UserName></GoogleCloudConnection>,
            // Read lands on UserName, the String reader consumes it and stops on the closing tag,
            // and with lMoved true the next pass sees that EndElement without reading, so the loop
            // ends.
            while (!rFlag && (lMoved || reader.Read()))
            {
                lMoved = false;
                switch (reader.NodeType)
                {
                case XmlNodeType.Element:
                    lMoved = true;
                    // GetPropertyType maps the element name to a value kind using
                    // s_googleCloudConnectionProperties; that table decides which typed reader
                    // receives the element.
                    switch (GetPropertyType(s_googleCloudConnectionProperties, reader.Name))
                    {
                        case ConnectionLoaderPropertyType.Bool: ReadGoogleCloudConnectionBool(connection, reader); break;
                        case ConnectionLoaderPropertyType.Enum: ReadGoogleCloudConnectionEnum(connection, reader); break;
                        case ConnectionLoaderPropertyType.Int: ReadGoogleCloudConnectionInt(connection, reader); break;
                        case ConnectionLoaderPropertyType.String: ReadGoogleCloudConnectionString(connection, reader); break;
                        // Names the table does not classify are logged and skipped; Skip moves
                        // past the whole element, children included, so lMoved stays valid for
                        // this case too.
                        default: LogConnectionLoaderError(reader.Name); reader.Skip(); break;
                    }
                    break;

                case XmlNodeType.EndElement:
                    // End tags with other names, such as a nested element's, are passed over; only
                    // the tag named endElementName, by default the connection's own element, stops
                    // the loop.
                    if (reader.Name == endElementName)
                    {
                        rFlag = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one of the Google Drive flag properties with ToBool; unlisted names are consumed
        /// and ignored.
        /// </summary>
        private static void ReadGoogleDriveConnectionBool(GoogleDriveConnection pGoogleDriveConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "AllowCopy": pGoogleDriveConnection.AllowCopy = ToBool(lValue); break;
                case "Anonymous": pGoogleDriveConnection.Anonymous = ToBool(lValue); break;
                case "AutoSubmit": pGoogleDriveConnection.AutoSubmit = ToBool(lValue); break;
                case "ClearCommandChannel": pGoogleDriveConnection.ClearCommandChannel = ToBool(lValue); break;
                case "CommandReplyLogEnabled": pGoogleDriveConnection.CommandReplyLogEnabled = ToBool(lValue); break;
                case "FirstSave": pGoogleDriveConnection.FirstSave = ToBool(lValue); break;
                case "LogToFile": pGoogleDriveConnection.LogToFile = ToBool(lValue); break;
                case "ProxyBypassOnLocal": pGoogleDriveConnection.ProxyBypassOnLocal = ToBool(lValue); break;
                case "ProxyUseCredentialRepository": pGoogleDriveConnection.ProxyUseCredentialRepository = ToBool(lValue); break;
                case "SecureTransfers": pGoogleDriveConnection.SecureTransfers = ToBool(lValue); break;
                case "SharedWithMe": pGoogleDriveConnection.SharedWithMe = ToBool(lValue); break;
                case "ShowFilesInTreeView": pGoogleDriveConnection.ShowFilesInTreeView = ToBool(lValue); break;
                case "ShowLocalFiles": pGoogleDriveConnection.ShowLocalFiles = ToBool(lValue); break;
                case "UseCredentialRepository": pGoogleDriveConnection.UseCredentialRepository = ToBool(lValue); break;
                case "UseMyAccountSettings": pGoogleDriveConnection.UseMyAccountSettings = ToBool(lValue); break;
                case "UseProxy": pGoogleDriveConnection.UseProxy = ToBool(lValue); break;
            }
        }

        /// <summary>
        /// Same enum handling as for Google Cloud, but applied to a GoogleDriveConnection.
        /// </summary>
        private static void ReadGoogleDriveConnectionEnum(GoogleDriveConnection pGoogleDriveConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "ProxyAuthentication": pGoogleDriveConnection.ProxyAuthentication = ToEnum<ProxyAuthenticationType>(lValue); break;
                case "ProxyType": pGoogleDriveConnection.ProxyType = ToEnum<ProxyTunnelType>(lValue); break;
            }
        }

        /// <summary>
        /// Converts ProxyPort and VerboseLevel with ToInt for a GoogleDriveConnection.
        /// </summary>
        private static void ReadGoogleDriveConnectionInt(GoogleDriveConnection pGoogleDriveConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "ProxyPort": pGoogleDriveConnection.ProxyPort = ToInt(lValue); break;
                case "VerboseLevel": pGoogleDriveConnection.VerboseLevel = ToInt(lValue); break;
            }
        }

        /// <summary>
        /// Assigns the Google Drive string properties exactly as read, including the Safe-prefixed
        /// values.
        /// </summary>
        private static void ReadGoogleDriveConnectionString(GoogleDriveConnection pGoogleDriveConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "CertificatePath": pGoogleDriveConnection.CertificatePath = lValue; break;
                case "Directory": pGoogleDriveConnection.Directory = lValue; break;
                case "HomeDirectory": pGoogleDriveConnection.HomeDirectory = lValue; break;
                case "LocalPath": pGoogleDriveConnection.LocalPath = lValue; break;
                case "LogPath": pGoogleDriveConnection.LogPath = lValue; break;
                case "ProxyCredentialConnectionID": pGoogleDriveConnection.ProxyCredentialConnectionID = lValue; break;
                case "ProxyDomain": pGoogleDriveConnection.ProxyDomain = lValue; break;
                case "ProxyHost": pGoogleDriveConnection.ProxyHost = lValue; break;
                case "ProxyUserName": pGoogleDriveConnection.ProxyUserName = lValue; break;
                case "SafePassword": pGoogleDriveConnection.SafePassword = lValue; break;
                case "SafeProxyPassword": pGoogleDriveConnection.SafeProxyPassword = lValue; break;
                case "SafeRefreshToken": pGoogleDriveConnection.SafeRefreshToken = lValue; break;
                case "SafeRefreshTokenAndroid": pGoogleDriveConnection.SafeRefreshTokenAndroid = lValue; break;
                case "UserName": pGoogleDriveConnection.UserName = lValue; break;
            }
        }

        /// <summary>
        /// Same loop as ReadGoogleCloudConnection, applied to a GoogleDriveConnection; a caller may
        /// pass another endElementName when the properties sit under a differently named wrapper.
        /// </summary>
        private static void ReadGoogleDriveConnection(XmlReader reader, GoogleDriveConnection connection, string endElementName = "GoogleDriveConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            // Read values
            var rFlag = false;

            var lMoved = false;
            // Ends on the matching end tag, or when Read returns false at end of input.
            while (!rFlag && (lMoved || reader.Read()))
            {
                lMoved = false;
                switch (reader.NodeType)
                {
                case XmlNodeType.Element:
                    lMoved = true;
                    // Classification comes from s_googleDriveConnectionProperties, so an element
                    // added there must also appear in the matching typed reader's switch or its
                    // value is consumed and lost.
                    switch (GetPropertyType(s_googleDriveConnectionProperties, reader.Name))
                    {
                        case ConnectionLoaderPropertyType.Bool: ReadGoogleDriveConnectionBool(connection, reader); break;
                        case ConnectionLoaderPropertyType.Enum: ReadGoogleDriveConnectionEnum(connection, reader); break;
                        case ConnectionLoaderPropertyType.Int: ReadGoogleDriveConnectionInt(connection, reader); break;
                        case ConnectionLoaderPropertyType.String: ReadGoogleDriveConnectionString(connection, reader); break;
                        default: LogConnectionLoaderError(reader.Name); reader.Skip(); break;
                    }
                    break;

                case XmlNodeType.EndElement:
                    if (reader.Name == endElementName)
                    {
                        rFlag = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// OpenSessionMode is the only enum value read here, converted with ToEnum to
        /// GoToAssistOpenSessionModes.
        /// </summary>
        private static void ReadGoToAssistConnectionEnum(GoToAssistConnection pGoToAssistConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "OpenSessionMode": pGoToAssistConnection.OpenSessionMode = ToEnum<GoToAssistOpenSessionModes>(lValue); break;
            }
        }

        /// <summary>
        /// Sets the GoToAssist identity and login strings as read; other names are consumed without
        /// effect.
        /// </summary>
        private static void ReadGoToAssistConnectionString(GoToAssistConnection pGoToAssistConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "CompanyId": pGoToAssistConnection.CompanyId = lValue; break;
                case "CompanyName": pGoToAssistConnection.CompanyName = lValue; break;
                case "Email": pGoToAssistConnection.Email = lValue; break;
                case "MachineName": pGoToAssistConnection.MachineName = lValue; break;
                case "MachineUuid": pGoToAssistConnection.MachineUuid = lValue; break;
                case "SafePassword": pGoToAssistConnection.SafePassword = lValue; break;
            }
        }

        /// <summary>
        /// Reads the children of a GoToAssistConnection element into the given object; there are no
        /// Bool or Int branches, so elements the table classifies that way go to the default case
        /// and are logged and skipped.
        /// </summary>
        private static void ReadGoToAssistConnection(XmlReader reader, GoToAssistConnection connection, string endElementName = "GoToAssistConnection")
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            // Read values
            var rFlag = false;

            var lMoved = false;
            // Same lMoved handling as the other loops: the reader is read only when the previous
            // pass did not already move it.
            while (!rFlag && (lMoved || reader.Read()))
            {
                lMoved = false;
                switch (reader.NodeType)
                {
                case XmlNodeType.Element:
                    lMoved = true;
                    // Kinds come from s_goToAssistConnectionProperties.
                    switch (GetPropertyType(s_goToAssistConnectionProperties, reader.Name))
                    {
                        case ConnectionLoaderPropertyType.Enum: ReadGoToAssistConnectionEnum(connection, reader); break;
                        case ConnectionLoaderPropertyType.String: ReadGoToAssistConnectionString(connection, reader); break;
                        default: LogConnectionLoaderError(reader.Name); reader.Skip(); break;
                    }
                    break;

                case XmlNodeType.EndElement:
                    // Stopping leaves the reader on this end tag, so the caller continues from the
                    // node after it.
                    if (reader.Name == endElementName)
                    {
                        rFlag = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the three Group flags with ToBool; IsCredendialOnly is matched by that exact
        /// spelling, so the XML element must use it too.
        /// </summary>
        private static void ReadGroupConnectionBool(GroupConnection pGroupConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "AllowAddEntryInGroup": pGroupConnection.AllowAddEntryInGroup = ToBool(lValue); break;
                case "IsCredendialOnly": pGroupConnection.IsCredendialOnly = ToBool(lValue); break;
                case "IsSessionToolOnly": pGroupConnection.IsSessionToolOnly = ToBool(lValue); break;
            }
        }

        /// <summary>
        /// Each of the four Group enum properties is converted to its own enum type with ToEnum.
        /// </summary>
        private static void ReadGroupConnectionEnum(GroupConnection pGroupConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "DataProviderType": pGroupConnection.DataProviderType = ToEnum<ConnectionStringDataProviderType>(lValue); break;
                case "DataSourceType": pGroupConnection.DataSourceType = ToEnum<ConnectionStringDataSourceType>(lValue); break;
                case "DefaultAction": pGroupConnection.DefaultAction = ToEnum<GroupEntryAction>(lValue); break;
                case "GroupType": pGroupConnection.GroupType = ToEnum<GroupConnectionType>(lValue); break;
            }
        }

        /// <summary>
        /// Group string properties are stored as read; SafeConnectionString and SafePassword
        /// receive no conversion here.
        /// </summary>
        private static void ReadGroupConnectionString(GroupConnection pGroupConnection, XmlReader pXmlReader)
        {
            string lName = pXmlReader.Name;
            string lValue = pXmlReader.ReadElementContentAsString();

            switch (lName)
            {
                case "ConnectionSubType": pGroupConnection.ConnectionSubType = lValue; break;
                case "Domain": pGroupConnection.Domain = lValue; break;
                case "Host": pGroupConnection.Host = lValue; break;
                case "IP": pGroupConnection.IP = lValue; break;
                case "SafeConnectionString": pGroupConnection.SafeConnectionString = lValue; break;
                case "SafePassword": pGroupConnection.SafePassword = lValue; break;
                case "UserName": pGroupConnection.UserName = lValue; break;
            }
        }
    }
}
