/*
 * Lists and classifies file system entries for a folder browser. GetFilesList enumerates one
 * directory, defaulting to the app's user data folder, and drops hidden entries through IsVisible.
 * On failure it logs, shows a toast and returns null. IsAccessible runs the same enumeration
 * without side effects, only to see whether it throws. IsDirectory, IsFile and IsVisible test
 * attribute flags and treat null as false, while IsExternalStorageWritable reads the Android mount
 * state.
 */
#region Using Directives

using Android.Content;
using Android.OS;
using Android.Widget;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Resources;
using Daldevel.Utils.Android;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

#endregion

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class FileExplorer
    {
        public static FileSystemInfo[] GetFilesList(string directory)
        {
            // A null or empty argument means the caller wants the default root folder, not an
            // error.
            if (string.IsNullOrEmpty(directory))
                directory = ScopedStorageHelper.ApplicationDataUserFolder;

            IList<FileSystemInfo> fileSystemInfos = new List<FileSystemInfo>();

            try
            {
                // Errors such as a missing folder or denied permission are thrown by this
                // enumeration and caught below.
                foreach (var fileSystemInfo in new DirectoryInfo(directory).GetFileSystemInfos().Where(IsVisible))
                {
                    fileSystemInfos.Add(fileSystemInfo);
                }
            }
            catch (Exception e)
            {
                LogManager.LogSilentError($"{LocalizedString.CannotAccessFolder} {directory}", true);
                LogManager.LogSilentError(e, true);
                UIUtils.ShowToast(ApplicationUtils.CurrentActivity, e.Message, ToastLength.Long);
                // Callers must tell this null apart from an empty folder, which returns a
                // zero-length array.
                return null;
            }

            return fileSystemInfos.ToArray();
        }

        public static bool IsExternalStorageWritable()
        {
            var state = Android.OS.Environment.ExternalStorageState;
            // Only the plain mounted state counts; a read-only mount returns false.
            if (Android.OS.Environment.MediaMounted.Equals(state))
            {
                return true;
            }

            return false;
        }

        public static bool IsAccessible(string directory)
        {
            try
            {
                // The listing is discarded; throwing is the only signal, so a null path also gives
                // false.
                new DirectoryInfo(directory).GetFileSystemInfos();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public static bool IsDirectory(FileSystemInfo fileSystemInfo)
        {
            if (fileSystemInfo == null)
                return false;

            // Only the Directory flag matters here; other attribute bits are ignored.
            return (fileSystemInfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory;
        }

        public static bool IsFile(FileSystemInfo fileSystemInfo)
        {
            if (fileSystemInfo == null)
                return false;

            // Unlike IsDirectory, an entry that no longer exists is rejected before its attributes
            // are read.
            if (!fileSystemInfo.Exists)
                return false;

            return (!IsDirectory(fileSystemInfo));
        }

        public static bool IsVisible(FileSystemInfo fileSystemInfo)
        {
            if (fileSystemInfo == null)
                return false;

            return (fileSystemInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden;
        }
    }
}
