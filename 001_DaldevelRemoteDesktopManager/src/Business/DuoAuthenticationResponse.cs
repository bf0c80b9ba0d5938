/*
 * JSON reply to a Duo authentication request. The result, status message, trusted device token and
 * transaction id are bound by key, and the status comes from BaseDuo.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.DuoSecurity.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DuoAuthenticationResponse : BaseDuo
    {
        private string _result;
        private string _statusMessage;
        /// <summary>
        /// Backing field for Result, and the only input to AuthenticationStatus.
        /// </summary>
        private string _trustedDeviceToken;
        private string _txId;

        public DuoAuthenticationResponse()
        {
        }

        public DuoAuthenticationStatus AuthenticationStatus
        {
            get
            {
                // Case-sensitive exact match against the allow string. Any other result, including
                // an empty one, gives Deny, and a null result, as from a reply with no "result"
                // key, throws NullReferenceException.
                return _result.Equals(ResourceStrings.DUO_RESULT_ALLOW) ? DuoAuthenticationStatus.Allow : DuoAuthenticationStatus.Deny;
            }
        }

        [Newtonsoft.Json.JsonProperty("result")]
        public string Result
        {
            get { return _result; }
            set { _result = value; }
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

        [Newtonsoft.Json.JsonProperty("txid")]
        public string TxID
        {
            get
            {
                return _txId;
            }
            set
            {
                _txId = value;
            }
        }
    }
}
