namespace RemoteDesktopManager.AddOn
{
    /// <summary>
    /// An add-on that imports sessions from another product; the import manager keeps the ones
    /// registered, by their add-on id.
    /// </summary>
    public interface ISessionImportAddOn : IAddOn
    {
    }
}
