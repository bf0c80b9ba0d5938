using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The wallet of a cryptocurrency cold storage entry: its public address.
    /// </summary>
    [Serializable]
    public class CryptocurrencyStorage
    {
        public CryptocurrencyStorage()
        {
            PublicAddress = string.Empty;
        }

        [DefaultValue("")]
        public string PublicAddress { get; set; }
    }
}
