/*
 * Keeps one process-wide cache of passphrases, keyed by private key file name. The user is
 * prompted only when a name is not yet cached, and an entry can be removed to force a new prompt.
 */
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class PassphrasePrivateKeyResolver {
        private static readonly Dictionary<string, string> _privateKeys = new Dictionary<string, string>();

        /// <summary>
        /// A null or empty name returns null without prompting. A cancelled prompt returns null and
        /// caches nothing, so the next call prompts again. Names are compared case-sensitively.
        /// </summary>
        public static string GetPassPhrase(string privateKeyFileName) {
            if (string.IsNullOrEmpty(privateKeyFileName))
                return null;

            string passPhrase;
            if (_privateKeys.TryGetValue(privateKeyFileName, out passPhrase))
                return passPhrase;

            var passphrase = Kernel.UIService.ShowPrivateKeyPassphrase();

            if (passphrase.Canceled)
                return null;

            _privateKeys.Add(privateKeyFileName, passphrase.Passphrase);

            return passphrase.Passphrase;
        }

        /// <summary>
        /// After removal, the next GetPassPhrase call for this name prompts again. An unknown name
        /// does nothing.
        /// </summary>
        public static void RemoveDatabase(string privateKeyFileName)
        {
            if (_privateKeys.ContainsKey(privateKeyFileName))
                _privateKeys.Remove(privateKeyFileName);
        }
    }
}
