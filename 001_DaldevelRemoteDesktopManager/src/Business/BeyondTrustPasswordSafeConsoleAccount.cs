/*
 * Holds one account returned by the BeyondTrust Password Safe console, together with a pending
 * request for it. It exposes the request's access type as one of three fixed display strings and
 * its status converted to Pascal case.
 */
using System.Globalization;
using RestSharp.Extensions;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BeyondTrustPasswordSafeConsoleAccount
    {
        private string _requestAccessTypeString;

        private string _requestStatus;

        public string Account { get; set; }

        public string AccountID { get; set; }

        public string DefaultAccessType { get; set; }

        public int DefaultReleaseDuration { get; set; }

        public string Domain { get; set; }

        public bool ISA { get; set; }

        public string Platform { get; set; }

        public int Port { get; set; }

        public string RequestAccessType { get; set; }

        /// <summary>
        /// The value comes only from RequestAccessType, matched case-insensitively through
        /// ToLowerInvariant.
        /// </summary>
        public string RequestAccessTypeString
        {
            get
            {
                if (!string.IsNullOrEmpty(RequestAccessType))
                {
                    // Checks run in order and the first match wins: "CheckoutConnect" contains
                    // "checkout" and gets the check-out string, and "Connect" gets the connect
                    // string.
                    if (RequestAccessType.ToLowerInvariant().Contains("view"))
                    {
                        return "???view.action_viewPassword???";
                    }
                    if (RequestAccessType.ToLowerInvariant().Contains("checkout"))
                    {
                        return "???view.action_checkOut???";
                    }
                    if (RequestAccessType.ToLowerInvariant().Contains("connect"))
                    {
                        return "???view.action_connect???";
                    }
                }

                // Used for null, empty or unmatched access types.
                return string.Empty;
            }
            set
            {
                _requestAccessTypeString = value;
            }
        }

        public string RequestId { get; set; }

        /// <summary>
        /// Stored as given and converted on each read.
        /// </summary>
        public string RequestStatus
        {
            get
            {
                if (!string.IsNullOrEmpty(_requestStatus))
                {
                    // Uses RestSharp's ToPascalCase with the invariant culture, so "pending" reads
                    // back as "Pending" whatever the current culture.
                    return _requestStatus.ToPascalCase(CultureInfo.InvariantCulture);
                }

                // Null and empty both read back as empty.
                return string.Empty;
            }
            set
            {
                _requestStatus = value;
            }
        }

        public string System { get; set; }

        public string SystemID { get; set; }

        /// <summary>
        /// Anything that formats the object as text shows the account name, which may be null.
        /// </summary>
        public override string ToString()
        {
            return Account;
        }
    }
}
