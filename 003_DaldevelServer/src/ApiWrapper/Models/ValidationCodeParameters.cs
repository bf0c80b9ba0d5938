using System;

namespace Daldevel.Server.ApiWrapper.Models
{
    /// <summary>
    /// Request body of the two-factor validation-code calls (e-mail and SMS): who gets the code and
    /// the session-encrypted secret it is made from.
    /// </summary>
    public class ValidationCodeParameters
    {
        public string Receipient { get; set; }

        public string SecretKey { get; set; }

        public Guid UserID { get; set; }
    }
}
