/*
 * Carries one request as a flat set of string, byte array and flag properties, and RequestType
 * names the operation. The constants give the operation names. Which fields matter depends on the
 * operation, and the class has no checks or logic, so callers decide which properties to fill and
 * read.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class HttpBrowserLinkerRequest
    {
        /// <summary>
        /// These operation names are constants, so their values are compiled into any caller that
        /// uses them, and a change needs those callers rebuilt.
        /// </summary>
        public const string ASSOCIATE = "associate";
        public const string TEST_ASSOCIATE = "test-associate";
        public const string GET_LOGINS = "get-logins";
        public const string GET_LOGINS_COUNT = "get-logins-count";
        public const string GET_ALL_LOGINS = "get-all-logins";
        public const string SET_LOGIN = "set-login";
        public const string CHANGE_PUBLIC_KEYS = "change-public-keys";
        public const string GET_CREDENTIALS = "get-credentials";
        public const string GET_WEBLOGINS = "get-weblogins";
        public const string SET_CREDENTIALS_LOG = "set-credentials-log";

        public string ApplicationKey { get; set; }
        public string DestinationGroup { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// Image data is kept as a string here, unlike PublicKey, which is a byte array.
        /// </summary>
        public string ImageBytes { get; set; }
        public string Key { get; set; }
        public string Login { get; set; }
        public string LoginId { get; set; }
        public string Message { get; set; }
        public string Name { get; set; }
        public string Nonce { get; set; }
        public string Password { get; set; }
        public bool PrivateVault { get; set; }
        /// <summary>
        /// The class holds a key both as bytes and as text in PublicKeyString, and nothing keeps
        /// the two in step.
        /// </summary>
        public byte[] PublicKey { get; set; }
        public string PublicKeyString { get; set; }
        public string Realm { get; set; }
        public string RequestType { get; set; }
        public string SubmitUrl { get; set; }
        public string Url { get; set; }
        public string Uuid { get; set; }
        public string Verifier { get; set; }
    }
}
