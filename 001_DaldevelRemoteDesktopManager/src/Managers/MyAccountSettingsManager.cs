/*
 * Picks which account-settings object is in effect and moves credentials between the two stores.
 * One store is the data source's user settings. The other is a per-database, per-user entry kept
 * in the sensitive options. GetSaveLocation resolves Default to the stored GlobalSaveLocation, and
 * GetUserSettings uses it to choose between the stores. MigrateData moves credentials for the
 * chosen destination, records that destination and saves.
 */
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using System;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class MyAccountSettingsManager
    {
        /// <summary>The account settings in effect: those of the save location the user chose.</summary>
        public static DataSourceUserSettings Settings => GetUserSettings(MyAccountSettingsSaveLocation.Default);

        /// <summary>
        /// The getter has a side effect: it creates and stores an empty entry when none matches the
        /// key, so reading it once is enough to add an entry.
        /// </summary>
        public static DataSourceUserSettings LocalUserSettings
        {
            get 
            {
                var user = DataSourceManager.DataSource?.Engine?.User;
                string id = user?.ID.ToString();
                // The key is DBID followed by the user ID, lowercased. With no user, the key is
                // just the lowercased DBID, e.g. DBID "Main" gives "main".
                id = (DataSourceManager.DBID + (id ?? string.Empty)).ToLower();

                // Matching is exact ordinal equality on the lowercased key, so differently cased
                // IDs share one entry.
                if (OptionManager.OptionSensitive.LocalUserSettings.Any(x => string.Equals(x.Item1, id)))
                {
                    return OptionManager.OptionSensitive.LocalUserSettings.FirstOrDefault(x => string.Equals(x.Item1, id)).Item2;
                }

                // The stored value is an array, so the new entry is added through a list and the
                // whole array is reassigned.
                var values = OptionManager.OptionSensitive.LocalUserSettings.ToList();
                values.Add((id, new DataSourceUserSettings()));
                OptionManager.OptionSensitive.LocalUserSettings = values.ToArray();
                // The lookup is repeated on the reassigned array, so it returns the instance that
                // was just stored.
                return OptionManager.OptionSensitive.LocalUserSettings.FirstOrDefault(x => string.Equals(x.Item1, id)).Item2;
            }
        }

        public static MyAccountSettingsSaveLocation GetSaveLocation(MyAccountSettingsSaveLocation saveLocation)
        {
            // Only Default is mapped, to the location saved in the data source's user settings;
            // Local and Global pass through unchanged.
            if (saveLocation == MyAccountSettingsSaveLocation.Default)
            {
                return DataSourceManager.UserSettings.GlobalSaveLocation;
            }

            return saveLocation;
        }

        public static DataSourceUserSettings GetUserSettings(MyAccountSettingsSaveLocation saveLocation)
        {
            if (MyAccountSettingsManager.GetSaveLocation(saveLocation) != MyAccountSettingsSaveLocation.Global)
                return DataSourceManager.UserSettings;

            return MyAccountSettingsManager.LocalUserSettings;
        }

        public static void MigrateData(MyAccountSettingsSaveLocation destination)
        {
            switch (destination)
            {
                case MyAccountSettingsSaveLocation.Local:
                    {
                        DataSourceManager.UserSettings.FillMASCredentials(LocalUserSettings, DataSourceManager.UserSettings);
                        LocalUserSettings?.ClearMASCredentials(DataSourceManager.UserSettings);
                        break;
                    }
                case MyAccountSettingsSaveLocation.Global:
                    {
                        LocalUserSettings?.FillMASCredentials(DataSourceManager.UserSettings, DataSourceManager.UserSettings);
                        DataSourceManager.UserSettings.ClearMASCredentials(DataSourceManager.UserSettings);
                        break;
                    }
            }

            // The destination is recorded only after the credentials have moved, and
            // SaveUserSettings then persists both together.
            DataSourceManager.UserSettings.GlobalSaveLocation = destination;
            DataSourceManager.SaveUserSettings();
        }
    }
}
