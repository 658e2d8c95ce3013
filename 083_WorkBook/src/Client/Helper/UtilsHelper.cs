using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its caller (the login window; no file of the first commit holds it).
    /// </summary>
    public static class UtilsHelper
    {
        /// <summary>Whether the text is a whole number (an int).</summary>
        public static bool IsIntValue(string value)
        {
            int number;
            return int.TryParse(value, out number);
        }

        /// <summary>
        /// Runs the action on a worker thread (the caller's action goes back to the UI thread itself) and, while it throws,
        /// runs it again after delayMilliseconds, at most attempts times in all; the last failure is thrown on the
        /// application's UI thread, where the application's error handling takes it.
        /// </summary>
        public static void Retry(Action action, int attempts, int delayMilliseconds)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                for (int attempt = 1; ; attempt++)
                {
                    try
                    {
                        action();
                        return;
                    }
                    catch (Exception exception)
                    {
                        if (attempt >= attempts)
                        {
                            var failure = ExceptionDispatchInfo.Capture(exception);
                            var application = Application.Current;
                            if (application != null)
                            {
                                application.Dispatcher.BeginInvoke(new Action(failure.Throw));
                            }
                            return;
                        }
                        Thread.Sleep(delayMilliseconds);
                    }
                }
            });
        }
    }
}
