/*
 * Describes a credential offered for brokering, with its folder and a flag telling whether the
 * caller may read its sensitive data. It has no password field.
 */
using Newtonsoft.Json;
using System;

namespace Daldevel.Server.Pam.Dto
{
    public class PamCredentialForBrokering
    {
        public Guid ID { get; set; }
        public Guid FolderID { get; set; }
        public string FolderName { get; set; }
        public string Label { get; set; }
        public string Username { get; set; }
        public string Domain { get; set; }
        public bool CanReadSensitiveData { get; set; }
    }
}
