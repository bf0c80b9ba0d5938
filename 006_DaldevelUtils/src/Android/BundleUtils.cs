/*
 * Adds null-tolerant getters to Bundle that return a caller-chosen default when the bundle is null
 * or lacks the key. It also adds enum helpers that store an enum as its name string and parse it
 * back.
 */
using System;
using Android.OS;

namespace Daldevel.Utils.Android
{
    public static class BundleUtils
    {
        #region Getters

        public static bool GetBooleanSafe(this Bundle bundle, string bundleKey, bool defaultValue = false)
        {
            if (bundle == null) return defaultValue;
            // ContainsKey is checked first, so an absent key yields defaultValue rather than the
            // type's zero value.
            return bundle.ContainsKey(bundleKey) ? bundle.GetBoolean(bundleKey) : defaultValue;
        }

        /// <summary>
        /// Throws when the key is missing (GetString gives null, which Enum.Parse rejects) or when
        /// the text names no member of T; parsing is case-sensitive.
        /// </summary>
        public static T GetEnum<T>(this Bundle bundle, string bundleKey) where T : struct
            => (T)Enum.Parse(typeof(T), bundle.GetString(bundleKey));

        public static T GetEnumSafe<T>(this Bundle bundle, string bundleKey, T defaultValue = default(T)) where T : struct
        {
            // Catches every failure, including a null bundle, and returns defaultValue.
            try { return bundle.GetEnum<T>(bundleKey); }
            catch { return defaultValue; }
        }

        public static int GetIntSafe(this Bundle bundle, string bundleKey, int defaultValue = 0)
        {
            if (bundle == null) return defaultValue;
            return bundle.ContainsKey(bundleKey) ? bundle.GetInt(bundleKey) : defaultValue;
        }

        public static long GetLongSafe(this Bundle bundle, string bundleKey, long defaultValue = 0)
        {
            if (bundle == null) return defaultValue;
            return bundle.ContainsKey(bundleKey) ? bundle.GetLong(bundleKey) : defaultValue;
        }

        public static string[] GetStringArraySafe(this Bundle bundle, string bundleKey, string[] defaultValue = null)
        {
            if (bundle == null) return defaultValue;
            return bundle.ContainsKey(bundleKey) ? bundle.GetStringArray(bundleKey) : defaultValue;
        }

        public static string GetStringSafe(this Bundle bundle, string bundleKey, string defaultValue = null)
        {
            if (bundle == null) return defaultValue;
            return bundle.ContainsKey(bundleKey) ? bundle.GetString(bundleKey) : defaultValue;
        }

        public static void PutEnum<T>(this Bundle bundle, string bundleKey, T @enum) where T : struct{
            if (bundle == null) return;
            // Stores ToString() of the value, so PutEnum followed by GetEnum round-trips: a member
            // stored as its name parses back to the same member.
            bundle.PutString(bundleKey, @enum.ToString());
        }

        #endregion
    }
}
