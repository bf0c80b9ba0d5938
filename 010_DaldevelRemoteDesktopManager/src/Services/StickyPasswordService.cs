using PasswordManagerAccess.StickyPassword;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    using Resources = global::Resources;

    /// <summary>
    /// Adapter over the static StickyPasswordManager; state such as the vault is shared by every
    /// instance.
    /// </summary>
    public class StickyPasswordService : IStickyPasswordService
    {
        #region IService

        public string ServiceName
        {
            get { return Resources.Resource.ServiceMediator_StickyPassword; }
        }

        #endregion

        #region IStickyPasswordService

        /// <summary>
        /// Vault and account lookups depend on the manager state that Initialize sets up with the
        /// user's credentials.
        /// </summary>
        public bool IsInitialized
        {
            get { return StickyPasswordManager.IsInitialized; }
        }

        public Vault Vault
        {
            get { return StickyPasswordManager.Vault; }
        }

        public Account GetAccount(long id)
        {
            return StickyPasswordManager.GetAccount(id);
        }

        public Account[] GetAccounts()
        {
            return StickyPasswordManager.GetAccounts();
        }

        /// <summary>
        /// Returns the manager's result, so callers should check it before reading Vault or
        /// accounts.
        /// </summary>
        public bool Initialize(string username, string password)
        {
            return StickyPasswordManager.Initialize(username, password);
        }

        #endregion
    }
}
