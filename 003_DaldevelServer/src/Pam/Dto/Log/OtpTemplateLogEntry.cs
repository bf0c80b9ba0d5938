/*
 * Holds the ID and name of an OTP template named in a log entry.
 */
using System;

namespace Daldevel.Server.Pam.Dto.Log
{
    public struct OtpTemplateLogEntry
    {
        public Guid? ID { get; set; }
        public string Name { get; set; }
    }
}
