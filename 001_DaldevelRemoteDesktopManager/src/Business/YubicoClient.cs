using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Builds a sorted, escaped query, signs it with HMAC-SHA1 when an API key is set, then checks
    /// the server's signature, nonce and OTP. Concurrent Verify calls on one instance share _nonce.
    /// </summary>
    public sealed class YubicoClient
    {
        private readonly string _clientId;
        private const int TokenLengthMax = 48;
        private const int TokenLengthMin = 32;
        private byte[] _apiKey;
        private string _nonce;
        private string[] _urls = new string[]
        {
            "https://api.yubico.com/wsapi/verify",
            "https://api2.yubico.com/wsapi/verify",
            "https://api3.yubico.com/wsapi/verify"

        };
        private string _sl;
        private string _userAgent;

        /// <summary>
        /// Instantiates an instance of YubicoClient without the API key.
        /// Can be used for the method <see cref="IsOtpValidFormat(string)"/>.
        /// </summary>
        public YubicoClient(string clientId)
        {
            _clientId = clientId;
        }

        /// <summary>
        /// Instantiates an instance of YubicoClient with the API key for <see cref="Verify(string)"/> capability API key can be found at http://upgrade.yubico.com/getapikey/.
        /// </summary>
        public YubicoClient(string clientId, string apiKey)
        {
            _clientId = clientId;
            SetApiKey(apiKey);
        }

        /// <summary>
        /// Verify that a string for OTP passes against <see cref="TokenLengthMin"/> and <see cref="TokenLengthMax"/> length and if it only contains keyboard characters.
        /// </summary>
        public static bool IsOtpValidFormat(string otp)
        {
            // Throws on a null otp. Accepts 32 to 48 characters inclusive, each printable ASCII
            // from space to tilde.
            if (otp.Length > TokenLengthMax || otp.Length < TokenLengthMin)
            {
                return false;
            }
            return otp.ToCharArray().All(c => c >= ' ' && c <= '~');
        }

        /// <summary>
        /// Sets the API key for <see cref="Verify(string)"/>. The API key can be found at http://upgrade.yubico.com/getapikey/.
        /// </summary>
        public void SetApiKey(string apiKey)
        {
            // Throws FormatException unless apiKey is valid Base64; the decoded bytes become the
            // HMAC key.
            _apiKey = Convert.FromBase64String(apiKey);
        }

        /// <summary>
        /// Sets the NONCE value used in the request to the yubico key server. Default value is a random 32 character hex string.
        /// </summary>
        public void SetNonce(string requestNonce)
        {
            // Verify clears the nonce only after a completed check, so a value set here serves one
            // request, but early returns keep it for the next call.
            _nonce = requestNonce;
        }

        /// <summary>
        /// Sets the sync level sent with the verification request.
        /// </summary>
        public void SetSync(string sync)
        {
            _sl = sync;
        }

        /// <summary>
        /// Sets the validation server URLs.
        /// </summary>
        public void SetUrls(string[] urls)
        {
            _urls = urls;
        }
        /// <summary>
        /// Sets the user agent to use in the http requests.
        /// </summary>
        public void SetUserAgent(string agent)
        {
            _userAgent = agent;
        }

        /// <summary>
        /// Verify the given OTP against the Yubico's validation protocol V2 http://forum.yubico.se/wiki/images/8/8e/YubiKeyOTPStrings.pdf
        /// </summary>
        /// <remarks>
        /// First validates that the token has a valid length and contains only printable ASCII characters.
        /// <EXAMPLE>
        /// "https://api.yubico.com/wsapi/verify?id=17&otp=ccccccbtuedcrecgillkngecucvndhejlhicdfjvbuj"
        /// </EXAMPLE>
        /// </remarks>
        public IYubicoResponse Verify(string otp)
        {
            if (!IsOtpValidFormat(otp))
            {
                return new YubicoResponse(YubicoResponseStatus.InvalidFormat);
            }

            // The same nonce is later compared with the one echoed in the response.
            if (_nonce == null)
            {
                _nonce = CreateNonce();
            }
            // Generate the parameters for the request.
            var parameters = new SortedDictionary<string, string>{
                {"id", _clientId},
                {"nonce", _nonce},
                {"otp", otp},
                {"timestamp", "1"}
            };

            // Added to the sorted dictionary, so "sl" lands between "otp" and "timestamp" in the
            // query.
            if (_sl != null)
            {
                parameters.Add("sl", _sl);
            }
            StringBuilder buffer = null;
            // Keys come out sorted, e.g. "id=17&nonce=…&otp=…&timestamp=1"; the signature covers
            // this exact string, so order and escaping must not change before signing.
            foreach (KeyValuePair<string, string> kvp in parameters)
            {
                if (buffer == null)
                {
                    buffer = new StringBuilder();
                }
                else
                {
                    buffer.Append("&");
                }
                buffer.AppendFormat("{0}={1}", kvp.Key, Uri.EscapeDataString(kvp.Value));
            }
            if (_apiKey != null && buffer != null)
            {
                // Sign and append the parameters.
                var p = buffer.ToString();
                string signature = Sign(p, _apiKey);
                // Base64 can contain '+', '/' and '=', which would change meaning in a query
                // unless escaped.
                buffer.AppendFormat("&h={0}", Uri.EscapeDataString(signature));
            }

            // Every server URL gets the identical signed query.
            var yubicoResponse = YubicoValidate.Validate(_urls.Select(a => string.Format("{0}?{1}",a, buffer)).ToList(), _userAgent);

            // If an API key was provided we will also verify the signature signed by the server.
            if (_apiKey != null && yubicoResponse != null)
            {
                // Response fields except "h" are joined unescaped in ResponseMap's enumeration
                // order; the check only matches if that order equals the one the server signed.
                if (yubicoResponse.Status != YubicoResponseStatus.BadSignature)
                {
                    buffer = null;
                    string responseSignature = null;
                    foreach (var kvp in yubicoResponse.ResponseMap)
                    {
                        if (kvp.Key.Equals("h"))
                        {
                            responseSignature = kvp.Value;
                            continue;
                        }

                        if (buffer == null)
                        {
                            buffer = new StringBuilder();
                        }
                        else
                        {
                            buffer.Append("&");
                        }
                        buffer.AppendFormat("{0}={1}", kvp.Key, kvp.Value);
                    }

                    // When the map holds nothing but "h", or nothing, no comparison is made.
                    if (buffer != null)
                    {
                        string signature = Sign(buffer.ToString(), _apiKey);

                        // A missing "h" counts as a mismatch; the comparison is exact,
                        // case-sensitive text equality.
                        if (responseSignature == null || !signature.Equals(responseSignature))
                        {
                            return new YubicoResponse(YubicoResponseStatus.YubikeyServerSignatureDidNotMatchOurKey);
                        }
                    }
                }
            }

            // Verify the response data.
            if (yubicoResponse != null)
            {
                // Echoed nonce and OTP are checked only for Ok; other statuses are returned as
                // received.
                if (yubicoResponse.Status == YubicoResponseStatus.Ok)
                {
                    if (!yubicoResponse.Nonce.Equals(_nonce))
                    {
                        return new YubicoResponse(YubicoResponseStatus.YubikeyNonceInREquestAndResponseDoesNotMatchManInTheMiddle);
                    }
                    if (!yubicoResponse.Otp.Equals(otp))
                    {
                        return new YubicoResponse(YubicoResponseStatus.YubikeyOtpInRequestAndResponseDoesNotMatchManInTheMiddle);
                    }
                }
            }

            // Cleared so the next Verify creates a fresh nonce unless SetNonce is called again;
            // the early returns above skip this.
            _nonce = null;
            return yubicoResponse;
        }

        /// <summary>
        /// HMAC-SHA1 over the ASCII bytes, as Base64: the 20-byte hash gives 28 characters.
        /// Characters outside ASCII become '?' before hashing.
        /// </summary>
        private static string Sign(string message, byte[] key)
        {
            using (HMACSHA1 hmac = new HMACSHA1(key))
            {
                var messageBytes = Encoding.ASCII.GetBytes(message);
                var hashedBytes = hmac.ComputeHash(messageBytes);

                return Convert.ToBase64String(hashedBytes);
            }
        }
        /// <summary>
        /// 16 random bytes shown as hex without dashes give 32 uppercase hex characters.
        /// </summary>
        static string CreateNonce()
        {
            using (var rng  = new RNGCryptoServiceProvider())
            {
                var randomNumber = new byte[16];
                rng.GetBytes(randomNumber);
                return BitConverter.ToString(randomNumber).Replace("-", string.Empty);
            }
        }
    }
}
