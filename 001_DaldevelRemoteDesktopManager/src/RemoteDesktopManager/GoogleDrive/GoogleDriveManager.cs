/*
 * Defines small data types for Google Drive work: a pairing of a Drive file with an operation, an
 * immutable result carrying a type and an error message, and a transfer action that tracks byte
 * progress.
 */
using Android.Content;
using Android.OS;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using RemoteDesktopManager.DotNet;
using System;
using System.IO;
using static Android.Provider.DocumentsContract;
using Google.Apis.Drive.v3.Data;

namespace RemoteDesktopManager.GoogleDrive
{
    public class GoogleDriveFileAction
    {
        public Google.Apis.Drive.v3.Data.File File { get; set; }
        public GoogleDriveFileOperation Operation { get; set; }
    }

    public class GoogleDriveResult
    {
        /// <summary>
        /// Readonly fields can be set only in the constructor; ErrorMessage defaults to an empty
        /// string, not null.
        /// </summary>
        public readonly GoogleDriveResultType Result;
        public readonly string ErrorMessage;

        public GoogleDriveResult(GoogleDriveResultType result, string errorMessage = "")
        {
            this.Result = result;
            this.ErrorMessage = errorMessage;
        }
    }

    /// <summary>
    /// Progress and Size change only through UpdateProgress, which sets both together. For example,
    /// UpdateProgress(512, 2048) means a quarter of the transfer is done.
    /// </summary>
    public class GoogleDriveTransferAction : GoogleDriveAction
    {
        public GoogleDriveTransferAction(string actionID, GoogleDriveActionType actionType, GoogleDriveTransferType transferType, string name)
              : base(actionID, actionType)
        {
            this.GoogleDriveTransferType = transferType;
            this.Name = name;
        }

        public GoogleDriveTransferType GoogleDriveTransferType { get; private set; }
        public string Name { get; private set; }
        public ulong Progress { get; private set; }
        public ulong Size { get; private set; }

        public void UpdateProgress(ulong progress, ulong size)
        {
            this.Progress = progress;
            this.Size = size;
        }
    }
}
