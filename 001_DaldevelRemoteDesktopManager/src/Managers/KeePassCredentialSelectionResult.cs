/*
 * Holds the outcome of a credential choice as a CredentialInfo, a flag and a KeePassAccount. Each
 * is a plain read-write property over its own field, and no code here keeps the flag consistent
 * with which of the other two is set.
 */
using Daldevel.RemoteDesktopManager.Business;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class KeePassCredentialSelectionResult
    {
        private CredentialInfo customCredentials;
        public CredentialInfo CustomCredentials
        {
            get { return this.customCredentials; }
            set { this.customCredentials = value; }
        }

        /// <summary>
        /// Set independently of CustomCredentials and KeePassAccount, so readers must not assume
        /// either reference is null or non-null from this value.
        /// </summary>
        private bool isCustomCredentials;
        public bool IsCustomCredentials
        {
            get { return this.isCustomCredentials; }
            set { this.isCustomCredentials = value; }
        }

        private KeePassAccount keePassAccount;
        public KeePassAccount KeePassAccount
        {
            get { return this.keePassAccount; }
            set { this.keePassAccount = value; }
        }
    }
}
