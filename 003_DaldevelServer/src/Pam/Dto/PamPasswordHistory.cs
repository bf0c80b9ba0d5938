/*
 * Records one past password of a credential, with the user who created it and when.
 */
using Newtonsoft.Json;
using System;

namespace Daldevel.Server.Pam.Dto
{
    public class PamPasswordHistory
    {
        public Guid ID { get; set; }
        public Guid CredentialID { get; set; }
        public string Username { get; set; }
        public string DomainName { get; set; }
        /// <summary>
        /// Never read from or written to JSON, while Password is, so only Password appears in
        /// serialized output.
        /// </summary>
        [JsonIgnore]
        public string EncryptedPassword { get; set; }
        public string Password { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDateTime { get; set; }
    }
}
