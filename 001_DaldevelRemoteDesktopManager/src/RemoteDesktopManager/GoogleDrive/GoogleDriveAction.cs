/*
 * Holds the state of one Google Drive operation: its fixed ID and type, plus a cancellation
 * source, a file list and an outcome that can each be assigned after construction.
 */
using System.Threading;
using Google.Apis.Drive.v3.Data;

namespace RemoteDesktopManager.GoogleDrive
{
    public class GoogleDriveAction
    {
        public readonly GoogleDriveActionType GoogleDriveActiontype;
        public readonly string ActionID;

        private CancellationTokenSource tokenSource;
        private File[] list;
        private GoogleDriveResult result;

        public GoogleDriveAction(string actionID, GoogleDriveActionType actionType)
        {
            GoogleDriveActiontype = actionType;
            ActionID = actionID;
        }

        public CancellationTokenSource CancellationTokenSource
        {
            get => tokenSource;
            set => tokenSource = value;
        }

        public File[] List
        {
            get => list;
            set => list = value;
        }

        public GoogleDriveResult Result
        {
            get => result;
            private set => result = value;
        }

        /// <summary>
        /// Result's setter is private, so this method is the only way code outside the class can
        /// record the outcome.
        /// </summary>
        public void SetResult(GoogleDriveResult result)
        {
            Result = result;
        }
    }
}
