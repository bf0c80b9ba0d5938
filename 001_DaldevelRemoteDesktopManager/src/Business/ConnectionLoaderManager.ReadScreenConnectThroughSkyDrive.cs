/*
 * Reads the XML form of ScreenConnect, script, security and shortcut connections, and holds the
 * typed helpers that fill SkyDrive connection values. Each FromXml overload starts with the reader
 * on a connection's start tag. It walks the child elements until the end tag named by rootXmlTag,
 * and asks GetPropertyType, with a per-type property table, what kind of value each child holds.
 * It then passes the child to a typed Load…Property helper that copies the value onto the
 * connection. The loops and helpers share one XmlReader, so each helper has to leave it where the
 * loop expects.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Daldevel.RemoteDesktopManager.Shared;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Copies one string-valued child element onto a ScreenConnect connection, choosing the
        /// target property by element name.
        /// </summary>
        private static void LoadScreenConnectConnectionProperty(ScreenConnectConnection connection, XmlReader connectionReader)
        {
            // The name is taken before reading because ReadElementContentAsString moves the reader
            // past the end tag, after which Name would belong to the next node.
            var elementName = connectionReader.Name;
            // The content is read before any name test. An element whose name matches none of the
            // branches is still consumed, and its value is dropped, so the calling loop never sees
            // it again.
            var value = connectionReader.ReadElementContentAsString();

            if (elementName == "GroupFilter")
                connection.GroupFilter = value;
            else if (elementName == "Host")
                connection.Host = value;
            else if (elementName == "InvitationEmail")
                connection.InvitationEmail = value;
            else if (elementName == "SafePassword")
                connection.SafePassword = value;
            else if (elementName == "SecureCode")
                connection.SecureCode = value;
            else if (elementName == "SessionMachineName")
                connection.SessionMachineName = value;
            else if (elementName == "UserName")
                connection.UserName = value;
        }

        /// <summary>
        /// The reader must be on the ScreenConnectConnection start tag; the loop stops on the end
        /// tag named by rootXmlTag. For example, with
        /// &lt;Host&gt;srv&lt;/Host&gt;&lt;UserName&gt;u&lt;/UserName&gt; as children, Read lands
        /// on Host and the string helper stores "srv", leaving the reader on the UserName start
        /// tag. That tag is handled without another Read, and the reader then stands on the root
        /// end tag, which ends the loop.
        /// </summary>
        private static void FromXml(XmlReader connectionReader, ScreenConnectConnection connection, string rootXmlTag = nameof(ScreenConnectConnection))
        {
            // A self-closing root has no children and no separate end tag, so looping would run
            // past it into the following content; the connection keeps its current values.
            if (connectionReader.IsEmptyElement)
                return;

            var done = false;
            var advanced = false;
            // Read is skipped when the previous step already moved the reader to the next node.
            // Calling it anyway would step over that node and lose a property.
            while (!done && (advanced || connectionReader.Read()))
            {
                advanced = false;
                switch (connectionReader.NodeType)
                {
                    case XmlNodeType.Element:
                        // The helpers and Skip all move the reader to the node after the element,
                        // so the next pass must inspect the current node instead of reading again.
                        advanced = true;
                        switch (GetPropertyType(s_screenConnectConnectionProperties, connectionReader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                LoadScreenConnectConnectionPropertyBool(connection, connectionReader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                LoadScreenConnectConnectionPropertyEnum(connection, connectionReader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                LoadScreenConnectConnectionProperty(connection, connectionReader);
                                break;
                            default:
                                // Any other property type, and the default result of
                                // GetPropertyType, is traced by name and its whole element,
                                // children included, is stepped over with Skip.
                                TraceConnectionLoaderProperties(connectionReader.Name);
                                connectionReader.Skip();
                                break;
                        }
                        break;
                    // Only the end tag carrying rootXmlTag stops the loop; end tags with other
                    // names fall through and the next node is read.
                    case XmlNodeType.EndElement:
                        if (connectionReader.Name == rootXmlTag)
                            done = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Converts boolean child elements of a script connection with GetBoolValue; unmatched
        /// names are read and discarded.
        /// </summary>
        private static void LoadScriptConnectionPropertybool(ScriptConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();

            if (elementName == "IsEmbeddedScript")
                connection.IsEmbeddedScript = GetBoolValue(value);
            else if (elementName == "Run64BitsMode")
                connection.Run64BitsMode = GetBoolValue(value);
            else if (elementName == "RunAsAdministrator")
                connection.RunAsAdministrator = GetBoolValue(value);
        }

        /// <summary>
        /// EmbeddedScriptCompressed is the only element handled here; its text is turned into a
        /// byte array by GetByteArrayValue.
        /// </summary>
        private static void LoadScriptConnectionPropertybyte(ScriptConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();

            if (elementName == "EmbeddedScriptCompressed")
                connection.EmbeddedScriptCompressed = GetByteArrayValue(value);
        }

        /// <summary>
        /// String properties of a script connection, matched by exact, case-sensitive element name.
        /// </summary>
        private static void LoadScriptConnectionPropertystring(ScriptConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();

            if (elementName == "Arguments")
                connection.Arguments = value;
            else if (elementName == "Domain")
                connection.Domain = value;
            else if (elementName == "FileName")
                connection.FileName = value;
            else if (elementName == "Host")
                connection.Host = value;
            else if (elementName == "SafePassword")
                connection.SafePassword = value;
            else if (elementName == "UserName")
                connection.UserName = value;
        }

        /// <summary>
        /// Same reading loop as the ScreenConnect overload, with the script property table and
        /// handlers for bool, byte array and string values.
        /// </summary>
        private static void FromXml(XmlReader connectionReader, ScriptConnection connection, string rootXmlTag = nameof(ScriptConnection))
        {
            if (connectionReader.IsEmptyElement)
                return;

            var done = false;
            var advanced = false;
            while (!done && (advanced || connectionReader.Read()))
            {
                advanced = false;
                switch (connectionReader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (
                            GetPropertyType(s_scriptConnectionProperties, connectionReader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                LoadScriptConnectionPropertybool(connection, connectionReader);
                                break;
                            // Byte-array elements are read as text like the others and converted
                            // by the handler, so the reader ends up past the element and advanced
                            // stays true.
                            case ConnectionLoaderPropertyType.ByteArray:
                                LoadScriptConnectionPropertybyte(connection, connectionReader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                LoadScriptConnectionPropertystring(connection, connectionReader);
                                break;
                            default:
                                TraceConnectionLoaderProperties(connectionReader.Name);
                                connectionReader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (connectionReader.Name == rootXmlTag)
                            done = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Parses enum-valued security settings with GetEnumValue. CredentialInheritedMode serves
        /// both ComplexityInheritedMode and PasswordComplexityUsageInheritedMode, and
        /// SecurityRoleOverride serves both RoleOverride and ViewOverride.
        /// </summary>
        private static void LoadSecurityConnectionPropertyEnum(SecurityConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();

            if (elementName == "AllowOffline")
                connection.AllowOffline = GetEnumValue<AllowOffline>(value);
            else if (elementName == "CheckOutMode")
                connection.CheckOutMode = GetEnumValue<CheckOutMode>(value);
            else if (elementName == "ComplexityInheritedMode")
                connection.ComplexityInheritedMode = GetEnumValue<CredentialInheritedMode>(value);
            else if (elementName == "PasswordComplexityUsageInheritedMode")
                connection.PasswordComplexityUsageInheritedMode = GetEnumValue<CredentialInheritedMode>(value);
            else if (elementName == "PasswordComplexityUsageOverride")
                connection.PasswordComplexityUsageOverride = GetEnumValue<PasswordComplexityUsage>(value);
            else if (elementName == "PasswordComplexityValidationOverride")
                connection.PasswordComplexityValidationOverride = GetEnumValue<PasswordComplexityValidation>(value);
            else if (elementName == "CheckOutCommentMode")
                connection.CheckOutCommentMode = GetEnumValue<CheckOutCommentMode>(value);
            else if (elementName == "RoleOverride")
                connection.RoleOverride = GetEnumValue<SecurityRoleOverride>(value);
            else if (elementName == "TimeBasedUsageDays")
                connection.TimeBasedUsageDays = GetEnumValue<TimeBasedConnectionUsageDays>(value);
            else if (elementName == "TimeBasedUsageHours")
                connection.TimeBasedUsageHours = GetEnumValue<TimeBasedConnectionUsageHours>(value);
            else if (elementName == "ViewOverride")
                connection.ViewOverride = GetEnumValue<SecurityRoleOverride>(value);
        }

        /// <summary>
        /// Integer security settings, the password complexity minimums and SelectedDayOfWeek,
        /// converted with GetIntValue.
        /// </summary>
        private static void LoadSecurityConnectionPropertyInt(SecurityConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();

            if (elementName == "PasswordComplexityCustomMinimumLength")
                connection.PasswordComplexityCustomMinimumLength = GetIntValue(value);
            else if (elementName == "PasswordComplexityCustomMinimumLowerCase")
                connection.PasswordComplexityCustomMinimumLowerCase = GetIntValue(value);
            else if (elementName == "PasswordComplexityCustomMinimumNumeric")
                connection.PasswordComplexityCustomMinimumNumeric = GetIntValue(value);
            else if (elementName == "PasswordComplexityCustomMinimumSymbol")
                connection.PasswordComplexityCustomMinimumSymbol = GetIntValue(value);
            else if (elementName == "PasswordComplexityCustomMinimumUpperCase")
                connection.PasswordComplexityCustomMinimumUpperCase = GetIntValue(value);
            else if (elementName == "SelectedDayOfWeek")
                connection.SelectedDayOfWeek = GetIntValue(value);
        }

        /// <summary>
        /// The time-based usage start and end times are stored as the raw element text, not parsed
        /// into a time value.
        /// </summary>
        private static void LoadSecurityConnectionPropertystring(SecurityConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();

            if (elementName == "PasswordComplexityId")
                connection.PasswordComplexityId = value;
            else if (elementName == "TimeBasedUsageEndTime")
                connection.TimeBasedUsageEndTime = value;
            else if (elementName == "TimeBasedUsageStartTime")
                connection.TimeBasedUsageStartTime = value;
        }

        /// <summary>
        /// The array is read with ReadStringArray instead of ReadElementContentAsString, so the
        /// name is captured first. Where the reader ends up is set by that method, and the calling
        /// loop reads again afterwards.
        /// </summary>
        private static void LoadSecurityConnectionPropertystring_array(SecurityConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = ReadStringArray(connectionReader);

            if (elementName == "ViewRoles")
                connection.ViewRoles = value;
        }

        /// <summary>
        /// Reads the children of a Permissions element. Each child element becomes one
        /// ConnectionPermission, filled until its end tag named "ConnectionPermission". A self-closing
        /// Permissions element gives an empty array rather than null.
        /// </summary>
        private static ConnectionPermission[] LoadConnectionPermissions(XmlReader reader)
        {
            // The reader must be on the Permissions start tag. A self-closing Permissions element
            // has no end tag to wait for, so the method returns at once.
            if (reader.IsEmptyElement)
                return new ConnectionPermission[0];

            var list = new List<ConnectionPermission>();

            // Every Element node met at this level starts a new permission whatever its name.
            // After FromXml finishes, the reader rests on that permission's end tag, so the next
            // Read reaches a sibling or the Permissions end tag.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        var permission = new ConnectionPermission();
                        FromXml(reader, permission, "ConnectionPermission");
                        list.Add(permission);
                        break;
                    case XmlNodeType.EndElement:
                        // The first end tag seen here is taken as the close of Permissions. The
                        // method returns with the reader still on it, and the caller's own Read
                        // steps past it.
                        return list.ToArray();
                }
            }

            // Reached only when the input ends before a closing tag; the permissions gathered so
            // far are returned.
            return list.ToArray();
        }

        /// <summary>
        /// Handles elements with nested content; only Permissions is recognised.
        /// </summary>
        private static void LoadSecurityConnectionPropertycomplex(SecurityConnection connection, XmlReader connectionReader)
        {
            // An empty complex element leaves the connection unchanged, and the reader stays on
            // the start tag for the caller's next Read.
            if (connectionReader.IsEmptyElement)
                return;

            var elementName = connectionReader.Name;

            // For any other complex name nothing is read, so the caller's next Read moves into
            // that element's children and they are dispatched as direct security properties.
            if (elementName == "Permissions")
                connection.Permissions = LoadConnectionPermissions(connectionReader);
        }

    /// <summary>
    /// Reading loop for security settings. Unlike the other overloads, it also handles int, complex
    /// and string-array properties, whose helpers need the loop to read again afterwards.
    /// </summary>
    private static void FromXml(XmlReader connectionReader, SecurityConnection connection, string rootXmlTag = nameof(SecurityConnection))
    {
        if (connectionReader.IsEmptyElement)
            return;

        var done = false;
        var advanced = false;
        while (!done && (advanced || connectionReader.Read()))
        {
            advanced = false;
            switch (connectionReader.NodeType)
            {
                case XmlNodeType.Element:
                    advanced = true;
                    switch (GetPropertyType(s_securityConnectionProperties, connectionReader.Name))
                    {
                        case ConnectionLoaderPropertyType.Enum:
                            LoadSecurityConnectionPropertyEnum(connection, connectionReader);
                            break;
                        case ConnectionLoaderPropertyType.Int:
                            LoadSecurityConnectionPropertyInt(connection, connectionReader);
                            break;
                        case ConnectionLoaderPropertyType.Complex:
                            LoadSecurityConnectionPropertycomplex(connection, connectionReader);
                            // LoadConnectionPermissions leaves the reader on the Permissions end
                            // tag, or on the empty start tag, instead of past it. Clearing
                            // advanced makes the loop call Read to move on; otherwise that node
                            // would be inspected again.
                            advanced = false;
                            break;
                        case ConnectionLoaderPropertyType.StringArray:
                            LoadSecurityConnectionPropertystring_array(connection, connectionReader);
                            // The string-array helper is also followed by a fresh Read, for the
                            // same reason as the complex case.
                            advanced = false;
                            break;
                        case ConnectionLoaderPropertyType.String:
                            LoadSecurityConnectionPropertystring(connection, connectionReader);
                            break;
                        default:
                            TraceConnectionLoaderProperties(connectionReader.Name);
                            connectionReader.Skip();
                            break;
                    }
                    break;
                case XmlNodeType.EndElement:
                    if (connectionReader.Name == rootXmlTag)
                        done = true;
                    break;
            }
        }
		}

        /// <summary>
        /// Copies the string properties of a shortcut connection, including SourceID, by element
        /// name.
        /// </summary>
        private static void LoadShortcutConnectionProperty(ShortcutConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();

            if (elementName == "Domain")
                connection.Domain = value;
            else if (elementName == "Host")
                connection.Host = value;
            else if (elementName == "SafePassword")
                connection.SafePassword = value;
            else if (elementName == "SourceID")
                connection.SourceID = value;
            else if (elementName == "UserName")
                connection.UserName = value;
        }

        /// <summary>
        /// Shortcut connections have only string properties here, so every other property type is
        /// traced and skipped.
        /// </summary>
        private static void FromXml(XmlReader connectionReader, ShortcutConnection connection, string rootXmlTag = nameof(ShortcutConnection))
        {
            if (connectionReader.IsEmptyElement)
                return;

            var done = false;
            var advanced = false;
            while (!done && (advanced || connectionReader.Read()))
            {
                advanced = false;
                switch (connectionReader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        // The type is looked up in the shortcut table; any result other than
                        // String leads to the trace-and-skip branch.
                        var propType = GetPropertyType(s_shortcutConnectionProperties, connectionReader.Name);
                        switch (propType)
                        {
                            case ConnectionLoaderPropertyType.String:
                                LoadShortcutConnectionProperty(connection, connectionReader);
                                break;
                            default:
                                TraceConnectionLoaderProperties(connectionReader.Name);
                                connectionReader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (connectionReader.Name == rootXmlTag)
                            done = true;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Boolean SkyDrive settings, each converted with GetBoolValue; an unmatched name is
        /// consumed and ignored.
        /// </summary>
        private static void LoadSkyDriveConnectionPropertyBool(SkyDriveConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();

            if (elementName == "AlwaysAskForPassword")
                connection.AlwaysAskForPassword = GetBoolValue(value);
            else if (elementName == "AutoAcceptAPIPermissions")
                connection.AutoAcceptAPIPermissions = GetBoolValue(value);
            else if (elementName == "AutoSubmit")
                connection.AutoSubmit = GetBoolValue(value);
            else if (elementName == "ShowFilesInTreeView")
                connection.ShowFilesInTreeView = GetBoolValue(value);
            else if (elementName == "ShowLocalFiles")
                connection.ShowLocalFiles = GetBoolValue(value);
            else if (elementName == "UseBusinessVersion")
                connection.UseBusinessVersion = GetBoolValue(value);
        }

        /// <summary>
        /// OneDriveType is the only enum element handled; its text is parsed with
        /// GetEnumValue&lt;OneDriveType&gt;.
        /// </summary>
        private static void LoadSkyDriveConnectionPropertyEnum(SkyDriveConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();
            if (elementName == "OneDriveType")
                connection.OneDriveType = GetEnumValue<OneDriveType>(value);
        }

        /// <summary>
        /// Although named for UInt32, this helper converts MacroDelay with GetIntValue, the same
        /// conversion the int properties use.
        /// </summary>
        private static void LoadSkyDriveConnectionPropertyUInt32(SkyDriveConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();
            if (elementName == "MacroDelay")
                connection.MacroDelay = GetIntValue(value);
        }

        /// <summary>
        /// String SkyDrive settings, including tokens, client identifiers and paths, stored exactly
        /// as read from the element text.
        /// </summary>
        private static void LoadSkyDriveConnectionPropertyStrings(SkyDriveConnection connection, XmlReader connectionReader)
        {
            var elementName = connectionReader.Name;
            var value = connectionReader.ReadElementContentAsString();

            if (elementName == "DefaultDirectory")
                connection.DefaultDirectory = value;
            else if (elementName == "ForBusinessClientID")
                connection.ForBusinessClientID = value;
            else if (elementName == "ForBusinessSecretID")
                connection.ForBusinessSecretID = value;
            else if (elementName == "LiveID")
                connection.LiveID = value;
            else if (elementName == "LocalPath")
                connection.LocalPath = value;
            else if (elementName == "RefreshToken")
                connection.RefreshToken = value;
            else if (elementName == "SafePassword")
                connection.SafePassword = value;
        }
    }
}
