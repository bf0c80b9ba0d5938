using System;
using System.Security.Cryptography;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// This device's key for the sign-in service: an id the service knows the device by and a
    /// 256-bit symmetric key (base64url) that wraps the user's private key on this device. A new
    /// instance holds a fresh key; one read back from the sensitive options keeps the stored one.
    /// </summary>
    [Serializable]
    public class LucidDeviceKey
    {
        public LucidDeviceKey()
        {
            Id = Guid.NewGuid().ToString();
            Key = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        public string Id { get; set; }

        public string Key { get; set; }
    }
}
