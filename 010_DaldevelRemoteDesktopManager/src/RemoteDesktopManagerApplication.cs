using System;
using Android.Runtime;
using Daldevel.RemoteDesktopManager.Services;
using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The class the Android host creates for the app. OnCreate sets the program going: the
    /// services are registered, the client is pushed and the application runs, locked until the
    /// launch screen unlocks it (Kernel.LockService), which loads the local key and the sensitive
    /// options.
    /// </summary>
    [global::Android.App.Application]
    public class RemoteDesktopManagerApplication : global::Android.App.Application
    {
        public RemoteDesktopManagerApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            Services.Application.Initialise();
            ServiceInitializer.Initialize();
            Services.Application.PushClient(new RemoteDesktopManagerClient());
            Services.Application.Run();
            ApplicationPasswordManager.IsLocked = true;
        }
    }
}
