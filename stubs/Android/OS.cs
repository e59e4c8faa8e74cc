// Stand-in of Mono.Android's Android.OS and Android.Runtime: only what the app calls, and the device's main thread.
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Android.OS
{
    public class Bundle
    {
    }

    // The device's main (UI) thread: activities run on it, and what is posted to its synchronization context runs
    // there in turn.
    sealed class MainThread : SynchronizationContext
    {
        internal static readonly MainThread Instance = new MainThread();

        readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        MainThread()
        {
            new Thread(() =>
            {
                SetSynchronizationContext(this);
                foreach (var action in work.GetConsumingEnumerable())
                {
                    action();
                }
            }) { IsBackground = true }.Start();
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            work.Add(() => d(state));
        }

        // Runs d on the main thread and waits for it; what it throws is thrown to the caller.
        public override void Send(SendOrPostCallback d, object state)
        {
            if (Current == this)
            {
                d(state);
                return;
            }
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try
                    {
                        d(state);
                    }
                    catch (Exception e)
                    {
                        error = ExceptionDispatchInfo.Capture(e);
                    }
                    done.Set();
                });
                done.Wait();
            }
            error?.Throw();
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // On a device this fixes the ids of library resources; here there are none to fix.
        public static void UpdateIdValues()
        {
        }
    }
}
