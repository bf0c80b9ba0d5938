namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The criteria of a search across several vaults; each one is a search item like those of
    /// the single-vault search.
    /// </summary>
    public class MultiVaultSearchItemParameters
    {
        public MultiVaultSearchItemData[] Data { get; set; } = new MultiVaultSearchItemData[0];

        /// <summary>Also searches the user's private vault.</summary>
        public bool IncludePrivateVault { get; set; }
    }

    /// <summary>One criterion of a multi-vault search.</summary>
    public class MultiVaultSearchItemData : SearchItemData
    {
    }
}
