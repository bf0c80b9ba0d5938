using System;
using Android.Runtime;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Managers;
using Application = Daldevel.RemoteDesktopManager.Services.Application;

namespace Daldevel.RemoteDesktopManager.Example
{
    /// <summary>
    /// Plays the Android host: it creates the app's application class and calls OnCreate as the
    /// host would, unlocks with no password as the app's launch screen does, shows which client
    /// is running, and shuts the program down.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            var app = new RemoteDesktopManagerApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            app.OnCreate();
            Kernel.LockService.EnsureApplicationUnlocked(null);

            var client = Application.ActiveClient;
            Console.WriteLine($"{client.ApplicationDescriptor.ApplicationName} {ApplicationManager.Version}");

            Application.Shutdown();
            return 0;
        }
    }
}
