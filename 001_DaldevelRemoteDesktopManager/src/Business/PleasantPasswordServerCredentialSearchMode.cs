namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>Whether a Pleasant Password Server credential is looked up by its entry or in a folder.</summary>
    public enum PleasantPasswordServerCredentialSearchMode
    {
        Entry,
        Folder
    }
}
