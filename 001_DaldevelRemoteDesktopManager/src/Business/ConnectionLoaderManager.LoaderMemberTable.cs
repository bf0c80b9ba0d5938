using Daldevel.RemoteDesktopManager.AddOn.Interface;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
        private static void InitializeNothing()
        {
        }

        /// <summary>
        /// Each key may be added once. If the table is a Dictionary, a second call or a duplicate
        /// key throws ArgumentException, so this must run only once per table.
        /// </summary>
        private static void RegisterLoaderPropertyTypes()
        {
            #region Enum

            // Keys come from nameof, so renaming a member of IConnectionLoader renames its key
            // here in step; a key typed as a literal would go stale silently.
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.DatabasePlatform), ConnectionLoaderPropertyType.Enum);
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.DatabaseSupportsPasswords), ConnectionLoaderPropertyType.Bool);
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.DatabaseSupportsSpecial), ConnectionLoaderPropertyType.Bool);
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.Category), ConnectionLoaderPropertyType.String);
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.Name), ConnectionLoaderPropertyType.String);
            // Version is the only entry typed Int; CompatibilityVersion stays String.
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.Version), ConnectionLoaderPropertyType.Int);
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.CompatibilityVersion), ConnectionLoaderPropertyType.String);
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.IconName), ConnectionLoaderPropertyType.String);
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.CanPasteConnections), ConnectionLoaderPropertyType.Bool);
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.CanCopyConnections), ConnectionLoaderPropertyType.Bool);
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.IsTemplate), ConnectionLoaderPropertyType.Bool);
            ca6f2073d39708b9869b4159de41d220b.Add(nameof(IConnectionLoader.DataName), ConnectionLoaderPropertyType.String);

            #endregion Enum
        }
    }
}
