/*
 * Checks Android helper utilities with the program already running: the install ID kept in shared
 * preferences, the adapter that turns file-observer events into FileSystemWatcher events, and
 * Bundle reads that fall back to defaults.
 */
using System.IO;
using Daldevel.Utils.Android;
using Android.OS;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// Being in the "Program" collection gives the running program's context, and xUnit does not
    /// run these tests in parallel with the other classes in that collection.
    /// </summary>
    [Collection("Program")]
    public class UtilsTests
    {
        [Fact]
        public void InstallIdIsCreatedOnceAndKeptInThePreferences()
        {
            string id = ApplicationUtils.ApplicationInstallUniqueID;
            Assert.False(string.IsNullOrEmpty(id));
            // Reading the ID a second time returns the same value, so it is created only once.
            Assert.Equal(id, ApplicationUtils.ApplicationInstallUniqueID);

            var context = ApplicationUtils.GetApplicationContext();
            // The ID is stored under this key in the utilities' preferences file, and the stored
            // value must equal the value the property returns.
            var stored = SharedPreferencesUtils.GetSharedPreferences(context, SharedPreferencesUtils.UTILS_PREFERENCES)
                .GetString("PREF_APPLICATION_INSTALL_UNIQUE_ID", null);
            Assert.Equal(id, stored);
        }

        [Fact]
        public void FileWatcherAdapterPassesOnlyTheEventsOfItsFilter()
        {
            var adapter = new FileObserverToFileSystemWatcherAdapter { Path = "/data/logs", Filter = "app.log", NotifyFilter = NotifyFilters.LastWrite };
            FileSystemEventArgs raised = null;
            adapter.Changed += (s, e) => raised = e;

            // With NotifyFilter set to LastWrite, a Create event for the watched file raises
            // nothing.
            adapter.OnEvent(FileObserverEvents.Create, "/data/logs/app.log");
            Assert.Null(raised);

            adapter.OnEvent(FileObserverEvents.Modify, "/data/logs/app.log");
            // Modify maps to Changed, and Name is the file name relative to the adapter's Path.
            Assert.Equal(WatcherChangeTypes.Changed, raised.ChangeType);
            Assert.Equal("app.log", raised.Name);
            // Combine joins a trailing and a leading slash into one; the third argument here is
            // null.
            Assert.Equal("/data/logs/app.log", FileObserverToFileSystemWatcherAdapter.Combine("/data/logs/", "/app.log", null));
        }

        [Fact]
        public void BundleReadsFallBackToTheirDefaults()
        {
            var bundle = new Bundle();
            bundle.PutString("mode", "Long");
            // GetEnumSafe parses the stored string by enum member name.
            Assert.Equal(Android.Widget.ToastLength.Long, bundle.GetEnumSafe<Android.Widget.ToastLength>("mode"));
            bundle.PutString("mode", "Sideways");
            // A string that names no member gives back the default that was passed in.
            Assert.Equal(Android.Widget.ToastLength.Short, bundle.GetEnumSafe("mode", Android.Widget.ToastLength.Short));
            // Being an extension method, it can be called on a null bundle, and then returns the
            // given default.
            Assert.Equal(7, ((Bundle)null).GetIntSafe("count", 7));
        }
    }
}
