/*
 * Builds text identifiers for connection kinds by joining a fixed prefix that names the enum type,
 * the enum value's name and an optional subtype string. Each typed overload does only that
 * concatenation. The Connection overload reads the connection's top-level kind, takes the kind
 * enum and subtype from the matching detail object, and passes them to whichever typed overload
 * fits that property's declared type. There is no separator between the value name and the
 * subtype.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class NameIDManager
    {
        /// <summary>
        /// Concatenating an enum uses its value name, and a null subtype adds nothing. For a member
        /// named A, a null subtype yields "ContactConnectionType.A" and subtype "B" yields
        /// "ContactConnectionType.AB".
        /// </summary>
        public static string GetNameID(ContactConnectionType connectionType, string connectionSubType)
        {
            return "ContactConnectionType." + connectionType + connectionSubType;
        }

        public static string GetNameID(DocumentConnectionType connectionType, string connectionSubType)
        {
            return "DocumentConnectionType." + connectionType + connectionSubType;
        }

        public static string GetNameID(SyncConnectionType connectionType, string connectionSubType)
        {
            return "SyncConnectionType." + connectionType + connectionSubType;
        }

        public static string GetNameID(SessionToolConnectionType connectionType, string connectionSubType)
        {
            return "SessionToolConnectionType." + connectionType + connectionSubType;
        }

        public static string GetNameID(Connection connection)
        {
            // A null connection gives null rather than an ID, so callers must handle a null
            // result.
            if (connection == null) return null;
            // Each case reads its kind from a different detail object, so the prefix names that
            // detail's enum rather than ConnectionType. Only kinds without a case fall through to
            // the plain ConnectionType prefix.
            switch (connection.ConnectionType)
            {
                case ConnectionType.Group:
                    return GetNameID(connection.GroupDetails.GroupType, connection.GroupDetails.ConnectionSubType);
                case ConnectionType.DataEntry:
                    // For data entries, the kind and subtype come from methods on the entry rather
                    // than from stored properties.
                    return GetNameID(connection.DataEntry.CommonConnectionType(), connection.DataEntry.CommonConnectionSubType());
                case ConnectionType.Credential:
                    return GetNameID(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType);
                case ConnectionType.ApplicationTool:
                    return GetNameID(connection.Tools.ApplicationToolConnectionType, connection.Tools.ConnectionSubType);
                // ApplicationTool and SessionTool share the Tools object but read different kind
                // properties from it.
                case ConnectionType.SessionTool:
                    return GetNameID(connection.Tools.ConnectionType, connection.Tools.ConnectionSubType);
                case ConnectionType.Contact:
                    return GetNameID(connection.MetaInformation.ContactType, connection.MetaInformation.ConnectionSubType);
                case ConnectionType.Document:
                    return GetNameID(connection.Document.DocumentType, connection.Document.ConnectionSubType);
                case ConnectionType.Sync:
                    return GetNameID(connection.Sync.SyncType, connection.Sync.ConnectionSubType);
                default:
                    return GetNameID(connection.ConnectionType, connection.ConnectionSubType);
            }
        }

        public static string GetNameID(ApplicationToolConnectionType connectionType, string connectionSubType)
        {
            return "ApplicationToolConnectionType." + connectionType + connectionSubType;
        }

        public static string GetNameID(CredentialResolverConnectionType connectionType, string connectionSubType)
        {
            return "CredentialResolverConnectionType." + connectionType + connectionSubType;
        }

        public static string GetNameID(GroupConnectionType connectionType, string connectionSubType)
        {
            return "GroupConnectionType." + connectionType + connectionSubType;
        }

        public static string GetNameID(DataEntryConnectionType connectionType, string connectionSubType)
        {
            return "DataEntryConnectionType." + connectionType + connectionSubType;
        }

        public static string GetNameID(ConnectionType connectionType, string connectionSubType)
        {
            return "ConnectionType." + connectionType + connectionSubType;
        }

        public static string GetNameID(VPNApplication vpnApplication, string connectionSubType)
        {
            return "VPNApplication." + vpnApplication + connectionSubType;
        }
    }
}
