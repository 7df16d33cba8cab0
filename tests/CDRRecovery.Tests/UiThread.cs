/*
 * Serializes test bodies onto one background STA thread that carries a Windows Forms
 * synchronization context. Run queues a wrapped body in the shared collection, blocks the caller
 * until that body finishes, and rethrows its exception on the caller's thread. EnsureStarted
 * creates the consuming thread once, on first use. PumpUntil is meant to be called from inside a
 * body, where it processes that thread's messages while waiting.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace CDRRecovery.Tests
{
    /// <summary>
    /// Runs every UI test body on one long-lived STA thread with a Windows Forms synchronization
    /// context, as the program's own UI thread would be.
    /// </summary>
    internal static class UiThread
    {
        /// <summary>
        /// Shared queue; the UI thread takes from it in the order bodies were added.
        /// </summary>
        private static readonly BlockingCollection<Action> s_Work = new BlockingCollection<Action>();
        private static Thread s_Thread;

        public static void Run(Action p_Body)
        {
            EnsureStarted();
            ExceptionDispatchInfo l_Failure = null;
            using (ManualResetEventSlim l_Done = new ManualResetEventSlim())
            {
                s_Work.Add(() =>
                {
                    // The exception is captured rather than let escape, so the worker loop
                    // survives and later tests can still run.
                    try { p_Body(); }
                    catch (Exception ex) { l_Failure = ExceptionDispatchInfo.Capture(ex); }
                    finally { l_Done.Set(); }
                });
                // Blocks the test thread until the body has run, so the test cannot finish before
                // its assertions do.
                l_Done.Wait();
            }
            if (l_Failure != null)
            {
                // ExceptionDispatchInfo rethrows with the body's original stack trace.
                l_Failure.Throw();
            }
        }

        /// <summary>
        /// Pumps the message loop until the condition holds; false when the time runs out.
        /// </summary>
        public static bool PumpUntil(Func<bool> p_Condition, int p_TimeoutMs = 20000)
        {
            DateTime l_End = DateTime.Now.AddMilliseconds(p_TimeoutMs);
            while (!p_Condition())
            {
                if (DateTime.Now > l_End)
                {
                    return false;
                }
                // DoEvents handles the calling thread's pending messages, so timers and posted
                // callbacks can advance the condition; the sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        private static void EnsureStarted()
        {
            // The lock ensures tests starting in parallel still create only one thread.
            lock (s_Work)
            {
                if (s_Thread != null)
                {
                    return;
                }
                s_Thread = new Thread(() =>
                {
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    // Blocks while the queue is empty and runs bodies one at a time for as long as
                    // the process lives.
                    foreach (Action l_Work in s_Work.GetConsumingEnumerable())
                    {
                        l_Work();
                    }
                });
                // Background, so the waiting thread does not keep the test process from exiting.
                s_Thread.IsBackground = true;
                s_Thread.SetApartmentState(ApartmentState.STA);
                s_Thread.Start();
            }
        }
    }
}
