// Stand-in for the Android.App namespace of the Android runtime for C# (Mono.Android): the Application
// class that the host creates (and that gives the app-wide Context), activities and dialog results.
using System;

namespace Android.App
{
    /// <summary>Marks the class the host creates for the app.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    /// <summary>
    /// The app as the host sees it. The last one created is the app-wide Context; before any is
    /// created, Context gives a plain one (with the same folders).
    /// </summary>
    public class Application : Android.Content.ContextWrapper
    {
        private static Android.Content.Context context;

        public Application()
        {
            context = this;
        }

        public Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : this()
        {
        }

        public static Android.Content.Context Context => context ??= new Android.Content.ContextWrapper();

        public override Android.Content.Context ApplicationContext => this;

        /// <summary>The host calls it once, when the app starts.</summary>
        public virtual void OnCreate()
        {
        }

        /// <summary>Called by the host when the app's process ends (emulators only on a device).</summary>
        public virtual void OnTerminate()
        {
        }
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    /// <summary>A screen. None is shown on this machine: started activities are recorded, and
    /// work for the UI thread runs at once on the calling thread.</summary>
    public class Activity : Android.Content.ContextWrapper
    {
        public bool IsDestroyed { get; protected set; }

        public override Android.Content.Context ApplicationContext => Application.Context;

        public void RunOnUiThread(Action action) => action();

        public virtual void StartActivityForResult(Android.Content.Intent intent, int requestCode)
        {
            StartActivity(intent);
        }
    }
}
