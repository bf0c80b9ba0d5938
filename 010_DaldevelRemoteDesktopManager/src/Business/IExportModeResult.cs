namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// What the user chose in the export dialog.
    /// </summary>
    public interface IExportModeResult
    {
        RDMExportVersion ExportFileVersion { get; }

        bool IncludeAttachments { get; }

        bool IncludeCredentials { get; }

        bool IncludeSecurityGroups { get; }

        string MasterKey { get; }

        bool RemoveAllFolders { get; }
    }
}
