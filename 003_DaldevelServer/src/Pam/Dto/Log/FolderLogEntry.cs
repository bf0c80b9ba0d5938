/*
 * Holds the ID and name of a folder named in a log entry.
 */
using System;

namespace Daldevel.Server.Pam.Dto.Log
{
    public class FolderLogEntry
    {
        public Guid? ID { get; set; }
        public string Name { get; set; }
    }
}
