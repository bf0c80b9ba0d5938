using Daldevel.ModelGenerator.Attributes;
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;

namespace Daldevel.Server.ApiWrapper.Models.Gateway
{
    /// <summary>
    /// Class use to represent the validity of the gateway.
    /// </summary>
    [AngularModelGenerator]
    public class GatewayDiagnostic
    {
        public GatewayDiagnostic()
        {
            // Starts with an empty list because the property has no setter.
            ErrorKeys = new List<string>();
        }

        /// <summary>
        /// Signifying the gateway version
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Represents the communication delay between the 2 hosts.
        /// </summary>
        public int ClockDifference { get; set; }

        /// <summary>
        /// Is the public key configuration valid. 
        /// </summary>
        public bool IsPublicKeyConfigValid { get; set; }

        /// <summary>
        /// Is the TCP listening port configuration valid. 
        /// </summary>
        public bool IsTcpListeningPortConfigValid { get; set; }

        /// <summary>
        /// Read-only; callers add error keys to the list and cannot replace it.
        /// </summary>
        public List<string> ErrorKeys { get; }

        /// <summary>
        /// Will be up is the diagnostic succeeded and tcp port and public key is verified.
        /// </summary>
        public bool IsUp { get; set; }
    }
}
