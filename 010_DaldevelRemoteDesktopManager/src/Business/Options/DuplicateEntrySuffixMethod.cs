namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Where the suffix goes when an entry is duplicated under a name already taken.
    /// </summary>
    public enum DuplicateEntrySuffixMethod
    {
        Auto,
        AlwaysSuffixStart
    }
}
