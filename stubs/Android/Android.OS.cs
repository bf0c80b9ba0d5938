// Stand-in for the Android.OS namespace of the Android runtime for C# (Mono.Android): the device's build
// facts (this machine's), bundles, the main looper, file observers (over FileSystemWatcher), the
// external-storage state and file descriptors.
using System;
using System.Collections.Generic;

namespace Android.OS
{
    public interface IParcelable
    {
    }

    public enum BuildVersionCodes
    {
        Base = 1,
        Lollipop = 21,
        LollipopMr1 = 22,
        M = 23,
        N = 24,
        NMr1 = 25,
        O = 26,
        OMr1 = 27,
        P = 28,
        Q = 29,
        R = 30,
        S = 31,
        SV2 = 32,
        Tiramisu = 33,
        UpsideDownCake = 34,
    }

    /// <summary>What the device says of itself; here this machine stands in for the device.</summary>
    public static class Build
    {
        /// <summary>
        /// Brand and Manufacturer are fixed strings here, and Model is this machine's name rather
        /// than a device's.
        /// </summary>
        public static string Brand => "generic";
        public static string Manufacturer => "generic";
        public static string Model => System.Environment.MachineName;
        public static string Product => System.Runtime.InteropServices.RuntimeInformation.OSDescription;
        public static string CpuAbi => System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString().ToLowerInvariant();
        public static string CpuAbi2 => string.Empty;
        public static IList<string> SupportedAbis => new[] { CpuAbi };

        public static class VERSION
        {
            /// <summary>
            /// Fixed at API level 34, with Release "14", whatever machine runs it; on a device both
            /// come from that device's system.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
            public static string Sdk => ((int)SdkInt).ToString();
            public static string Release => "14";
        }
    }

    /// <summary>A key/value bag handed between screens.</summary>
    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public bool ContainsKey(string key) => values.ContainsKey(key);

        public ICollection<string> KeySet() => values.Keys;

        public object Get(string key) => values.TryGetValue(key, out var value) ? value : null;

        public bool GetBoolean(string key, bool defaultValue = false) => values.TryGetValue(key, out var value) && value is bool b ? b : defaultValue;
        public int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var value) && value is int i ? i : defaultValue;
        public long GetLong(string key, long defaultValue = 0) => values.TryGetValue(key, out var value) && value is long l ? l : defaultValue;
        public string GetString(string key, string defaultValue = null) => values.TryGetValue(key, out var value) && value is string s ? s : defaultValue;
        public string[] GetStringArray(string key) => values.TryGetValue(key, out var value) ? value as string[] : null;

        public void PutBoolean(string key, bool value) => values[key] = value;
        public void PutInt(string key, int value) => values[key] = value;
        public void PutLong(string key, long value) => values[key] = value;
        public void PutString(string key, string value) => values[key] = value;
        public void PutStringArray(string key, string[] value) => values[key] = value;
        internal void Put(string key, object value) => values[key] = value;
        public void PutAll(Bundle bundle)
        {
            foreach (var pair in bundle.values)
                values[pair.Key] = pair.Value;
        }
    }

    /// <summary>The main (UI) thread's loop: the thread that first asked for it.</summary>
    public class Looper : Java.Lang.Object
    {
        private static Looper mainLooper;

        private Looper(Java.Lang.Thread thread)
        {
            Thread = thread;
        }

        public static Looper MainLooper => mainLooper ??= new Looper(Java.Lang.Thread.CurrentThread());

        /// <summary>
        /// Only the main looper's thread gets a looper here; every other thread gets null, even
        /// where Android would return a looper that thread had prepared.
        /// </summary>
        public static Looper MyLooper() => mainLooper != null && mainLooper.Thread == Java.Lang.Thread.CurrentThread() ? mainLooper : null;

        public Java.Lang.Thread Thread { get; }

        /// <summary>Sets the calling thread as the main one; the host does this when it starts.</summary>
        public static void PrepareMainLooper()
        {
            mainLooper = new Looper(Java.Lang.Thread.CurrentThread());
        }
    }

    public class CancellationSignal : Java.Lang.Object
    {
    }

    public static class Process
    {
        public static int MyPid() => System.Environment.ProcessId;

        public static void KillProcess(int pid) => System.Diagnostics.Process.GetProcessById(pid).Kill();
    }

    public static class Environment
    {
        public const string MediaMounted = "mounted";

        /// <summary>The shared storage is this machine's disk, always there.</summary>
        public static string ExternalStorageState => MediaMounted;

        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Android.App.Application.Context.StorageRoot("external"));

        public static string DirectoryDownloads => "Download";
        public static string DirectoryDocuments => "Documents";
    }

    [Flags]
    public enum FileObserverEvents
    {
        Access = 0x1,
        Modify = 0x2,
        Attrib = 0x4,
        CloseWrite = 0x8,
        CloseNowrite = 0x10,
        Open = 0x20,
        MovedFrom = 0x40,
        MovedTo = 0x80,
        Create = 0x100,
        Delete = 0x200,
        DeleteSelf = 0x400,
        MoveSelf = 0x800,
        AllEvents = 0xfff,
    }

    /// <summary>Watches one file or folder, over this machine's FileSystemWatcher.</summary>
    public abstract class FileObserver : Java.Lang.Object
    {
        private readonly string path;
        private readonly FileObserverEvents mask;
        private System.IO.FileSystemWatcher watcher;

        protected FileObserver(string path, FileObserverEvents mask)
        {
            this.path = path;
            this.mask = mask;
        }

        protected FileObserver(string path) : this(path, FileObserverEvents.AllEvents)
        {
        }

        public abstract void OnEvent(FileObserverEvents e, string path);

        public virtual void StartWatching()
        {
            if (watcher != null)
                return;
            var folder = System.IO.Directory.Exists(path) ? path : System.IO.Path.GetDirectoryName(path);
            if (string.IsNullOrEmpty(folder) || !System.IO.Directory.Exists(folder))
                return;
            watcher = new System.IO.FileSystemWatcher(folder);
            if (!System.IO.Directory.Exists(path))
                watcher.Filter = System.IO.Path.GetFileName(path);
            // Only modify, create, delete and move events are ever raised here; Android's access,
            // attrib, open, close and self events never arrive, even when the mask asks for them.
            watcher.Changed += (s, e) => Raise(FileObserverEvents.Modify, e.Name);
            watcher.Created += (s, e) => Raise(FileObserverEvents.Create, e.Name);
            watcher.Deleted += (s, e) => Raise(FileObserverEvents.Delete, e.Name);
            watcher.Renamed += (s, e) => { Raise(FileObserverEvents.MovedFrom, e.OldName); Raise(FileObserverEvents.MovedTo, e.Name); };
            watcher.EnableRaisingEvents = true;
        }

        public virtual void StopWatching()
        {
            watcher?.Dispose();
            watcher = null;
        }

        private void Raise(FileObserverEvents e, string name)
        {
            if ((mask & e) != 0)
                OnEvent(e, name);
        }
    }

    /// <summary>An open file as a content resolver hands it out.</summary>
    public class ParcelFileDescriptor : Java.Lang.Object
    {
        private readonly System.IO.FileStream stream;

        internal ParcelFileDescriptor(System.IO.FileStream stream)
        {
            this.stream = stream;
            FileDescriptor = new Java.IO.FileDescriptor(stream);
        }

        public Java.IO.FileDescriptor FileDescriptor { get; }

        public long StatSize => stream.Length;

        public override void Dispose()
        {
            stream.Dispose();
        }
    }
}
