using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;


namespace Daldevel.RemoteDesktopManager.Managers
{
	/// <summary>
	/// Reads the current data source, its settings and global options on every call, with nothing
	/// cached.
	/// </summary>
	public static class PasswordTemplateManager
	{
		/// <summary>
		/// False whenever no data source or no settings are loaded, since both checks then fail.
		/// </summary>
		public static bool CanEdit => CanEditLocal || CanEditShared;
		public static bool CanEditLocal
		{
			get
			{
				var ds = DataSourceManager.DataSource;
				if (ds == null)
				{
					return false;
				}

				var settings = ConnectionManager.DataSourceSettings;
				if (settings == null)
				{
					return false;
				}

				if (!settings.AllowLocalPasswordTemplates)
				{
					// When allow local password templates is unchecked in the data source settings
					var allowLocal = OptionManager.Options.AllowLocalPasswordTemplates;
					if (allowLocal)
					{
						// The global option only takes effect for data sources that can't carry
						// their own settings; with the option on and settings supported, the
						// result is false.
						return !ds.IsDataSourceSettingsSupported;
					}

					return false;
				}

				// Reached when the data source allows local templates, so the global setting
				// only matters when the data source disallows them.
				return true;
			}
		}
		public static bool CanEditShared
		{
			get
			{
				var settings = ConnectionManager.DataSourceSettings;
				if (settings == null)
				{
					return false;
				}

				if (settings.AllowSharedPasswordTemplates == false)
				{
					return false;
				}

				var ds = DataSourceManager.DataSource;
				if (ds == null)
                {
                    return false;
                }

				// Offline mode blocks shared editing even when the settings and security rights
				// would allow it.
				if (OfflineManager.IsOffline)
					return false;

				// Needs settings support or the global option, and then the manage-template right
				// decides.
				if (ds.IsDataSourceSettingsSupported || OptionManager.Options.AllowSharedPasswordTemplates)
                {
                    return SecurityRoleManager.HasAccess(RemoteDesktopManager.SecurityRoleDataSourceRight.ManagePasswordTemplateDataSource);
                }

                return false;
            }
        }

		/// <summary>
		/// Unlike CanEditShared, this ignores offline state, global options and security rights.
		/// </summary>
		public static bool SupportShared
        {
	        get
	        {
		        if (DataSourceManager.DataSource == null)
			        return false;

		        var settings = ConnectionManager.DataSourceSettings;
		        if (settings == null)
			        return false;

		        if (settings.AllowSharedPasswordTemplates == false)
                {
                    return false;
                }

                return true;
	        }
        }
	}
}
