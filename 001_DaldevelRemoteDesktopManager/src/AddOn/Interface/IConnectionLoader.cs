namespace Daldevel.RemoteDesktopManager.AddOn.Interface
{
    /// <summary>
    /// An add-on that loads entries; the entry loader's table of its settings is keyed by these
    /// member names.
    /// </summary>
    public interface IConnectionLoader
    {
        DataSourceType DatabasePlatform { get; }
        bool DatabaseSupportsPasswords { get; }
        bool DatabaseSupportsSpecial { get; }
        string Category { get; }
        string Name { get; }
        int Version { get; }
        string CompatibilityVersion { get; }
        string IconName { get; }
        bool CanPasteConnections { get; }
        bool CanCopyConnections { get; }
        bool IsTemplate { get; }
        string DataName { get; }
    }
}
