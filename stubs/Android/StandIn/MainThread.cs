// Stand-in for the Android host: the app's main (UI) thread and its Looper. Every lifecycle call, click,
// menu choice and dialog answer runs on this one thread, and awaits in app code resume on it.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.StandIn
{
    internal sealed class MainThread : SynchronizationContext
    {
        private static readonly Lazy<MainThread> current = new Lazy<MainThread>(() => new MainThread());

        private readonly BlockingCollection<Tuple<SendOrPostCallback, object>> queue = new BlockingCollection<Tuple<SendOrPostCallback, object>>();
        private readonly Thread thread;
        private int operations;
        private int running;

        private MainThread()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        public static MainThread Current
        {
            get { return current.Value; }
        }

        public bool IsCurrent
        {
            get { return Thread.CurrentThread == thread; }
        }

        /// <summary>
        /// No message is queued or running, and no async void method of the app is still under way.
        /// </summary>
        public bool IsIdle
        {
            get { return queue.Count == 0 && Volatile.Read(ref running) == 0 && Volatile.Read(ref operations) == 0; }
        }

        /// <summary>
        /// No message is queued or running; async work may still be waiting (for the user, or the network).
        /// </summary>
        public bool IsQuiet
        {
            get { return queue.Count == 0 && Volatile.Read(ref running) == 0; }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            queue.Add(Tuple.Create(d, state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsCurrent)
            {
                d(state);
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(s =>
                {
                    try { d(s); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                }, state);
                done.Wait();
            }
            if (error != null)
                throw error;
        }

        public override void OperationStarted()
        {
            Interlocked.Increment(ref operations);
        }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref operations);
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        public void Post(Action action)
        {
            Post(s => action(), null);
        }

        private void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var item in queue.GetConsumingEnumerable())
            {
                Volatile.Write(ref running, 1);
                try
                {
                    item.Item1(item.Item2);
                }
                catch (Exception e)
                {
                    Device.Crashed(e);
                }
                finally
                {
                    Volatile.Write(ref running, 0);
                }
            }
        }
    }
}
