using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The stored settings of the shared-password security provider: the value its passphrase is
    /// made from, and whether the user is asked for the passphrase instead.
    /// </summary>
    [Serializable]
    public class SharedPasswordSecurityProviderConfiguration
    {
        public SharedPasswordSecurityProviderConfiguration()
        {
        }

        public SharedPasswordSecurityProviderConfiguration(string passphraseSalt, bool promptForPassphrase)
        {
            PassphraseSalt = passphraseSalt;
            PromptForPassphrase = promptForPassphrase;
        }

        public string PassphraseSalt { get; set; }

        public bool PromptForPassphrase { get; set; }
    }
}
