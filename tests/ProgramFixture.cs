using System;
using System.IO;
using Android.Runtime;
using Xunit;
using Application = Daldevel.RemoteDesktopManager.Services.Application;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// Starts the program once for every test of the "Program" collection, the way the Android host
    /// (and the example) does, with the app's storage in a fresh temporary folder; shuts it down
    /// after the last of them. The start unlocks the program as the app's launch screen does.
    /// </summary>
    public sealed class ProgramFixture : IDisposable
    {
        public ProgramFixture()
        {
            DataRoot = Path.Combine(Path.GetTempPath(), "rdm-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataRoot);
            Android.Content.Context.DataRoot = DataRoot;

            App = new RemoteDesktopManagerApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            Start();
        }

        /// <summary>
        /// OnCreate, then the launch screen's unlock with no password, which loads the local key
        /// and the sensitive options (false when an application password is set).
        /// </summary>
        public bool Start()
        {
            App.OnCreate();
            return Kernel.LockService.EnsureApplicationUnlocked(null);
        }

        /// <summary>The folder that stands for the app's storage on the device.</summary>
        public string DataRoot { get; }

        public RemoteDesktopManagerApplication App { get; }

        public void Dispose()
        {
            if (Application.HasClient)
            {
                Application.Shutdown();
            }
            try
            {
                Directory.Delete(DataRoot, true);
            }
            catch (IOException)
            {
            }
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }
}
