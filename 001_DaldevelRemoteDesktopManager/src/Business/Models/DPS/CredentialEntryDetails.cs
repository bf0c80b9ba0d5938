namespace Daldevel.RemoteDesktopManager.Business.Models.DPS
{
    /// <summary>
    /// The user name, password and domain of a credential entry of the server, as the credential
    /// resolvers read them.
    /// </summary>
    public class CredentialEntryDetails
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public string Domain { get; set; }
    }
}
