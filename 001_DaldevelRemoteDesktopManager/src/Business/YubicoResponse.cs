/*
 * Turns the plain-text body of a one-time password validation answer into typed fields. The
 * parsing constructor walks the body line by line, stores each pair in a sorted map and copies the
 * known keys into properties. It then requires that h, t and status were all seen. The status-only
 * constructor builds an answer that carries nothing but a status.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The validation server's answer: one "key=value" line per field. ResponseMap holds every
    /// field ordered by key, the order in which the server signs them. A body without h, t and
    /// status is not an answer and raises ArgumentException.
    /// </summary>
    public class YubicoResponse : IYubicoResponse
    {
        /// <summary>
        /// Ordinal comparison keeps the key order independent of culture, so the map yields its
        /// pairs in the same order on every machine.
        /// </summary>
        private readonly SortedDictionary<string, string> responseMap = new SortedDictionary<string, string>(StringComparer.Ordinal);

        public YubicoResponse(YubicoResponseStatus status)
        {
            this.Status = status;
        }

        public YubicoResponse(string response, string url)
        {
            this.Url = url;
            using (var reader = new StringReader(response))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Splitting at the first '=' keeps any later '=' inside the value, so
                    // "h=abc==" gives key "h" and value "abc==". A line without '=', or one that
                    // starts with it, has no key and is skipped.
                    int separator = line.IndexOf('=');
                    if (separator <= 0)
                        continue;
                    string key = line.Substring(0, separator);
                    string value = line.Substring(separator + 1);
                    // A repeated key overwrites the earlier value, both here and in the matching
                    // property below.
                    responseMap[key] = value;

                    switch (key)
                    {
                        case "h": this.H = value; break;
                        case "t": this.T = value; break;
                        case "otp": this.Otp = value; break;
                        case "nonce": this.Nonce = value; break;
                        case "sl": this.Sync = value; break;
                        // A value that is not a whole number throws FormatException out of the
                        // constructor.
                        case "timestamp": this.Timestamp = int.Parse(value); break;
                        case "sessioncounter": this.SessionCounter = int.Parse(value); break;
                        case "sessionuse": this.UseCounter = int.Parse(value); break;
                        case "status":
                            // Underscores are dropped and case is ignored, so "REPLAYED_OTP"
                            // becomes ReplayedOtp. A status the enum lacks throws
                            // ArgumentException.
                            this.Status = (YubicoResponseStatus)Enum.Parse(typeof(YubicoResponseStatus), value.Replace("_", string.Empty), true);
                            statusRead = true;
                            break;
                    }
                }
            }

            if (this.H == null || this.T == null || !statusRead)
                throw new ArgumentException("The response holds no validation answer.");

            // All but the last 32 characters of a one-time password name the key that made it.
            if (this.Otp != null && this.Otp.Length > 32)
                this.PublicId = this.Otp.Substring(0, this.Otp.Length - 32);
        }

        private readonly bool statusRead;

        public string H { get; private set; }
        public string Nonce { get; private set; }
        public string Otp { get; private set; }
        public string PublicId { get; private set; }
        public IEnumerable<KeyValuePair<string, string>> ResponseMap => responseMap;
        public int SessionCounter { get; private set; }
        public YubicoResponseStatus Status { get; private set; }
        public string Sync { get; private set; }
        public string T { get; private set; }
        public int Timestamp { get; private set; }
        public string Url { get; private set; }
        public int UseCounter { get; private set; }
    }
}
