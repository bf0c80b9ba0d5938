/*
 * Records one run of a backup job, linked to it through BackupJobID, with a start time, an
 * optional end time, a success flag, the produced file names, notes and an archived flag. A new
 * record gets its own Guid and empty strings.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
     [AngularModelGenerator(Includes = new[] { UpdateModelType.AngularModelGeneration })]
    public class BackupLogEntity : ICloneable
    {
        public BackupLogEntity()
        {
            this.DatabaseFileName = string.Empty;
            this.FileName = string.Empty;
            this.ID = System.Guid.NewGuid();
            this.Notes = string.Empty;
        }

        [System.ComponentModel.DefaultValue(SaveMode.None)]
        public SaveMode SaveMode { get; set; }

        // Shallow copy through MemberwiseClone, so the copy keeps the same ID and BackupJobID.
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool Archived { get; set; }

        public System.Guid BackupJobID { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string DatabaseFileName { get; set; }

        // Nullable, so a run without an end time keeps EndDate null, while StartDate is a plain
        // DateTime.
        public System.DateTime? EndDate { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string FileName { get; set; }

        public System.Guid ID { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Notes { get; set; }

        public System.DateTime StartDate { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool Success { get; set; }
    }
}
