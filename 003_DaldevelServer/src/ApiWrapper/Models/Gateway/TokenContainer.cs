using Daldevel.Server.ApiWrapper.Models.Gateway;
using System;

namespace Daldevel.Server.ApiWrapper.Models.Gateway
{
    /// <summary>
    ///  Custom Object used to package and give a custom context to our Gateway Token Parser.
    /// </summary>
    public class TokenContainer
    {
        /// <summary>
        /// Gateway identity and endpoint packaged together with the token.
        /// </summary>
        public Guid GatewayID { get; set; }
        public string Token { get; set; }
        public string GatewayHost { get; set; }
        /// <summary>
        /// Plain int with no range check; 0 when it is unset.
        /// </summary>
        public int GatewayPort { get; set; }

        public bool IsGatewayLicensed { get; set; }
    }
}
