namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>Values the managers share that belong to no single entry kind.</summary>
    public static class GenericConsts
    {
        /// <summary>The empty GUID as an entry id: no entry is referenced.</summary>
        public const string EmptyGuid = "00000000-0000-0000-0000-000000000000";
    }
}
