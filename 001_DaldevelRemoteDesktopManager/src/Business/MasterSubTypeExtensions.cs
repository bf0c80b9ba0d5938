using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The kind of an entry read from its stored master sub-type (the kind's name, or its number).
    /// Text that names no kind gives the kind's first value.
    /// </summary>
    public static class MasterSubTypeExtensions
    {
        public static ContactConnectionType ToContactConnectionType(this string value) => Parse<ContactConnectionType>(value);

        public static CredentialResolverConnectionType ToCredentialResolverConnectionType(this string value) => Parse<CredentialResolverConnectionType>(value);

        public static GroupConnectionType ToGroupConnectionType(this string value) => Parse<GroupConnectionType>(value);

        public static SessionToolConnectionType ToSessionToolConnectionType(this string value) => Parse<SessionToolConnectionType>(value);

        public static VPNApplication ToVPNApplication(this string value) => Parse<VPNApplication>(value);

        public static DocumentConnectionType ToDocumentConnectionType(this string value) => Parse<DocumentConnectionType>(value);

        public static SyncConnectionType ToSyncConnectionType(this string value) => Parse<SyncConnectionType>(value);

        public static DataEntryConnectionType ToDataEntryConnectionType(this string value) => Parse<DataEntryConnectionType>(value);

        private static T Parse<T>(string value) where T : struct, Enum
        {
            T result;
            return Enum.TryParse(value, true, out result) ? result : default(T);
        }
    }
}
