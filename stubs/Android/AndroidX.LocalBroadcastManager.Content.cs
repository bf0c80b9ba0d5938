// Stand-in for the AndroidX.LocalBroadcastManager.Content namespace of the AndroidX library for C#: the
// in-process broadcast of intents to registered receivers.
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace AndroidX.LocalBroadcastManager.Content
{
    /// <summary>
    /// SendBroadcast runs the receivers on the caller's thread before it returns. AndroidX instead
    /// queues them and runs them later on the main thread.
    /// </summary>
    public class LocalBroadcastManager : Java.Lang.Object
    {
        private static readonly Dictionary<Context, LocalBroadcastManager> instances = new Dictionary<Context, LocalBroadcastManager>();
        private readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();
        private readonly Context context;

        private LocalBroadcastManager(Context context)
        {
            this.context = context;
        }

        public static LocalBroadcastManager GetInstance(Context context)
        {
            lock (instances)
            {
                var app = context.ApplicationContext ?? context;
                if (!instances.TryGetValue(app, out var manager))
                    instances[app] = manager = new LocalBroadcastManager(app);
                return manager;
            }
        }

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
                receivers.Add((receiver, filter));
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
                receivers.RemoveAll(r => r.Receiver == receiver);
        }

        /// <summary>Hands the intent to every receiver whose filter matches; true when there was one.</summary>
        public bool SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> matching;
            lock (receivers)
                matching = receivers.Where(r => r.Filter.Matches(intent)).Select(r => r.Receiver).ToList();
            foreach (var receiver in matching)
                receiver.OnReceive(context, intent);
            return matching.Count > 0;
        }
    }
}
