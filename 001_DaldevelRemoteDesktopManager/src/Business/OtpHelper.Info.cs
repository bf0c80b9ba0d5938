using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class OtpHelper
    {
        /// <summary>
        /// The parameter names of an otpauth:// key URI.
        /// </summary>
        private static class QueryParameters
        {
            public const string Algorithm = "algorithm";
            public const string Digits = "digits";
            public const string Issuer = "issuer";
            public const string Period = "period";
            public const string Secret = "secret";
        }

        /// <summary>
        /// The one-time code settings of an entry, taken from the same places UsesOTP looks at: a
        /// credential entry gives its own key, a data entry with a one-time code type and a web
        /// entry with one-time code settings give those settings, and any other entry follows its
        /// OTP source (through the parent groups). With requiresSessionSpecific only the settings
        /// the entry holds itself count. status stays null unless the OTP source was followed.
        /// </summary>
        public static OTPInfo GetOTPInfo(Connection connection, out OTPResultStatus? status, bool requiresSessionSpecific)
        {
            status = null;
            if (connection == null)
                return null;

            if (connection.ConnectionType == ConnectionType.Credential)
                return CreateOTPInfo(connection.Credentials);

            if (connection.ConnectionType == ConnectionType.DataEntry &&
                connection.DataEntry.ConnectionTypes.Any(info => info.DataEntryConnectionType == DataEntryConnectionType.OTP))
                return CreateOTPInfo(connection.DataEntry);

            if (connection.ConnectionType == ConnectionType.WebBrowser
                && (!string.IsNullOrEmpty(connection.Web.OTPCredentialId)
                    || !string.IsNullOrEmpty(connection.Web.OTPPrivateVaultSearchString)
                    || !string.IsNullOrEmpty(connection.Web.OTPKey)))
                return CreateOTPInfo(connection.Web);

            if (requiresSessionSpecific && connection.OTP.SourceMode != CredentialSourceMode.SessionSpecific)
                return null;

            TryResolveConnectionOTPInfo(connection, out OTPInfo otpInfo, out OTPResultStatus resolveStatus);
            status = resolveStatus;
            return otpInfo;
        }
    }
}
