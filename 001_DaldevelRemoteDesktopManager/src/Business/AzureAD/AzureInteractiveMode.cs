namespace Daldevel.RemoteDesktopManager.Business.AzureAD
{
    /// <summary>Where an interactive Azure sign-in shows its page: in the program or in the system browser.</summary>
    public enum AzureInteractiveMode
    {
        Embedded,
        SystemBrowser
    }
}
