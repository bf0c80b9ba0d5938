/*
 * Holds the ID and name of a credential named in a log entry.
 */
using System;

namespace Daldevel.Server.Pam.Dto.Log
{
    public struct CredentialLogEntry
    {
        public Guid? ID { get; set; }
        public string Name { get; set; }
    }
}
