using System;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    // The date of the data source's last import or export.
    public abstract partial class BaseConnectionDataSource
    {
        /// <summary>When entries of the data source were last imported or exported (UTC); null before.</summary>
        public DateTime? ImportExportDate { get; set; }

        public void UpdateImportExportDateProject()
        {
            this.ImportExportDate = DateTime.UtcNow;
        }
    }
}
