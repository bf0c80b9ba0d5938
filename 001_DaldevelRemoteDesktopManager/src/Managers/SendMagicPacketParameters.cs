/*
 * Holds serializable settings for sending a magic packet, with the broadcast address carried in
 * XML as text.
 */
using System;
using System.Net;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Managers
{
    [Serializable]
    public class SendMagicPacketParameters
    {
        public SendMagicPacketParameters()
        {
            MacAddress = null;
            BroadcastIPAddress = null;
            Port = 0;
            // Starts with no address, port 0 and three sends. These match the DefaultValue
            // attributes, so XmlSerializer omits members left at these values.
            SendCount = 3;
        }

        [XmlIgnore]
        public IPAddress BroadcastIPAddress { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string BroadcastIPAddressAsString
        {
            get
            {
                if (BroadcastIPAddress == null)
                {
                    return string.Empty;
                }
                return BroadcastIPAddress.ToString();
            }
            // Empty or null text clears the address. Any other text goes through IPAddress.Parse,
            // which throws FormatException when the text is not an address.
            set { BroadcastIPAddress = string.IsNullOrEmpty(value) ? null : IPAddress.Parse(value); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public byte[] MacAddress { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int Port { get; set; }

        [System.ComponentModel.DefaultValue(3)]
        public int SendCount { get; set; }
    }
}
