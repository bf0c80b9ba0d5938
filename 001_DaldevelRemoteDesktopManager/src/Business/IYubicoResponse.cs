/*
 * Read-only fields of a Yubico OTP response: status, OTP, public id, nonce, counters, timestamp,
 * sync, URL and a raw map of pairs.
 */
using System.Collections.Generic;
 
namespace Daldevel.RemoteDesktopManager.Business
{
    public interface IYubicoResponse
    {
        string H { get; }
        string Nonce { get; }
        string Otp { get; }
        string PublicId { get; }
        /// <summary>
        /// Holds key/value string pairs alongside the typed properties.
        /// </summary>
        IEnumerable<KeyValuePair<string, string>> ResponseMap { get; }
        int SessionCounter { get; }
        YubicoResponseStatus Status { get; }
        string Sync { get; }
        string T { get; }
        int Timestamp { get; }
        string Url { get; }
        int UseCounter { get; }
    }
}
