/*
 * Wraps the Android system clipboard behind static calls that can come from any thread. Every
 * clipboard access is posted to the UI thread through RunOnUIThreadNoActivity. The readers
 * CanPaste and GetText block on a ManualResetEvent until that callback has stored its result. Copy
 * checks the size of the value before posting the write.
 */
using System;
using System.Text;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Widget;
using Daldevel.Utils.Android;
using AndroidClipboardManager = Android.Content.ClipboardManager;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class ClipboardManager
    {
        static ClipboardManager()
        {
            // Starts at -1; the private setter leaves this class as the only place that can change
            // it.
            CurrentClearClipboardDelay = -1;
        }

        public static int CurrentClearClipboardDelay { get; private set; }
        /// <summary>
        /// Read from the options on every access, so a changed option takes effect at once.
        /// </summary>
        public static int DefaultClearClipboardDelay => OptionManager.Options.ClearClipboardDelay;


        public static bool CanPaste
        {
            get
            {
                try
                {
                    // Blocks until the UI-thread callback sets the event, so the value is read only
                    // after the clipboard lookup finished.
                    var hasPrimaryClip = false;
                    var @event = new ManualResetEvent(false);
                    var posted = ApplicationUtils.RunOnUIThreadNoActivity(() =>
                    {
                        var clipboardManager = (AndroidClipboardManager)Application.Context.ApplicationContext.GetSystemService(Context.ClipboardService);
                        hasPrimaryClip = clipboardManager.HasPrimaryClip;
                        @event.Set();
                    });
                    // Nothing is posted without an activity off the UI thread, so there is nothing
                    // to wait for then.
                    if (posted)
                        @event.WaitOne();
                    return hasPrimaryClip;
                }
                catch (Exception ex)
                {
                    LogManager.LogDebug(ex);
                    // Any failure, including in the lookup or the wait, reports that nothing can
                    // be pasted.
                    return false;
                }
            }
        }


        public static bool Copy(string value, bool showEmptyMessage = false)
        {
            // Empty and null values copy nothing; the toast says so when showEmptyMessage is set.
            if (string.IsNullOrEmpty(value))
            {
                if (showEmptyMessage)
                    ApplicationUtils.CurrentActivity.ShowToast(Properties.MsgResources.NothingToCopyToTtheClipboard, ToastLength.Long);
                return false;
            }

            // UTF-16 uses two bytes per char here, so the limit is 500 * 2048 = 1,024,000 bytes. A
            // 512,000-char string gives exactly 1,024,000 bytes and is rejected, while 511,999
            // chars pass.
            if (Encoding.Unicode.GetByteCount(value) >= 500 * 2048)
            {
                ApplicationUtils.CurrentActivity.ShowToast(Properties.MsgResources.UnableToCopyToTheDeviceClipboardTheDataExceedsOneMb, ToastLength.Long);
                return false;
            }

            // The bool returned comes from RunOnUIThreadNoActivity, not from the clipboard write
            // itself.
            return ApplicationUtils.RunOnUIThreadNoActivity(() =>
            {
                ApplicationUtils.ExecuteCodeSafe(() =>
                {
                    var clipboardManager = (AndroidClipboardManager)Application.Context.ApplicationContext.GetSystemService(Context.ClipboardService);
                    var clipData = ClipData.NewPlainText("RDM", value);
                    clipboardManager.PrimaryClip = clipData;
                });
            });
        }


        public static bool CopySecure(string value, bool showEmptyMessage = false) => false;


        public static string GetText()
        {
            try
            {
                var text = string.Empty;
                var @event = new ManualResetEvent(false);
                ApplicationUtils.RunOnUIThreadNoActivity(() =>
                {
                    var clipboardManager = (AndroidClipboardManager)Application.Context.ApplicationContext?.GetSystemService(Context.ClipboardService);
                    // Only a plain-text primary clip is read; otherwise text keeps its
                    // string.Empty value.
                    if (clipboardManager is { HasPrimaryClip: true, PrimaryClipDescription: { } } && clipboardManager.PrimaryClipDescription.HasMimeType(ClipDescription.MimeTypeTextPlain))
                    {
                        // Only the first item of a multi-item clip is used.
                        var clipData = clipboardManager.PrimaryClip?.GetItemAt(0);
                        text = clipData?.Text;
                    }

                    @event.Set();
                });
                @event.WaitOne();
                return text;
            }
            catch (Exception ex)
            {
                // Returns null on an exception, which callers can tell apart from the empty string
                // returned when there is no text clip.
                LogManager.LogDebug(ex);
                return null;
            }
        }

        public static bool SetText(string text) => false;
    }
}
