/*
 * Keeps claim type names as constants so that code writing claims and code reading them use
 * exactly the same strings. There are four: session key, token id, MFA-needed flag and user id,
 * each a short dot-prefixed string.
 */
namespace Daldevel.Server.ApiWrapper.OAuth
{
    public static class DaldevelClaimTypes
    {
        /// <summary>
        /// http://server_name/identity/resources/Daldevel/SessionKey
        /// </summary>
        public const string SessionKey = "Daldevel.SessionKey";
        /// <summary>
        /// http://server_name/identity/resources/Daldevel/TokenId
        /// </summary>
        public const string TokenId = "Daldevel.TokenId";
        /// <summary>
        /// http://server_name/identity/resources/Daldevel/NeedsMFA
        /// </summary>
        public const string NeedsMFA = "Daldevel.NeedsMFA";
        /// <summary>
        /// http://server_name/identity/resources/Daldevel/UserId
        /// </summary>
        public const string UserId = "Daldevel.UserId";
    }
}
