/*
 * Keeps the app's current activity in two static slots, a main one and a multi-window one.
 * CurrentActivity prefers the main slot, the blocking getters poll the slots from a background
 * thread, and the UI-thread runners post work through whichever activity is current. Callers keep
 * the slots up to date through SetCurrentActivity and SetCurrentActivityMultiWindow, and each of
 * these raises OnActivityChanged. The class also caches a random per-install ID in shared
 * preferences, reads the package version name, and wraps calls so that exceptions are logged
 * instead of thrown.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using AndroidX.Fragment.App;

namespace Daldevel.Utils.Android
{
    public static class ApplicationUtils
    {
        #region Variables

        private static string applicationInstallUniqueId;

        private static FragmentActivity currentActivity;
        /// <summary>
        /// Slot for the activity shown in multi-window mode; CurrentActivity falls back to it only
        /// when currentActivity is null.
        /// </summary>
        private static FragmentActivity currentActivityMultiScreen;

        #endregion

        #region Constants

        private static readonly string PREF_APPLICATION_INSTALL_UNIQUE_ID = "PREF_APPLICATION_INSTALL_UNIQUE_ID";

        #endregion

        #region Properties

        public static string ApplicationInstallUniqueID
        {
            get
            {
                // The first read loads the stored ID; later reads return the cached field without
                // touching preferences.
                if (applicationInstallUniqueId == null)
                {
                    Context context = ApplicationUtils.GetApplicationContext();
                    applicationInstallUniqueId = SharedPreferencesUtils.GetSharedPreferences(context, SharedPreferencesUtils.UTILS_PREFERENCES).GetString(PREF_APPLICATION_INSTALL_UNIQUE_ID, null);
                    // No ID is stored yet, so a random UUID is created and committed
                    // synchronously, and the same value comes back after the process restarts.
                    if (applicationInstallUniqueId == null)
                    {
                        applicationInstallUniqueId = Java.Util.UUID.RandomUUID().ToString();
                        SharedPreferencesUtils.GetSharedPreferencesEditor(context, SharedPreferencesUtils.UTILS_PREFERENCES).PutString(PREF_APPLICATION_INSTALL_UNIQUE_ID, applicationInstallUniqueId).Commit();
                    }
                }

                return applicationInstallUniqueId;
            }
        }

        /// <summary>
        /// The main slot wins; the result is null only when both slots are empty.
        /// </summary>
        public static FragmentActivity CurrentActivity => currentActivity ?? currentActivityMultiScreen;

        public static string VersionName
        {
            get
            {
                Context context = ApplicationUtils.GetApplicationContext();
                // Any missing piece (context, package manager, package name or package info)
                // yields an empty string rather than null or an exception.
                if (context == null)
                    return string.Empty;
                if (context.PackageManager != null && context.ApplicationInfo.PackageName != null)
                {
                    PackageInfo packageInfo = context.PackageManager.GetPackageInfo(context.ApplicationInfo.PackageName, 0);
                    return packageInfo != null ? packageInfo.VersionName : string.Empty;
                }
                return string.Empty;
            }
        }

        #endregion

        #region Delegate and Event

        /// <summary>
        /// Handler for ActivityChange event.
        /// </summary>
        public delegate void ActivityChangeEventHandler(FragmentActivity previousActivity, FragmentActivity currentActivity);

        /// <summary>
        /// Occurs when the activity is changed
        /// </summary>
        public static event ActivityChangeEventHandler OnActivityChanged;

        #endregion

        #region ExecuteCode

        /// <summary>
        /// Runs the action and swallows any exception, logging the failing method name as the tag
        /// and the stack trace as the message.
        /// </summary>
        public static void ExecuteCodeSafe(Action action)
        {
            try
            {
                action.Invoke();
            }
            catch (Exception ex)
            {
                Log.Error($"ExecuteCodeSafe: {ex?.TargetSite?.Name ?? string.Empty}", ex.StackTrace);
            }
        }

        public static TResult ExecuteCodeSafe<TResult>(Func<TResult> action)
        {
            try
            {
                return action.Invoke();
            }
            catch (Exception ex)
            {
                Log.Error($"ExecuteCode: {ex?.TargetSite?.Name ?? string.Empty}", ex.StackTrace);
            }

            // Reached only after an exception, so callers get default(TResult), e.g. null or 0,
            // and cannot tell it from a real result.
            return default(TResult);
        }

        #endregion

        #region GetApplicationContext()

        public static Context GetApplicationContext()
        {
            return Application.Context.ApplicationContext;
        }

        /// <summary>
        /// Blocks the calling thread, checking every 100 ms, until either slot is set; there is no
        /// timeout. It throws on the UI thread, because waiting there would block that thread.
        /// </summary>
        public static FragmentActivity GetCurrentActivityDelayed()
        {
            if (ThreadUtils.IsOnUIThread)
            {
                throw new Exception("deadlock detected - Trying to await current activity while already on current activity.");
            }
            while (currentActivity == null && currentActivityMultiScreen == null)
            {
                Java.Lang.Thread.Sleep(100);
            }
            return currentActivity ?? currentActivityMultiScreen;
        }

        public static FragmentManager GetCurrentFragmentManagerDelayed()
        {
            if (ThreadUtils.IsOnUIThread)
            {
                throw new Exception("deadlock detected - Trying to await current activity while already on current activity.");
            }
            // Unlike GetCurrentActivityDelayed, this waits on the main slot only, and keeps
            // waiting while that activity or its support fragment manager is destroyed.
            while (currentActivity == null || currentActivity.IsDestroyed || currentActivity.SupportFragmentManager.IsDestroyed)
            {
                Java.Lang.Thread.Sleep(100);
            }
            return currentActivity.SupportFragmentManager;
        }

        #endregion

        #region

        /// <summary>
        /// Returns false without running the action when no activity is current. On the main thread
        /// the action runs before the method returns; otherwise it is posted, and true comes back
        /// before it runs.
        /// </summary>
        public static bool RunOnUIThread(Action<FragmentActivity> action)
        {
            // Checks CurrentActivity, which may be the multi-window one, and the action receives
            // the same CurrentActivity.
            if (CurrentActivity == null)
            {
                return false;
            }
            else if (Looper.MainLooper.Thread == Java.Lang.Thread.CurrentThread())
            {
                action.Invoke(CurrentActivity);
            }
            else
            {
                CurrentActivity.RunOnUiThread(()
                    =>
                {
                    // CurrentActivity is read when the posted action runs, so it may differ from
                    // the one checked above.
                    action.Invoke(CurrentActivity);
                }
                );
            }
            return true;
        }

        /// <summary>
        /// On the main thread the action runs even with no activity; other threads need an activity
        /// only to post it, and false means the action was dropped.
        /// </summary>
        public static bool RunOnUIThreadNoActivity(Action action)
        {
            if (Looper.MainLooper.Thread == Java.Lang.Thread.CurrentThread())
            {
                action.Invoke();
            }
            else
            {
                if (CurrentActivity == null)
                {
                    return false;
                }
                else
                {
                    CurrentActivity.RunOnUiThread(()
                    =>
                    {
                        action.Invoke();
                    }
                    );
                }
            }
            return true;
        }

        #endregion

        #region SetCurrentActivity

        /// <summary>
        /// Replaces the multi-window slot and raises OnActivityChanged with the old and new values
        /// of that slot, even when they are equal or null; passing null clears the slot.
        /// </summary>
        public static void SetCurrentActivityMultiWindow(FragmentActivity activity)
        {
            var previousActivity = currentActivityMultiScreen;
            currentActivityMultiScreen = activity;
            OnActivityChanged?.Invoke(previousActivity, currentActivityMultiScreen);
        }

        /// <summary>
        /// Same as SetCurrentActivityMultiWindow for the main slot; handlers cannot tell from the
        /// arguments which slot changed.
        /// </summary>
        public static void SetCurrentActivity(FragmentActivity activity)
        {
            var previousActivity = currentActivity;
            currentActivity = activity;
            OnActivityChanged?.Invoke(previousActivity, currentActivity);
        }

        #endregion
    }
}
