/*
 * Opens a named preferences file in private mode, so only this app can use it, and gives either
 * the preferences to read or an editor, whose changes persist only after Commit or Apply.
 */
using Android.Content;

namespace Daldevel.Utils.Android
{
    public static class SharedPreferencesUtils
    {
        /// <summary>
        /// The preferences file of the utilities themselves.
        /// </summary>
        public const string UTILS_PREFERENCES = "DaldevelUtilsPreferences";

        public static ISharedPreferences GetSharedPreferences(Context context, string name)
        {
            return context.GetSharedPreferences(name, FileCreationMode.Private);
        }

        public static ISharedPreferencesEditor GetSharedPreferencesEditor(Context context, string name)
        {
            return GetSharedPreferences(context, name).Edit();
        }
    }
}
