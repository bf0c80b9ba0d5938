/*
 * Holds the ID and name of a checkout policy named in a log entry.
 */
using System;

namespace Daldevel.Server.Pam.Dto.Log
{
    public struct CheckoutPolicyLogEntry
    {
        public Guid? ID { get; set; }
        public string Name { get; set; }
    }
}
