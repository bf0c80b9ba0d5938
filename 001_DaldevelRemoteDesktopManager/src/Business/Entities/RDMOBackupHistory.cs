/*
 * Describes one past backup: its int ID, entry and item counts, machine and user names, a note, a
 * star flag, whether it was manual, and its UTC date.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class RDMOBackupHistory
    {
        public RDMOBackupHistory()
        {
        }

        public int EntryCount { get; set; }

        public int ID { get; set; }

        public int ItemCount { get; set; }

        public string MachineName { get; set; }

        public bool ManualBackup { get; set; }

        public string Note { get; set; }

        public bool Star { get; set; }

        public string UserName { get; set; }

        public DateTime UtcDate { get; set; }
    }
}
