/*
 * Queues actions that run on the UI dispatcher once their domain context's IsBusy() returns false
 * and their optional condition holds. Only one polling chain runs on the thread pool at a time,
 * and the first DoWhenReady call made while no chain is running starts it. Each pass dispatches
 * the first ready action in queue order and schedules the next pass only after that action ends.
 * When no action is ready, a pass drops expired entries, sleeps 500 ms and requeues itself; when
 * the queue is empty, the chain stops. Conditions are evaluated on the pool thread, not on the
 * dispatcher.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using System.Windows;
using System.Linq;

namespace WorkBook.Client.Helper
{
    public static class DomainContextExtensionDoWhenReady
    {
        /// <summary>
        /// One queued entry; Deadline is null when no time-out was given.
        /// </summary>
        private class ActionsAwating
        {
            public DomainContext DomainContext { get; set; }
            public Action Action { get; set; }
            public Func<bool> Condition { get; set; }
            public DateTime? Deadline { get; set; }
        }
        
        static List<ActionsAwating> actions = new List<ActionsAwating>();
        static object threadLock = new object();
        /// <summary>
        /// True from the start of a chain until a pass finds the queue empty. It is guarded by
        /// threadLock, so only one chain runs at a time.
        /// </summary>
        static bool threadRunning = false;

        public static void DoWhenReady(this DomainContext domainContext, Action action)
        {
            actions.Add(new ActionsAwating { Action = action, DomainContext = domainContext });
            lock (threadLock)
            {
                if (!threadRunning)
                {
                    threadRunning = true;
                    ThreadPool.QueueUserWorkItem(o => DoNext());
                }
            }
        }

        /// <summary>
        /// As DoWhenReady, but the action also waits until condition (if any) holds; like DoWhenReady without a time-out
        /// (the job plan's data source waits so for CanLoad).
        /// </summary>
        public static void DoWhenReady(this DomainContext domainContext, Action action, Func<bool> condition)
        {
            actions.Add(new ActionsAwating { Action = action, DomainContext = domainContext, Condition = condition });
            lock (threadLock)
            {
                if (!threadRunning)
                {
                    threadRunning = true;
                    ThreadPool.QueueUserWorkItem(o => DoNext());
                }
            }
        }

        /// <summary>
        /// As DoWhenReady, but the action also waits until condition (if any) holds, and at most timeoutSeconds:
        /// when the context is still busy or the condition still false by then, the action is dropped.
        /// </summary>
        public static void DoWhenReady(this DomainContext domainContext, Action action, Func<bool> condition, int timeoutSeconds)
        {
            // The deadline is fixed in UTC at queue time. With 10 seconds it is now plus 10 s;
            // with 0 the entry expires at the first pass in which nothing is ready.
            actions.Add(new ActionsAwating { Action = action, DomainContext = domainContext, Condition = condition, Deadline = DateTime.UtcNow.AddSeconds(timeoutSeconds) });
            lock (threadLock)
            {
                if (!threadRunning)
                {
                    threadRunning = true;
                    ThreadPool.QueueUserWorkItem(o => DoNext());
                }
            }
        }

        private static void DoNext()
        {
            lock (threadLock)
            {
                if (actions.Count > 0)
                {
                    Action infiniteAction = null;
                    // Entries are checked in the order they were queued, so an earlier ready entry
                    // runs before a later one.
                    var action = actions.FirstOrDefault(x => !x.DomainContext.IsBusy() && (x.Condition == null || x.Condition()));
                    if (action == null)
                    {
                        // Expired entries are removed only in passes where nothing is ready, so a
                        // ready entry still runs after its deadline.
                        actions.RemoveAll(x => x.Deadline.HasValue && x.Deadline.Value <= DateTime.UtcNow);
                    }
                    if (action != null)
                    {
                        actions.Remove(action);
                        var dispatcher = Deployment.Current.Dispatcher;
                        // The next pass is queued in finally, so an action that throws does not
                        // stop the chain. threadRunning stays true while the action runs.
                        dispatcher.BeginInvoke(infiniteAction ?? (infiniteAction = () => { try { action.Action(); } finally { ThreadPool.QueueUserWorkItem(o => DoNext()); } }));
                        return;
                    }
                    Thread.Sleep(500);
                    ThreadPool.QueueUserWorkItem(o => DoNext());
                }
                else
                {
                    // Lets the next DoWhenReady call start a new chain.
                    threadRunning = false;
                }
            }
        }
    }
}
