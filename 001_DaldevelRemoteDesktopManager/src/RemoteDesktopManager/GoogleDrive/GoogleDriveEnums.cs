namespace RemoteDesktopManager.GoogleDrive
{
    /// <summary>What a Google Drive action does.</summary>
    public enum GoogleDriveActionType
    {
    }

    /// <summary>The direction of a Google Drive transfer.</summary>
    public enum GoogleDriveTransferType
    {
    }

    /// <summary>How a Google Drive action ended.</summary>
    public enum GoogleDriveResultType
    {
    }

    /// <summary>What is done with a listed Google Drive file.</summary>
    public enum GoogleDriveFileOperation
    {
    }
}
