/*
 * Gives the app one place for file access on Android. It covers private folders under the app's
 * files directory, created on first use, and shared-storage documents reached through content URIs
 * and the ContentResolver. A string is treated as a content URI when its scheme contains "content"
 * and as a plain file path otherwise, and callers such as OpenFile choose their access route by
 * that test. Most Uri readers call FileExits first and return null, empty, zero or the current
 * time instead of throwing. Picker intents are launched with a request code; the caller's result
 * handler can pass the returned Intent to GrantUriPermissions to keep access later.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.OS;
using Android.Provider;
using AndroidX.Fragment.App;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Java.IO;
using File = Java.IO.File;
using FileNotFoundException = System.IO.FileNotFoundException;
using IOException = Java.IO.IOException;
using Fragment = AndroidX.Fragment.App.Fragment;
using Path = System.IO.Path;
using Uri = Android.Net.Uri;
using Android.Webkit;
using AndroidX.Core.Content;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ScopedStorageHelper
    {
        /// <summary>
        /// IsLocatedInSharedStorage lowercases the URI scheme and looks for this text as a
        /// substring, so any scheme containing "content" counts as shared storage.
        /// </summary>
        private const string ContentScheme = "content";
        /// <summary>
        /// Application context captured once when the class is initialized; every ContentResolver
        /// call and the FilesDir lookup go through it.
        /// </summary>
        private static readonly Context _context = Android.App.Application.Context;

        /// <summary>
        /// Fixed cut-off compared with the local DateTime.Now by TimeRemainingBeforeMandatory and
        /// MigrationDeadlineReached.
        /// </summary>
        public static readonly DateTime CriticMigratingDateTime = new DateTime(2018, 04, 01);

        /// <summary>
        /// Internal storage root that all folder properties below build on;
        /// IsLocatedInPrivateStorage also tests paths against it.
        /// </summary>
        public static string ApplicationDataRoot => _context.FilesDir.AbsolutePath;
        
        public static string ApplicationDataTemporaryFolder
        {
            get
            {     
                // Each folder getter creates its directory on every access if it is missing, so
                // callers can write into the returned path directly; reading
                // BackupMigrationDirectory creates data, Migration and backup in turn.
                var directory = Path.Combine(ApplicationDataRoot, "temp");
                if (!(Directory.Exists(directory)))
                {
                    Directory.CreateDirectory(directory);
                }
                return directory;
            }
        }

        public static string ApplicationDataUserFolder
        {
            get
            {
                var directory = Path.Combine(ApplicationDataRoot, "data");
                if (!(Directory.Exists(directory)))
                {
                    Directory.CreateDirectory(directory);
                }
                return directory;
            }
        }

        public static string ApplicationDataUserLogs
        {
            get
            {
                var directory = Path.Combine(ApplicationDataUserFolder, "Logs");
                if (!(Directory.Exists(directory)))
                {
                    Directory.CreateDirectory(directory);
                }
                return directory;
            }
        }

        public static string BackupMigrationDirectory
        {
            get
            {
                var directory = Path.Combine(MigrationDirectory, "backup");
                if (!(Directory.Exists(directory)))
                {
                    Directory.CreateDirectory(directory);
                }
                return directory;
            }
        }

        public static string DatasourceMigrationDirectory
        {
            get
            {
                var directory = Path.Combine(MigrationDirectory, "mds");
                if (!(Directory.Exists(directory)))
                {
                    Directory.CreateDirectory(directory);
                }
                return directory;
            }
        }

        public static string MigrationDirectory
        {
            get
            {
                var directory = Path.Combine(ApplicationDataUserFolder, "Migration");
                if (!(Directory.Exists(directory)))
                {
                    Directory.CreateDirectory(directory);
                }
                return directory;
            }
        }
        
        /// <summary>
        /// Negative once the cut-off has passed, which matches MigrationDeadlineReached returning
        /// true, though the two read the clock separately.
        /// </summary>
        public static TimeSpan TimeRemainingBeforeMandatory => CriticMigratingDateTime - DateTime.Now;

        /// <summary>
        /// Starts the system create-document picker; the chosen URI comes back in the fragment's
        /// result callback under requestCode.
        /// </summary>
        public static void CreateAndSelectPublicFileInSharedStorage(Fragment fragment, int requestCode, string extension = null, string title = null, Uri pickerInitialUri = null)
        {
            fragment.StartActivityForResult(CreateAndSelectFile(extension, title, pickerInitialUri), requestCode);
        }

        public static void CreateAndSelectPublicFileInSharedStorage(Activity activity, int requestCode, string extension = null, string title = null, Uri pickerInitialUri = null)
        {
            activity.StartActivityForResult(CreateAndSelectFile(extension, title, pickerInitialUri), requestCode);
        }

        /// <summary>
        /// Tests existence by opening and closing an input stream, so a missing document, a revoked
        /// permission or a bad URI all give false after the exception is logged. The Uri readers
        /// below call this first, so each read opens the document twice.
        /// </summary>
        public static bool FileExits(this Uri fileUri)
        {
	        try
	        {
		        using (var inputStream = _context.ContentResolver.OpenInputStream(fileUri))
		        {
			        inputStream.Close();
		        }
	        }        
	        catch (Exception e)
	        {
		        e.LogError();
		        e.IsExceptionOfType(typeof(FileNotFoundException));
		        return false;
	        }

	        return true;
        }

        /// <summary>
        /// Input is milliseconds since the Unix epoch, counted in UTC and then converted to the
        /// device's local time zone; e.g. 90000 yields the epoch plus 90 seconds, shown in local
        /// time.
        /// </summary>
        public static DateTime FromUnixTime(long unixTimeMillis)
        {
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return epoch.AddMilliseconds(unixTimeMillis).ToLocalTime();
        }

		/// <summary>
		/// Content URIs get their name from the provider's display-name column; other URIs fall
		/// back to the last segment of their path. A null or missing URI gives an empty string.
		/// </summary>
		public static string GetFileName(this Uri uri)
		{
			if (uri == null || !uri.FileExits())
			{
				return string.Empty;
			}

			ICursor cursor = null;

			if (IsLocatedInSharedStorage(uri.ToString()))
			{
				try
				{
					cursor = _context.ContentResolver.Query(uri, null, null, null, null);
					if (cursor != null)
					{
						// Only the first row is read; a null cursor or an empty result gives an
						// empty string, and the cursor is closed in every case.
						if (cursor.MoveToFirst())
						{
							return cursor.GetString(cursor.GetColumnIndex(MediaStore.MediaColumns.DisplayName));
						}
					}
				}
				finally
				{
					cursor?.Close();
				}

				return string.Empty;
			}

			// e.g. a path "/storage/docs/report.txt" yields "report.txt"; a path with no slash is
			// returned whole.
			var path = uri.Path;
			var cut = path.LastIndexOf('/');
			if (cut != -1)
			{
				path = path.Substring(cut + 1);
			}

			return path;
		}

		/// <summary>
		/// A missing document gives 0, so it cannot be told apart from an empty one.
		/// </summary>
		public static long GetFileSize(this Uri uri)
        {
            if (!uri.FileExits())
            {
                return 0;
            }

            using (var fileDescriptor = _context.ContentResolver.OpenFileDescriptor(uri, "r"))
            {
                return fileDescriptor.StatSize;
            }
        }

		/// <summary>
		/// Returns the current time when the document is missing, the query returns no row, or the
		/// query throws.
		/// </summary>
		public static DateTime GetLastWriteTime(this Uri uri)
		{
			if (!uri.FileExits())
			{
				return DateTime.Now;
			}
			var lastDateTime = DateTime.Now;
			ICursor cursor = null;
			try
			{
				cursor = _context.ContentResolver.Query(uri, null, null, null, null, null);
				if (cursor != null && cursor.MoveToFirst())
				{
					// The column value holds seconds and is scaled to milliseconds for
					// FromUnixTime; e.g. 1700000000 becomes a moment in November 2023 UTC, then
					// converted to local time.
					lastDateTime = FromUnixTime(cursor.GetLong(cursor.GetColumnIndex(MediaStore.MediaColumns.DateModified)) * 1000L);
				}
			}
			catch (Exception e)
			{
				e.LogError();
			}
			finally
			{
				cursor?.Close();
			}

			return lastDateTime;
		}

		/// <summary>
		/// Every dot is removed before lookup, so ".txt" becomes "txt" but "tar.gz" becomes
		/// "targz"; a null extension, or one the map does not know, gives null.
		/// </summary>
		public static string GetMimeType(string extension)
        {
            String type = null;
            if (extension != null)
            {
                type = MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension.Replace(".", String.Empty));
            }
            return type;
        }

        /// <summary>
        /// The caller owns the returned stream and must dispose it; null means the document is
        /// missing or opening it threw Java.IO.IOException, and other exceptions reach the caller.
        /// </summary>
        public static Stream GetStreamFromUri(this Uri uri)
        {
            if (!uri.FileExits())
            {
                return null;
            }

            try
            {
	            return _context.ContentResolver.OpenInputStream(uri);
            }
            catch (IOException e)
            {
	            e.LogError();
            }

            return null;
        }

        /// <summary>
        /// Takes a persistable permission on the picked document so access survives restarts,
        /// limited to the read and write grant bits the result intent actually carries; a null
        /// intent or null Data does nothing.
        /// </summary>
        public static void GrantUriPermissions(Intent data)
        {
            if (data?.Data == null)
            {
                return;
            }

            var flags = data.Flags & (ActivityFlags.GrantReadUriPermission | ActivityFlags.GrantWriteUriPermission);
            _context.ContentResolver?.TakePersistableUriPermission(data.Data, flags);
        }

        /// <summary>
        /// This is a substring test, so the root path matches anywhere in the string, not only at
        /// its start.
        /// </summary>
        public static bool IsLocatedInPrivateStorage(string path)
        {
            return path.Contains(ApplicationDataRoot);
        }
		
		/// <summary>
		/// Whether a data file exists: a shared-storage (content) address is asked through its
		/// URI; a plain path is looked up on the file system when checkInternal is true.
		/// </summary>
		public static bool ExternalOrInternalFileExits(string fullFileName, bool checkInternal)
		{
			if (string.IsNullOrEmpty(fullFileName))
			{
				return false;
			}

			if (IsLocatedInSharedStorage(fullFileName))
			{
				return Uri.Parse(fullFileName).FileExits();
			}

			return checkInternal && System.IO.File.Exists(fullFileName);
		}

		public static bool IsLocatedInSharedStorage(string fullFileName)
		{
			var uri = Uri.Parse(fullFileName);
			return uri?.Scheme != null && uri.Scheme.ToLower().Contains(ContentScheme);
		}

        public static bool MigrationDeadlineReached()
        {
            return DateTime.Now > CriticMigratingDateTime;
        }

        /// <summary>
        /// Opens a file in an external viewer. It checks existence, finds a MIME type from the name
        /// and then from the content, turns the name into a URI, and starts ACTION_VIEW. Each
        /// failing step returns false, and any exception is logged and also returns false.
        /// </summary>
        public static bool OpenFile(string fileName)
        {
            try
            {
                // With checkInternal false, a plain path is not looked up on disk, so for it this
                // step only rejects null or empty names.
                var fileExits = ExternalOrInternalFileExits(fileName, false);

                if (!fileExits)
                {
                    return false;
                }

                // The type is guessed from the file name's extension first; the content is only
                // read when that yields nothing.
                var type = Java.Net.URLConnection.GuessContentTypeFromName(fileName);
				
                if (string.IsNullOrEmpty(type))
                {
                    // Open the file from disk here to read the magic number
                    using (var fileStream = IsLocatedInSharedStorage(fileName) ? _context.ContentResolver.OpenInputStream(Uri.Parse(fileName)) : System.IO.File.Open(fileName, FileMode.Open, FileAccess.Read))
                    {
                        type = Java.Net.URLConnection.GuessContentTypeFromStream(fileStream);
                    }
                }

                if (string.IsNullOrEmpty(type))
                {
                    return false;
                }

				
                Uri payloadUri;

                // Content URIs are passed through unchanged. Plain paths are wrapped by the app's
                // FileProvider, whose authority is the package name plus ".fileprovider", so the
                // viewer can read them through the grant flag.
                if (IsLocatedInSharedStorage(fileName))
                {
                    payloadUri = Uri.Parse(fileName);
                }
                else
                {
                    var payloadFile = new File(fileName);
                    payloadUri = FileProvider.GetUriForFile(Android.App.Application.Context,  Android.App.Application.Context?.ApplicationInfo?.PackageName + ".fileprovider", payloadFile);
                }


                var intent = new Intent(Intent.ActionView);
                // NewTask is required because the activity is started from the application context
                // rather than from an Activity.
                intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.GrantReadUriPermission);
                intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                intent.SetDataAndType(payloadUri, type);
                // Checking for a handler first turns "no app can open this type" into a false
                // result instead of a start failure.
                if (intent.ResolveActivity(Android.App.Application.Context.PackageManager) != null)
                {
                    Android.App.Application.Context.StartActivity(intent);
                }
                else
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // The user sees the message only in debug builds; the exception is logged either
                // way.
                if (Daldevel.Utils.SystemUtils.IsDebug)
                {
                    UIService.ShowErrorMessage("Document not supported.", false);
                }

	            ex.LogError();
                return false;
            }
        }

        /// <summary>
        /// Returns null when the document is missing or reading throws Java.IO.IOException; other
        /// exceptions reach the caller.
        /// </summary>
        public static byte[] ReadAllBytes(this Uri uri)
        {
            if (!uri.FileExits())
            {
                return null;
            }

            byte[] data = null;

            try
            {
                using (var fs = _context.ContentResolver.OpenInputStream(uri))
                {
                    // can the stream determine the length?  If so, the code is nice and simple
                    if (fs.CanSeek)
                    {
                        // number of bytes to read (conveniently the size of the file in bytes!)
                        var length = fs.Length;
                        // The whole document is allocated at once and filled until it is full or
                        // the stream ends, since a single Read may return fewer bytes.
                        data = new byte[length];
                        fs.ReadAtLeast(data, data.Length, false);
                    }
                    else
                    {
                        // nope, we need to go old-skool.  It's still quite simple code

                        // how big is our in-memory buffer going to be
                        // If you know ahead of time, stick this value in here
                        var bufferSize = 256;

                        // Where we'll write our data too
                        var ms = new MemoryStream();

                        // our in-memory buffer
                        var buffer = new byte[bufferSize];

                        // Read returns 0 at the end of the stream, which ends the loop and
                        // collects everything written so far.
                        while (true)
                        {
                            // read a chunk
                            var read = fs.Read(buffer, 0, buffer.Length);

                            // job done ... drop out of the loop
                            if (read <= 0)
                            {
                                data = ms.ToArray();
                                ms.Dispose();
                                break;
                            }
                            // not finished ... write. We use bytesRead in case we read less bytes than the buffer size
                            ms.Write(buffer, 0, read);
                        }
                    }
                }
            }
            catch (IOException ioEx)
            {
	            ioEx.LogError();
            }

            return data;
        }

        /// <summary>
        /// Splits on '\n' only and drops empty entries, so "\r" survives on Windows line endings;
        /// e.g. "a\r\n\r\nb" gives "a\r", "\r" and "b".
        /// </summary>
        public static string[] ReadAllLines(this Uri uri)
        {
            if (!uri.FileExits())
            {
                return null;
            }

            var tmp = uri.ReadAllTextFromUri();
            
            var splits = tmp.Split('\n', StringSplitOptions.RemoveEmptyEntries);

            return splits;
        }

        /// <summary>
        /// StreamReader decodes as UTF-8 unless a byte-order mark says otherwise, and the reader
        /// disposes the provider stream with it.
        /// </summary>
        public static string ReadAllTextFromUri(this Uri uri)
        {
            if (!uri.FileExits())
            {
                return null;
            }

            try
            {
                using (var fs = _context.ContentResolver.OpenInputStream(uri))
                using (var sr = new StreamReader(fs))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (IOException ioEx)
            {
	            ioEx.LogError();
            }

            return null;
        }

        /// <summary>
        /// Serializes value to JSON and replaces the document's content with it; nothing is written
        /// when value or the URI is null, or when serialization yields an empty string.
        /// </summary>
        public static void SaveObjectToUri(Uri fileName, Object value)
        {
	        if (value == null || fileName == null)
	        {
		        return;
	        }
	        
	        var json = SerializationManager.SaveObjectToString(value);
	        if (string.IsNullOrEmpty(json))
	        {
		        return;
	        }
	        fileName.WriteAllText(json);
        }

        /// <summary>
        /// Starts the open-document picker built by the private OpenFile(Uri, string[]) overload,
        /// which differs from the public viewer OpenFile only by its parameters.
        /// </summary>
        public static void SelectPublicFileInSharedStorage(Fragment fragment, int requestCode, Uri uriToLoad = null, string[] extensions = null)
        {
            fragment.StartActivityForResult(OpenFile(uriToLoad, extensions), requestCode);
        }

        public static void SelectPublicFileInSharedStorage(FragmentActivity activity, int requestCode, Uri uriToLoad = null, string[] extensions = null)
        {
            activity.StartActivityForResult(OpenFile(uriToLoad, extensions), requestCode);
        }

        /// <summary>
        /// Java.IO.IOException is logged and swallowed, so callers get no signal that the write
        /// failed.
        /// </summary>
        public static void WriteAllBytes(this Uri fileUri, byte[] data)
        {
	        try
	        {
		        // Mode "wt" truncates any existing longer content before writing.
		        using (var pfd = _context.ContentResolver.OpenFileDescriptor(fileUri, "wt"))
		        using (var fileOutputStream = new FileOutputStream(pfd.FileDescriptor))
		        {
			        fileOutputStream.Write(data);
		        }
	        }
	        catch (IOException ioEx)
	        {
		        ioEx.LogError();
	        }
        }

        /// <summary>
        /// The separator goes only between entries, with none at the end; e.g. "a" and "b" with
        /// '\n' write "a\nb" as UTF-8.
        /// </summary>
        public static void WriteAllLines(this Uri fileUri, string[] content, char separator)
        {
	        try
	        {
		        using (var pfd = _context.ContentResolver.OpenFileDescriptor(fileUri, "wt"))
		        using (var fileOutputStream = new FileOutputStream(pfd.FileDescriptor))
		        {
			        fileOutputStream.Write(System.Text.Encoding.UTF8.GetBytes(string.Join(separator, content)));
		        }
	        }
	        catch (IOException ioEx)
	        {
		        ioEx.LogError();
	        }
        }

        /// <summary>
        /// Encoding.UTF8.GetBytes emits no byte-order mark, so the document holds bare UTF-8 text.
        /// </summary>
        public static void WriteAllText(this Uri fileUri, string content)
        {
	        try
	        {
		        using (var pfd = _context.ContentResolver.OpenFileDescriptor(fileUri, "wt"))
		        using (var fileOutputStream = new FileOutputStream(pfd.FileDescriptor))
		        {
			        fileOutputStream.Write(System.Text.Encoding.UTF8.GetBytes(content));
		        }
	        }
	        catch (IOException ioEx)
	        {
		        ioEx.LogError();
	        }
        }

        private static Intent CreateAndSelectFile(string extension = null, string title = null, Uri pickerInitialUri = null)
        {
            var intent = new Intent(Intent.ActionCreateDocument)
                         .AddCategory(Intent.CategoryOpenable);

            if (extension != null)
            {
                var extensionMimeType = GetMimeType(extension);
                intent.SetType(!string.IsNullOrEmpty(extensionMimeType) ? extensionMimeType : "*/*");
            }
            else
            {
                intent.SetType("*/*");
            }

            intent.PutExtra(Intent.ExtraTitle, title);

            if (pickerInitialUri != null)
            {
                intent.PutExtra(DocumentsContract.ExtraInitialUri, (IParcelable)pickerInitialUri);
            }

            intent.AddFlags(ActivityFlags.GrantWriteUriPermission | ActivityFlags.GrantReadUriPermission);

            return intent;
        }

        private static Intent OpenFile(Uri uriToLoad = null, string[] extensions = null)
        {
            var intent = new Intent(Intent.ActionOpenDocument);

            intent.AddCategory(Intent.CategoryOpenable);

            if (extensions != null && (extensions.Contains(".mp4") || extensions.Contains(".mov")))
            {
                intent.SetType("*/*");
            }
            else if (extensions != null && extensions.Length == 1)
            {
                var mimeType = GetMimeType(extensions.FirstOrDefault());
                intent.SetType(!string.IsNullOrEmpty(mimeType) ? mimeType : "*/*");
            }
            else if (extensions != null)
            {
                var mimeTypes = new List<string>();

                foreach (var type in extensions)
                {
                    // An unknown extension adds a null entry here, because GetMimeType returns
                    // null for it.
                    mimeTypes.Add(GetMimeType(type));
                }

                intent.PutExtra(Intent.ExtraAllowMultiple, true);
                intent.PutExtra(Intent.ExtraMimeTypes, mimeTypes.ToArray());
                intent.SetType("*/*");
            }
            else
            {
                intent.SetType("*/*");
            }

            if (uriToLoad != null)
            {
                intent.PutExtra(DocumentsContract.ExtraInitialUri, (IParcelable)uriToLoad);
            }

            return intent;
        }
    }
}
