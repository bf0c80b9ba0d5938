// Stand-in for the Android.Content.PM namespace of the Android runtime for C# (Mono.Android): the package
// manager, which knows only this app; its version is the entry assembly's.
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        MetaData = 0x80,
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public ApplicationInfo(string packageName)
        {
            PackageName = packageName;
        }

        public string PackageName { get; }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
        public string VersionName { get; internal set; }
        public long LongVersionCode { get; internal set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        private readonly string ownPackage;

        public PackageManager(string ownPackage)
        {
            this.ownPackage = ownPackage;
        }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != ownPackage)
                throw new NameNotFoundException(packageName);
            var version = (System.Reflection.Assembly.GetEntryAssembly() ?? typeof(PackageManager).Assembly).GetName().Version ?? new Version(1, 0);
            // LongVersionCode is the entry assembly's major version in this stub, unlike Android,
            // which gives the versionCode from the app manifest.
            return new PackageInfo { PackageName = packageName, VersionName = version.ToString(), LongVersionCode = version.Major };
        }

        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);

        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }
}
