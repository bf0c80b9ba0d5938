namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The actions a privileged account link asks for, as the link writes them.
    /// </summary>
    public static class CredentialPamSecretAction
    {
        public const string Edit = "edit";

        public const string Open = "open";
    }
}
