/*
 * JSON reply for an authentication status query. The "result" and "status" keys land in plain
 * strings. The enum properties AuthenticationStatusResult and AuthenticationStatusAttempt are
 * separate fields that nothing in this class fills from those strings.
 */
using Daldevel.RemoteDesktopManager.Business.DuoSecurity.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DuoAuthenticationStatusResponse : BaseDuo
    {
        private DuoAuthenticationStatusAttempt _statusAttempt;
        private DuoAuthenticationStatus _result;
        private string _resultString;
        private string _statusAttemptString;
        private string _statusMessage;
        private string _trustedDeviceToken;

        public DuoAuthenticationStatusResponse()
        {
        }

        /// <summary>
        /// Stays at the enum default until a caller assigns it; setting StatusAttempt does not
        /// change it.
        /// </summary>
        public DuoAuthenticationStatusAttempt AuthenticationStatusAttempt
        {
            get { return _statusAttempt; }
            set { _statusAttempt = value; }
        }

        /// <summary>
        /// Like AuthenticationStatusAttempt, this is independent of the Result string.
        /// </summary>
        public DuoAuthenticationStatus AuthenticationStatusResult
        {
            get { return _result; }
            set { _result = value; }
        }

        [Newtonsoft.Json.JsonProperty("result")]
        public string Result
        {
            get { return _resultString; }
            set { _resultString = value; }
        }

        /// <summary>
        /// Binds the same "status" key that BaseDuo.StatusString binds, but only stores the raw
        /// text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status")]
        public string StatusAttempt
        {
            get { return _statusAttemptString; }
            set { _statusAttemptString = value; }
        }

        [Newtonsoft.Json.JsonProperty("status_msg")]
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
            set
            {
                _statusMessage = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("trusted_device_token")]
        public string TrustedDeviceToken
        {
            get
            {
                return _trustedDeviceToken;
            }
            set
            {
                _trustedDeviceToken = value;
            }
        }
    }
}
