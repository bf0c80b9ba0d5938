/*
 * Registers, unregisters and sends in-process broadcasts through LocalBroadcastManager, pairing
 * one category with one or more actions. An intent sent by SendBroadcast reaches a receiver only
 * when both its category and its action match that receiver's filter.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.LocalBroadcastManager.Content;

namespace Daldevel.Utils.Android
{
    public static class BroadcastManagerUtils
    {
        public static void RegisterReceiver(BroadcastReceiver receiver, string category, params string[] actions)
        {
            IntentFilter intentFilter = new IntentFilter();

            intentFilter.AddCategory(category);
            foreach (var action in actions)
            {
                // Null or empty actions are skipped rather than added to the filter.
                if (string.IsNullOrEmpty(action)) continue;

                intentFilter.AddAction(action);
            }

            LocalBroadcastManager.GetInstance(Application.Context).RegisterReceiver(receiver, intentFilter);
        }
        public static void UnregisterReceiver(BroadcastReceiver receiver) => LocalBroadcastManager.GetInstance(Application.Context).UnregisterReceiver(receiver);
        /// <summary>
        /// Builds an intent with exactly one category and one action; the extras bundle is copied
        /// in only when given.
        /// </summary>
        public static void SendBroadcast(string category, string action, Bundle extras = null)
        {
            Intent intent = new Intent();
            intent.AddCategory(category);
            intent.SetAction(action);
            if (extras != null)
            {
                intent.PutExtras(extras);
            }
            LocalBroadcastManager.GetInstance(Application.Context).SendBroadcast(intent);
        }
    }
}
