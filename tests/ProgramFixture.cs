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
    /// after the last of them.
    /// </summary>
    public sealed class ProgramFixture : IDisposable
    {
        public ProgramFixture()
        {
            DataRoot = Path.Combine(Path.GetTempPath(), "rdm-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataRoot);
            Android.Content.Context.DataRoot = DataRoot;

            App = new RemoteDesktopManagerApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            App.OnCreate();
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
