/*
 * Watches a path on Android through a FileObserver and reports its notifications as
 * FileSystemWatcher-style Changed events. Setting EnableRaisingEvents starts or stops a single
 * GenericFileObserver, built on the first assignment from Path joined with Filter, whose callback
 * is OnEvent. OnEvent drops notifications outside a mask derived from NotifyFilter, splits the
 * reported path into directory and file name, converts the kind to WatcherChangeTypes and raises
 * Changed. Path and Filter must be set before the first assignment, because later changes never
 * reach the existing observer.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Android.OS;

namespace System.IO
{
    public class FileObserverToFileSystemWatcherAdapter : Component, ISupportInitialize
    {
        ///<summary>Occurs when a file/directory change matches the filter</summary>
		[IODescription("Occurs when a file/directory change matches the filter")]
        public event FileSystemEventHandler Changed;

        /// <summary>
        /// Last value assigned through EnableRaisingEvents; the getter returns it without asking
        /// the observer.
        /// </summary>
        private bool enableRaisingEvents = false;

        /// <summary>
        /// Null until EnableRaisingEvents is first set; after that the same observer is reused for
        /// every start and stop.
        /// </summary>
        private GenericFileObserver fileObserver;

        ///<summary>Flag to indicate if this instance is active</summary>
        [DefaultValue(false)]
        [IODescription("Flag to indicate if this instance is active")]
        public bool EnableRaisingEvents
        {
            get
            {
                return this.enableRaisingEvents;
            }
            set
            {
                this.enableRaisingEvents = value;
                if (this.fileObserver == null)
                {
                    // The watched path is fixed here, e.g. Path "data" and Filter "app.txt" give
                    // "data/app.txt" where the directory separator is '/'.
                    this.fileObserver = new GenericFileObserver(FileObserverToFileSystemWatcherAdapter.Combine(this.Path, this.Filter, null));
                    fileObserver.OnEventCallback = OnEvent;
                }
                
                if (value)
                {
                    this.fileObserver.StartWatching();
                }
                else
                {
                    this.fileObserver.StopWatching();
                }
            }
        }

        ///<summary>File name filter pattern</summary>
        [DefaultValue("*.*")]
		[IODescription("File name filter pattern")]
        public string Filter { get; set; }

        ///<summary>Flag to indicate which change event we want to monitor</summary>
        [DefaultValue(NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName)]
		[IODescription("Flag to indicate which change event we want to monitor")]
        public NotifyFilters NotifyFilter { get; set; }

        ///<summary>The directory to monitor</summary>
        [DefaultValue("")]
		[IODescription("The directory to monitor")]
        public string Path { get; set; }

        #region "Support Methods"
        /// <summary>
        /// Joins two path pieces with exactly one separator between them; a null or empty separator
        /// means the platform's directory separator.
        /// </summary>
        public static string Combine(string path1, string path2, string pathSeparator)
        {
            if (string.IsNullOrEmpty(pathSeparator))
            {
                pathSeparator = System.IO.Path.DirectorySeparatorChar.ToString(CultureInfo.InvariantCulture);
            }

            // An empty piece yields the other unchanged, so when both are empty path2 is returned
            // as given, null or empty.
            if (string.IsNullOrEmpty(path1))
            {
                return path2;
            }

            if (string.IsNullOrEmpty(path2))
            {
                return path1;
            }

            string second = path2;
            // Only one leading separator is stripped, e.g. ("a/", "/b") gives "a/b", and ("a",
            // "b") also gives "a/b" through the else branch.
            if (second.StartsWith(pathSeparator)) { second = second.Remove(0, 1); }

            if (path1.EndsWith(pathSeparator))
            {
                return path1 + second;
            }
            else
            {
                return path1 + pathSeparator + second;
            }
        }

        /// <summary>
        /// Supports BeginInit call from visual studio
        /// </summary>
        public void BeginInit()
        {
            // Does nothing right now
        }

        /// <summary>
        /// Supports EndInit call from visual studio
        /// </summary>
        public void EndInit()
        {
            // Does nothing right now
        }
        #endregion

        #region "Events"
        /// <summary>
        /// An event triggered by FileObserver.OnEvent(...)
        /// </summary>
        /// <param name="e"></param>
        /// <param name="path"></param>
        public void OnEvent(FileObserverEvents e, string path)
        {
            // Only an exact single NotifyFilters value maps to a narrow mask; combinations such as
            // LastWrite | FileName | DirectoryName, and the unset value 0, fall to AllEvents and
            // let every notification through.
            FileObserverEvents compare = ToFileObserverEvents(this.NotifyFilter);
            // The notification is kept only if all its bits lie inside the mask, e.g. NotifyFilter
            // Attributes gives mask Attrib, so a Modify notification is dropped.
            if ((e & compare) != e)
            {
                return;
            }

            // Appending string.Empty turns a null from GetDirectoryName into an empty string; a
            // null or empty path gives empty directory and file name.
            string directory = string.IsNullOrEmpty(path) ? string.Empty : IO.Path.GetDirectoryName(path) + string.Empty;
            string file = string.IsNullOrEmpty(path) ? string.Empty : IO.Path.GetFileName(path) + string.Empty;

            // Every accepted notification goes out through Changed alone; ChangeType tells whether
            // it was a creation, deletion, rename or other change.
            FileSystemEventArgs watcherArgs = new FileSystemEventArgs(ToWatcherChangeTypes(e), directory, file);
            if (Changed != null)
            {
                Changed(this, watcherArgs);
            }
        }

        #endregion

        #region "Conversions"
        private static FileObserverEvents ToFileObserverEvents(NotifyFilters filters)
        {
            switch (filters)
            {
                case NotifyFilters.LastWrite:
                case NotifyFilters.FileName:
                case NotifyFilters.Size:
                    return FileObserverEvents.CloseWrite | FileObserverEvents.Modify;
                case NotifyFilters.Attributes:
                case NotifyFilters.Security:
                    return FileObserverEvents.Attrib;
                case NotifyFilters.CreationTime:
                    return FileObserverEvents.Create;
                case NotifyFilters.LastAccess:
                    return FileObserverEvents.Access | FileObserverEvents.CloseNowrite;
                case NotifyFilters.DirectoryName:
                    return FileObserverEvents.MovedFrom | FileObserverEvents.MovedTo;
                default:
                    return FileObserverEvents.AllEvents;
            }
        }

        /// <summary>
        /// Only a single-flag value reaches a specific case, e.g. Create gives Created; combined
        /// flags, Access, Open and CloseNowrite all give WatcherChangeTypes.All.
        /// </summary>
        private static WatcherChangeTypes ToWatcherChangeTypes(FileObserverEvents events)
        {
            switch (events)
            {
                case FileObserverEvents.MovedFrom:
                case FileObserverEvents.MovedTo:
                case FileObserverEvents.MoveSelf:
                    return WatcherChangeTypes.Renamed;
                case FileObserverEvents.Attrib:
                case FileObserverEvents.CloseWrite:
                case FileObserverEvents.Modify:
                    return WatcherChangeTypes.Changed;
                case FileObserverEvents.Create:
                    return WatcherChangeTypes.Created;
				case FileObserverEvents.Delete:
				case FileObserverEvents.DeleteSelf:
                    return WatcherChangeTypes.Deleted;
				case FileObserverEvents.Access:
                case FileObserverEvents.CloseNowrite:
				case FileObserverEvents.Open:
                case FileObserverEvents.AllEvents:
                default:
                    return WatcherChangeTypes.All;
            }
        }
        #endregion
    }
}
