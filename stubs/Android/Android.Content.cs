// Stand-in for the Android.Content namespace of the Android runtime for C# (Mono.Android): the app's
// Context (its folders are folders of this machine: see Context.DataRoot), intents, broadcast receivers,
// the content resolver (over this machine's files) and the clipboard.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Content
{
    /// <summary>
    /// The app's context. The folders it gives (FilesDir, CacheDir...) lie under DataRoot, a folder
    /// of this machine: the RDM_ANDROID_DATA environment variable when set, else
    /// "Daldevel.RemoteDesktopManager" under the user's local application data.
    /// </summary>
    public class Context : Java.Lang.Object
    {
        public const string ClipboardService = "clipboard";
        public const string WifiService = "wifi";
        public const string ConnectivityService = "connectivity";

        private static string dataRoot;
        private readonly Dictionary<string, object> systemServices = new Dictionary<string, object>();
        private ContentResolver contentResolver;

        public static string DataRoot
        {
            get
            {
                if (dataRoot == null)
                {
                    var configured = System.Environment.GetEnvironmentVariable("RDM_ANDROID_DATA");
                    dataRoot = !string.IsNullOrEmpty(configured)
                        ? configured
                        : System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "Daldevel.RemoteDesktopManager");
                }
                return dataRoot;
            }
            set { dataRoot = value; }
        }

        /// <summary>A folder under DataRoot, created when missing.</summary>
        public string StorageRoot(string name)
        {
            var path = System.IO.Path.Combine(DataRoot, name);
            System.IO.Directory.CreateDirectory(path);
            return path;
        }

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual string PackageName => "com.daldevel.remotedesktopmanager";

        public virtual Android.Content.PM.ApplicationInfo ApplicationInfo => new Android.Content.PM.ApplicationInfo(PackageName);

        public virtual Android.Content.PM.PackageManager PackageManager => new Android.Content.PM.PackageManager(PackageName);

        public virtual Java.IO.File FilesDir => new Java.IO.File(StorageRoot("files"));

        public virtual Java.IO.File CacheDir => new Java.IO.File(StorageRoot("cache"));

        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            var path = System.IO.Path.Combine(StorageRoot("external"), type ?? string.Empty);
            System.IO.Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public virtual ContentResolver ContentResolver => contentResolver ??= new ContentResolver();

        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;

        public virtual object GetSystemService(string name)
        {
            lock (systemServices)
            {
                if (!systemServices.TryGetValue(name, out var service))
                {
                    // Only clipboard and wifi give an object here; ConnectivityService and any
                    // other name give null, and that null is cached, where Android returns a
                    // ConnectivityManager for connectivity. Each Context keeps its own dictionary,
                    // so an Activity and the Application hold different ClipboardManagers and a
                    // clip set through one is not seen through the other, unlike Android's single
                    // device clipboard.
                    service = name switch
                    {
                        ClipboardService => new ClipboardManager(),
                        WifiService => new Android.Net.Wifi.WifiManager(),
                        _ => null,
                    };
                    systemServices[name] = service;
                }
                return service;
            }
        }

        /// <summary>No other app runs here to take the intent; it is kept for whoever looks.</summary>
        public virtual void StartActivity(Intent intent)
        {
            // Android throws ActivityNotFoundException when no app takes the intent; here nothing
            // is resolved and nothing throws.
            StartedActivities.Add(intent);
        }

        public List<Intent> StartedActivities { get; } = new List<Intent>();

        /// <summary>
        /// The named preferences file, kept under DataRoot/shared_prefs; each name gives one shared
        /// instance.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return SharedPreferences.Open(System.IO.Path.Combine(StorageRoot("shared_prefs"), name + ".prefs"));
        }
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);

        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);

        bool Commit();
    }

    /// <summary>
    /// Preferences held in memory and written to their file, one "key=value" line each (values
    /// Base64), on Commit.
    /// </summary>
    internal sealed class SharedPreferences : ISharedPreferences
    {
        private static readonly Dictionary<string, SharedPreferences> opened = new Dictionary<string, SharedPreferences>();
        private readonly string path;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        private SharedPreferences(string path)
        {
            this.path = path;
            if (System.IO.File.Exists(path))
            {
                foreach (var line in System.IO.File.ReadAllLines(path))
                {
                    int index = line.IndexOf('=');
                    if (index > 0)
                    {
                        values[line.Substring(0, index)] = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(line.Substring(index + 1)));
                    }
                }
            }
        }

        public static SharedPreferences Open(string path)
        {
            lock (opened)
            {
                if (!opened.TryGetValue(path, out var preferences))
                {
                    opened[path] = preferences = new SharedPreferences(path);
                }
                return preferences;
            }
        }

        public string GetString(string key, string defValue)
        {
            lock (values)
            {
                return values.TryGetValue(key, out var value) ? value : defValue;
            }
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private sealed class Editor : ISharedPreferencesEditor
        {
            private readonly SharedPreferences owner;
            private readonly Dictionary<string, string> changes = new Dictionary<string, string>();

            public Editor(SharedPreferences owner)
            {
                this.owner = owner;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                changes[key] = value;
                return this;
            }

            public bool Commit()
            {
                lock (owner.values)
                {
                    foreach (var change in changes)
                    {
                        if (change.Value == null) owner.values.Remove(change.Key);
                        else owner.values[change.Key] = change.Value;
                    }
                    System.IO.File.WriteAllLines(owner.path, owner.values.Select(v => v.Key + "=" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(v.Value))));
                }
                // Always true here, and a failed write throws from WriteAllLines, where Android's
                // commit returns false when the write fails.
                return true;
            }
        }
    }

    public class ContextWrapper : Context
    {
    }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1,
        GrantWriteUriPermission = 0x2,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT";
        public const string ActionCreateDocument = "android.intent.action.CREATE_DOCUMENT";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraMimeTypes = "android.intent.extra.MIME_TYPES";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; private set; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public List<string> Categories { get; } = new List<string>();
        public Android.OS.Bundle Extras { get; } = new Android.OS.Bundle();

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent AddCategory(string category) { Categories.Add(category); return this; }
        public Intent PutExtras(Android.OS.Bundle extras) { Extras.PutAll(extras); return this; }
        public Intent PutExtra(string name, string value) { Extras.PutString(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { Extras.PutStringArray(name, value); return this; }
        public Intent PutExtra(string name, bool value) { Extras.PutBoolean(name, value); return this; }
        public Intent PutExtra(string name, int value) { Extras.PutInt(name, value); return this; }
        public Intent PutExtra(string name, Android.OS.IParcelable value) { Extras.Put(name, value); return this; }

        /// <summary>No other app is installed here to take an intent.</summary>
        public ComponentName ResolveActivity(Android.Content.PM.PackageManager packageManager) => null;
    }

    public class ComponentName : Java.Lang.Object
    {
    }

    public class IntentFilter : Java.Lang.Object
    {
        public List<string> Actions { get; } = new List<string>();
        public List<string> Categories { get; } = new List<string>();

        public void AddAction(string action) => Actions.Add(action);
        public void AddCategory(string category) => Categories.Add(category);

        public bool Matches(Intent intent) =>
            Actions.Contains(intent.Action) && intent.Categories.All(Categories.Contains);
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    /// <summary>Opens the files that Uris name: a file Uri or a plain path as is; a content Uri from
    /// FileProvider as the file it was made for; any other content Uri under DataRoot/content/&lt;authority&gt;.</summary>
    public class ContentResolver : Java.Lang.Object
    {
        internal static string LocalPath(Android.Net.Uri uri)
        {
            switch (uri.Scheme)
            {
                case null:
                case "file":
                    return uri.Path;
                case "content" when uri.Path.StartsWith("/root/"):
                    return uri.Path.Substring("/root".Length);
                case "content":
                    return System.IO.Path.Combine(Context.DataRoot, "content", uri.Authority ?? string.Empty, uri.Path.TrimStart('/'));
                default:
                    throw new System.IO.FileNotFoundException("No provider for " + uri, uri.ToString());
            }
        }

        public System.IO.Stream OpenInputStream(Android.Net.Uri uri)
        {
            return System.IO.File.OpenRead(LocalPath(uri));
        }

        public Android.OS.ParcelFileDescriptor OpenFileDescriptor(Android.Net.Uri uri, string mode)
        {
            var path = LocalPath(uri);
            System.IO.FileStream stream;
            if (mode.Contains('w'))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                // Any mode holding w opens the file write-only and truncates it unless the mode
                // holds a. So "rw" truncates here, where Android opens it read-write and keeps the
                // content; "wa" appends.
                stream = new System.IO.FileStream(path, mode.Contains('a') ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write);
            }
            else
            {
                stream = System.IO.File.OpenRead(path);
            }
            return new Android.OS.ParcelFileDescriptor(stream);
        }

        /// <summary>One row of the document's display name, size and last change (ms since 1970).</summary>
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            var file = new System.IO.FileInfo(LocalPath(uri));
            if (!file.Exists)
                return null;
            // Projection, selection and sort order are ignored, and the row always has these three
            // columns in this order. Android's MediaStore DateModified is in seconds, while this
            // row gives milliseconds: a file last written one second after 1970 gives 1000.
            return new Android.Database.MatrixCursor(
                new[] { Android.Provider.MediaStore.MediaColumns.DisplayName, Android.Provider.MediaStore.MediaColumns.Size, Android.Provider.MediaStore.MediaColumns.DateModified },
                new object[] { file.Name, file.Length, new DateTimeOffset(file.LastWriteTimeUtc).ToUnixTimeMilliseconds() });
        }

        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder, Android.OS.CancellationSignal cancellationSignal)
        {
            return Query(uri, projection, selection, selectionArgs, sortOrder);
        }

        public List<Android.Net.Uri> PersistedUriPermissions { get; } = new List<Android.Net.Uri>();

        public void TakePersistableUriPermission(Android.Net.Uri uri, ActivityFlags modeFlags)
        {
            // The flags are ignored and nothing is checked, where Android throws SecurityException
            // when no persistable grant is held for the Uri.
            PersistedUriPermissions.Add(uri);
        }
    }

    public class ClipDescription : Java.Lang.Object
    {
        public const string MimeTypeTextPlain = "text/plain";

        private readonly string[] mimeTypes;

        public ClipDescription(string label, string[] mimeTypes)
        {
            Label = label;
            this.mimeTypes = mimeTypes;
        }

        public string Label { get; }

        public bool HasMimeType(string mimeType) => mimeTypes.Contains(mimeType);
    }

    public class ClipData : Java.Lang.Object
    {
        private readonly List<Item> items = new List<Item>();

        private ClipData(ClipDescription description, Item item)
        {
            Description = description;
            items.Add(item);
        }

        public ClipDescription Description { get; }

        public int ItemCount => items.Count;

        public Item GetItemAt(int index) => items[index];

        public static ClipData NewPlainText(string label, string text) =>
            new ClipData(new ClipDescription(label, new[] { ClipDescription.MimeTypeTextPlain }), new Item(text));

        public class Item : Java.Lang.Object
        {
            public Item(string text)
            {
                Text = text;
            }

            public string Text { get; }

            public string CoerceToText(Context context) => Text;
        }
    }

    /// <summary>The device clipboard, held in memory for this process.</summary>
    public class ClipboardManager : Java.Lang.Object
    {
        public ClipData PrimaryClip { get; set; }

        public bool HasPrimaryClip => PrimaryClip != null;

        public ClipDescription PrimaryClipDescription => PrimaryClip?.Description;
    }
}
