/*
 * JSON reply to a Duo enrollment request. It holds the activation barcode and code, an integer
 * expiration, and the new user's id and name, plus the status from BaseDuo.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class DuoEnrollResponse : BaseDuo
    {
        private string _activationBarcode;
        private string _activationCode;
        private int _expiration;
        private string _userId;
        private string _userName;

        public DuoEnrollResponse()
        {
        }

        /// <summary>
        /// Kept as the raw string from the reply; this class does not decode or fetch it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("activation_barcode")]
        public string ActivationBarcode
        {
            get
            {
                return _activationBarcode;
            }
            set
            {
                _activationBarcode = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("activation_code")]
        public string ActivationCode
        {
            get
            {
                return _activationCode;
            }
            set
            {
                _activationCode = value;
            }
        }

        /// <summary>
        /// Integer as sent; an absent key leaves 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("expiration")]
        public int Expiration
        {
            get
            {
                return _expiration;
            }
            set
            {
                _expiration = value;
            }
        }

        /// <summary>
        /// UserID and UserName bind the different keys user_id and username, so each is filled
        /// independently.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("user_id")]
        public string UserID
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("username")]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    }
}
