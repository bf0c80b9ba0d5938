namespace Daldevel.RemoteDesktopManager.Business.Importers.RoyalTSV3
{
    /// <summary>
    /// A Royal TS object that can carry credentials of its own or take them from its parent or a
    /// credential object.
    /// </summary>
    public interface ICredential
    {
        string CredentialId { get; set; }

        string CredentialFromParent { get; set; }

        string CredentialMode { get; set; }

        string CredentialName { get; set; }

        string CredentialPassword { get; set; }

        string CredentialUsername { get; set; }

        bool HasPassword { get; }
    }
}
