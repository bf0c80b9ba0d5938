using Daldevel.ModelGenerator.Attributes;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Daldevel.Server.ApiWrapper.Models.Gateway
{
    /// <summary>
    /// Class to help parse the gateway's configuration.
    /// </summary>
    [AngularModelGenerator]
    public class GatewayConfiguration
    {
        /// <summary>
        /// <see cref="string"/> signifying the gateway host name. 
        /// </summary>
        public string Hostname { get; set; }

        /// <summary>
        /// A list of <see cref="GatewayConfigurationListener"/>.
        /// </summary>
        public GatewayConfigurationListener[] Listeners { get; set; }

        /// <summary>
        /// <see cref="string"/> signifying the current gateway configuration version. 
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// <value>Getter: retrieves the current configured gateway TCP external port.</value>
        /// </summary>
        public int ConfiguredTcpPort
        {
            // Parses the port from the first listener whose external URL starts with "tcp:" and
            // returns -1 when there is none or it cannot be parsed.
            get
            {
                var regex = new Regex(@"\D");
                // Listeners must not be null, or this throws.
                var lastSplit = Listeners
                    .FirstOrDefault(l => l.ExternalUrl?.StartsWith("tcp:") == true)?.ExternalUrl;

                // take into consideration that we might not have an accurate result.
                if (!string.IsNullOrEmpty(lastSplit) && int.TryParse(regex.Replace(lastSplit.Split(':').Last(), ""), out int configuredTcpPort))
                {
                    return configuredTcpPort;
                }


                // -1 is a marker for "no port", not a real port number.
                return -1;
            }
        }

        /// <summary>
        /// Newtonsoft convention: Listeners is never written when serializing, although it can
        /// still be read.
        /// </summary>
        public bool ShouldSerializeListeners()
        {
            return false;
        }
    }

    /// <summary>
    /// Class that contains the Gateway's configuration listeners (<see cref="InternalUrl"/> &amp; <see cref="ExternalUrl"/>) port
    /// </summary>
    [AngularModelGenerator]
    public class GatewayConfigurationListener
    {
        public string InternalUrl { get; set; }

        public string ExternalUrl { get; set; }

    }
}
