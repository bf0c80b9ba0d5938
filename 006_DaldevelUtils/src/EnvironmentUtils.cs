/*
 * Wraps device and runtime facts as strings: the Android ID, manufacturer and model, an Android
 * release label, and pass-throughs to System.Environment.
 */
using System;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Environment = System.Environment;

namespace Daldevel.Utils
{
    public static class EnvironmentUtils
    {
        /// <summary>
        /// A null or empty Android ID from secure settings becomes "Unknown".
        /// </summary>
        public static string AndroidID => global::Android.Provider.Settings.Secure.GetString(global::Android.App.Application.Context.ContentResolver, global::Android.Provider.Settings.Secure.AndroidId) is string str && !string.IsNullOrEmpty(str) ? str : "Unknown";
        public static string ManufacturerModel => string.Format("{0} - {1}", global::Android.OS.Build.Manufacturer, global::Android.OS.Build.Model);
        /// <summary>
        /// Formats as "Manufacturer-Model  Install ID: &lt;id&gt;", with two spaces before
        /// "Install". Reading it creates and stores the install ID if none is saved yet.
        /// </summary>
        public static string MachineName => string.Format("{0}-{1}  Install ID: {2}", global::Android.OS.Build.Manufacturer, global::Android.OS.Build.Model, Daldevel.Utils.Android.ApplicationUtils.ApplicationInstallUniqueID);
        public static string NewLine => Environment.NewLine;

        public static string UserName
        {
            get
            {
                string SdkName = string.Empty;

                // Looks for the first enum member whose value equals the running SDK level and
                // appends its name in parentheses. When no member matches, the label is just
                // "Android" plus the release string.
                foreach (global::Android.OS.BuildVersionCodes value in Enum.GetValues(typeof(global::Android.OS.BuildVersionCodes)))
                {
                    if (value == global::Android.OS.Build.VERSION.SdkInt)
                    {
                        SdkName = $" ({value})";
                        break;
                    }
                }
                
                var userName = $"Android {(global::Android.OS.Build.VERSION.Release)}{SdkName}";

                return userName;
            }
        }

        public static string ExpandEnvironmentVariables(string value) => Environment.ExpandEnvironmentVariables(value);

        public static string GetFolderPath(Environment.SpecialFolder folder) => Environment.GetFolderPath(folder);

        /// <summary>
        /// Forwards selected System.Environment.SpecialFolder values for use with GetFolderPath.
        /// </summary>
        public static class SpecialFolder
        {
            public static Environment.SpecialFolder ApplicationData => Environment.SpecialFolder.ApplicationData;
            public static Environment.SpecialFolder Desktop => Environment.SpecialFolder.Desktop;
            public static Environment.SpecialFolder LocalApplicationData => Environment.SpecialFolder.LocalApplicationData;
            public static Environment.SpecialFolder MyDocuments => Environment.SpecialFolder.MyDocuments;
            public static Environment.SpecialFolder MyPictures => Environment.SpecialFolder.MyPictures;
            public static Environment.SpecialFolder Personal => Environment.SpecialFolder.Personal;
            public static Environment.SpecialFolder ProgramFiles => Environment.SpecialFolder.ProgramFiles;
        }
    }
}
