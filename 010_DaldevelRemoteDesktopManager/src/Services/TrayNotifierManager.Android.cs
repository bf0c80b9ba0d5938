/*
 * Maps tray notifications onto Android: Initialize and NotifyTrial do nothing, and a status
 * tooltip becomes a long toast.
 */
using System;
using System.Drawing;
using Android.Widget;
using Daldevel.RemoteDesktopManager.Common;
using Daldevel.Utils.Android;

namespace Daldevel.RemoteDesktopManager.Services
{
    public static class TrayNotifierManager
    {
        #region Methods

        public static void Initialize() { }

        public static void NotifyTrial()
        {

        }

        /// <summary>
        /// Only the message is shown; the title and image are ignored.
        /// </summary>
        public static void ShowStatusToolTip(string title, String message, Daldevel.Drawing.Image image)
        {
            UIUtils.ShowToast(message, ToastLength.Long);
        }

        #endregion
    }
}
