// Stand-in for the Java.Lang namespace of the Android runtime for C# (Mono.Android), which cannot be had
// here: the base object of every bound Java class, and the current-thread query.
using System;

namespace Java.Lang
{
    /// <summary>Base of the bound Java classes; on this machine it wraps no Java object.</summary>
    public class Object : IDisposable
    {
        public Object()
        {
        }

        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }

        public virtual void Dispose()
        {
        }
    }

    /// <summary>A Java thread; each managed thread has one, found again on each call.</summary>
    public class Thread : Object
    {
        [ThreadStatic]
        private static Thread current;

        private Thread(int managedThreadId)
        {
            ManagedThreadId = managedThreadId;
        }

        internal int ManagedThreadId { get; }

        public static Thread CurrentThread()
        {
            return current ??= new Thread(Environment.CurrentManagedThreadId);
        }

        public static void Sleep(long millis)
        {
            System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(millis));
        }
    }
}
