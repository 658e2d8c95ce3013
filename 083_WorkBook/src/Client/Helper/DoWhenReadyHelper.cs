using System;
using System.Windows;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its callers (no file holds it): runs an action on the UI dispatcher once a condition holds
    /// (a data source that can load, an editor that is not busy, fewer than two downloads running, ...).
    /// </summary>
    public static class DoWhenReadyHelper
    {
        private const int PollMilliseconds = 500;

        /// <summary>
        /// Runs the action as soon as the condition holds, checked as the form with a time-out checks it, with no
        /// time-out (as DomainContext's DoWhenReady without one).
        /// </summary>
        public static void DoWhenReady(Action action, Func<bool> condition)
        {
            DoWhenReady(action, condition, int.MaxValue);
        }

        /// <summary>
        /// Runs the action as soon as the condition holds: checked at once (on the UI dispatcher), then every half
        /// second; when it still does not hold after timeoutSeconds, the action is dropped.
        /// </summary>
        public static void DoWhenReady(Action action, Func<bool> condition, int timeoutSeconds)
        {
            var deadline = DateTime.UtcNow.AddSeconds(timeoutSeconds);
            Action check = null;
            check = () =>
            {
                if (condition())
                {
                    action();
                }
                else if (DateTime.UtcNow < deadline)
                {
                    DelayHelper.Delay(PollMilliseconds, check);
                }
            };

            var dispatcher = Deployment.Current.Dispatcher;
            if (dispatcher.CheckAccess())
            {
                check();
            }
            else
            {
                dispatcher.BeginInvoke(check);
            }
        }
    }
}
