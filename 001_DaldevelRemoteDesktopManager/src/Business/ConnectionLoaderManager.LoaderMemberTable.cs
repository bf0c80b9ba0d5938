/*
 * Fills a shared static table that pairs IConnectionLoader property names with the kind of value
 * each holds, so the rest of ConnectionLoaderManager can look up a property's type by name. The
 * table is filled only when RegisterLoaderPropertyTypes runs, and InitializeNothing does nothing.
 */
using Daldevel.RemoteDesktopManager.AddOn.Interface;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
        private static void InitializeNothing()
        {
        }

        /// <summary>
        /// Adds twelve entries in one pass. The keys come from nameof, so renaming an interface
        /// member changes its key at compile time, and a lookup by the old string then finds
        /// nothing.
        /// </summary>
        private static void RegisterLoaderPropertyTypes()
        {
            #region Enum

            // DatabasePlatform is the only entry tagged Enum. The rest are Bool or String, except
            // Version, the single Int.
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.DatabasePlatform), ConnectionLoaderPropertyType.Enum);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.DatabaseSupportsPasswords), ConnectionLoaderPropertyType.Bool);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.DatabaseSupportsSpecial), ConnectionLoaderPropertyType.Bool);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.Category), ConnectionLoaderPropertyType.String);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.Name), ConnectionLoaderPropertyType.String);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.Version), ConnectionLoaderPropertyType.Int);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.CompatibilityVersion), ConnectionLoaderPropertyType.String);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.IconName), ConnectionLoaderPropertyType.String);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.CanPasteConnections), ConnectionLoaderPropertyType.Bool);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.CanCopyConnections), ConnectionLoaderPropertyType.Bool);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.IsTemplate), ConnectionLoaderPropertyType.Bool);
            s_damewareConnectionProperties.Add(nameof(IConnectionLoader.DataName), ConnectionLoaderPropertyType.String);

            #endregion Enum
        }
    }
}
