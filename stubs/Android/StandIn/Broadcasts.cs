// Stand-in for the Android host: the system's broadcast delivery - registered receivers get matching intents
// on the main thread, and sticky broadcasts (the last connectivity change) on registering.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.StandIn
{
    internal static class Broadcasts
    {
        private static readonly List<Tuple<Context, BroadcastReceiver, IntentFilter>> receivers = new List<Tuple<Context, BroadcastReceiver, IntentFilter>>();
        private static readonly Dictionary<string, Intent> sticky = new Dictionary<string, Intent>();

        public static Intent Register(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            Intent last;
            lock (receivers)
            {
                receivers.Add(Tuple.Create(context, receiver, filter));
                last = sticky.Values.FirstOrDefault(i => filter.HasAction(i.Action));
            }
            if (last != null && receiver != null)
                MainThread.Current.Post(() => Deliver(receiver, context, last));
            return last;
        }

        public static void Unregister(BroadcastReceiver receiver)
        {
            lock (receivers)
            {
                if (receivers.RemoveAll(r => r.Item2 == receiver) == 0)
                    throw new ArgumentException("Receiver not registered: " + receiver);
            }
        }

        public static void Send(Intent intent, bool isSticky)
        {
            List<Tuple<Context, BroadcastReceiver, IntentFilter>> targets;
            lock (receivers)
            {
                if (isSticky)
                    sticky[intent.Action] = intent;
                // Receivers are matched by action alone; Android's IntentFilter match also checks
                // the intent's data, type and categories.
                targets = receivers.Where(r => r.Item3.HasAction(intent.Action)).ToList();
            }
            foreach (var target in targets)
                MainThread.Current.Post(() => Deliver(target.Item2, target.Item1, intent));
        }

        private static void Deliver(BroadcastReceiver receiver, Context context, Intent intent)
        {
            lock (receivers)
            {
                if (!receivers.Any(r => r.Item2 == receiver))
                    return;
            }
            receiver.OnReceive(context, intent);
        }

        public static void Clear()
        {
            lock (receivers)
            {
                receivers.Clear();
                sticky.Clear();
            }
        }
    }
}
