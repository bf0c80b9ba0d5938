using System;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Util;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using Daldevel.Utils.Android;
using Process = System.Diagnostics.Process;
using String = System.String;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class SystemManager
    {
        /// <summary>
        /// Null means the value has not been computed yet; an absent attribute stores an empty
        /// string, so the lookup is not repeated.
        /// </summary>
        private static string _assemblyCompany;
        private static string _assemblyCopyright;
        private static string _assemblyProduct;
        private static string _assemblyVersion;
        private static Process _process;

        /// <summary>
        /// Both read OptionManager.Options.Debug on every access; nothing is cached.
        /// </summary>
        public static bool IsDeveloperMode => IsDevelopmentComputer;
        public static bool IsDevelopmentComputer => OptionManager.Options.Debug;

        /// <summary>
        /// Returns the VersionName of this app's own package, or an empty string when the package
        /// manager, package name or package info is null.
        /// </summary>
        private static string GetVersionName()
        {
            PackageManager manager = ApplicationUtils.GetApplicationContext().PackageManager;

            if (manager != null)
            {
                string packageName = Android.App.Application.Context.ApplicationInfo.PackageName;

                if (packageName != null)
                {
                    // Flags value 0 requests no optional package details.
                    PackageInfo packageinfo = ApplicationUtils.GetApplicationContext().PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationInfo.PackageName, 0);

                    if ((packageinfo != null))
                    {
                        return packageinfo.VersionName;
                    }
                }
            }

            return String.Empty;
        }

        public static string AssemblyCompany
        {
            get
            {
                // Same caching pattern as the other attribute properties: the first read reflects
                // over the entry assembly, and later reads return the stored field.
                if (_assemblyCompany != null) return _assemblyCompany;

                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);

                if (attributes.Length == 0)
                {
                    _assemblyCompany = string.Empty;
                }
                else
                {
                    _assemblyCompany = ((AssemblyCompanyAttribute)attributes[0]).Company;
                }

                return _assemblyCompany;
            }
        }

        public static string AssemblyCopyright
        {
            get
            {
                if (_assemblyCopyright != null) return _assemblyCopyright;

                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);

                if (attributes.Length == 0)
                {
                    _assemblyCopyright = string.Empty;
                }
                else
                {
                    _assemblyCopyright = ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
                }

                return _assemblyCopyright;
            }
        }

        /// <summary>
        /// Takes the directory part of AssemblyExecutingLocation; an empty location gives an empty
        /// string instead of calling GetDirectoryName.
        /// </summary>
        public static string AssemblyExecutingDirectory
        {
            get
            {
                var path = AssemblyExecutingLocation;
                if (String.IsNullOrEmpty(path))
                {
                    return String.Empty;
                }
                return System.IO.Path.GetDirectoryName(path);
            }
        }

        /// <summary>
        /// Fallback chain: the executing assembly's Location, then FileManager.ExecutablePath, then
        /// the entry assembly's Location; the result can still be empty.
        /// </summary>
        public static string AssemblyExecutingLocation
        {
            get
            {
                var result = System.Reflection.Assembly.GetExecutingAssembly().Location;

                if (String.IsNullOrEmpty(result))
                {
                    result = FileManager.ExecutablePath;
                }
                if (String.IsNullOrEmpty(result))
                {
                    result = System.Reflection.Assembly.GetEntryAssembly().Location;
                }

                return result;
            }
        }

        public static string AssemblyProduct
        {
            get
            {
                if (_assemblyProduct != null) return _assemblyProduct;

                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);

                if (attributes.Length == 0)
                {
                    _assemblyProduct = string.Empty;
                }
                else
                {
                    _assemblyProduct = ((AssemblyProductAttribute)attributes[0]).Product;
                }

                return _assemblyProduct;
            }
        }

        /// <summary>
        /// Because an empty string is not null, an empty version from GetVersionName is also cached
        /// and not retried.
        /// </summary>
        public static string AssemblyVersion => _assemblyVersion ?? (_assemblyVersion = GetVersionName());

        /// <summary>
        /// Name of the folder holding the core library; for example, a location of
        /// "/x/4.5/mscorlib.dll" gives "4.5".
        /// </summary>
        public static string DotNetRunTime => System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(typeof(object).Assembly.Location));

        public static string DotNetRunTimeLabel => System.String.Format(UIResources.lblDotNetRunTimeLabel, DotNetRunTime);

        /// <summary>
        /// Fetched once and reused on every later read.
        /// </summary>
        public static Process Process => _process ?? (_process = Process.GetCurrentProcess());

        public static string RunningArchitectureBit => SystemUtils.RunningInX86 ? string.Empty : "x86";
    }
}
