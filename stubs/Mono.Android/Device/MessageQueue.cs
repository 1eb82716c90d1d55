// Part of the device stand-in: the main thread's message queue, ordered by due time.
namespace AndroidDevice
{
    internal sealed class MessageQueue
    {
        readonly object gate = new object();
        readonly List<(long Due, long Seq, Action Action)> items = new();
        long seq;
        bool quit;

        // The time the last message ran, read by the idle check.
        internal long LastRun = Environment.TickCount64;

        public bool Enqueue(Action action, long delayMillis)
        {
            lock (gate)
            {
                if (quit)
                    return false;
                var item = (Environment.TickCount64 + Math.Max(0, delayMillis), seq++, action);
                int i = items.FindIndex(x => x.Due > item.Item1);
                items.Insert(i < 0 ? items.Count : i, item);
                Monitor.PulseAll(gate);
                return true;
            }
        }

        public void Quit()
        {
            lock (gate)
            {
                quit = true;
                Monitor.PulseAll(gate);
            }
        }

        public bool HasDueMessages
        {
            get
            {
                lock (gate)
                    return items.Count > 0 && items[0].Due <= Environment.TickCount64;
            }
        }

        // Runs messages as they fall due; afterBatch runs each time the due ones are done. An
        // exception that a message lets out is handed to crash.
        public void Loop(Action afterBatch, Action<Exception> crash)
        {
            bool ranSome = false;
            while (true)
            {
                Action next = null;
                lock (gate)
                {
                    while (!quit)
                    {
                        long now = Environment.TickCount64;
                        if (items.Count > 0 && items[0].Due <= now)
                        {
                            next = items[0].Action;
                            items.RemoveAt(0);
                            break;
                        }
                        if (ranSome)
                            break;
                        int wait = items.Count > 0 ? (int)Math.Min(int.MaxValue, items[0].Due - now) : Timeout.Infinite;
                        Monitor.Wait(gate, wait);
                    }
                    if (quit)
                        return;
                }
                try
                {
                    if (next is null)
                    {
                        ranSome = false;
                        afterBatch();
                        continue;
                    }
                    next();
                }
                catch (Exception e)
                {
                    crash(e);
                }
                LastRun = Environment.TickCount64;
                ranSome = true;
            }
        }
    }

    internal sealed class LooperSynchronizationContext : SynchronizationContext
    {
        readonly Android.OS.Looper looper;

        public LooperSynchronizationContext(Android.OS.Looper looper) { this.looper = looper; }

        public override void Post(SendOrPostCallback d, object state) => looper.Queue.Enqueue(() => d(state), 0);

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Android.OS.Looper.MyLooper() == looper)
            {
                d(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            looper.Queue.Enqueue(() => { try { d(state); } finally { done.Set(); } }, 0);
            done.Wait();
        }

        public override SynchronizationContext CreateCopy() => this;
    }
}
