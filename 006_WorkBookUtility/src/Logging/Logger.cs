/*
 * Writes log events through NLog, choosing the destination by the type argument T, a LogTargetBase
 * subclass. Every Debug, Error, Fatal, Info and Warn overload funnels into the private
 * LogEventInfo helper. That helper gets T's target from GenericStaticWorkaround.getOrAddLogger,
 * builds an NLog event and passes it to the target's Log method. The public LogEventInfo overload
 * skips event building and sends an event the caller made.
 */
namespace WorkBook.Utility.Logging
{
    using NLog;
    using System;
    using System.Threading;

    public class Logger<T> where T : LogTargetBase
    {
        private static void LogEventInfo(LogLevel level, string message, object additional = null, Exception exception = null)
        {
            LogTargetBase logger = GenericStaticWorkaround.getOrAddLogger(typeof(T));
            // Parameters are null, so the message is logged as given without format arguments; the
            // current thread's culture is the format provider.
            LogEventInfo eventinfo = new LogEventInfo(level, logger.Name, Thread.CurrentThread.CurrentCulture, message, null, exception);
            // The property is set even when additional is null, so every event built here carries
            // the "additional" key.
            eventinfo.Properties["additional"] = additional;

            logger.Log(eventinfo);
        }

        /// <summary>
        /// The caller's event goes to T's target unchanged; logger name, level and properties are
        /// whatever the caller set.
        /// </summary>
        public static void LogEventInfo(LogEventInfo eventinfo)
        {
            LogTargetBase logger = GenericStaticWorkaround.getOrAddLogger(typeof(T));
            logger.Log(eventinfo);
        }

        #region Debug
        /// <summary>
        /// Each level has three overloads: one with an extra object stored under "additional", one
        /// with only a message, and one with an exception attached to the event.
        /// </summary>
        public static void Debug(string message, object additional)
        {
            LogEventInfo(LogLevel.Debug, message, additional);
        }

        public static void Debug(string message)
        {
            LogEventInfo(LogLevel.Debug, message);
        }

        public static void Debug(string message, Exception exception)
        {
            LogEventInfo(LogLevel.Debug, message, null, exception);
        }
        #endregion

        #region Error
        public static void Error(string message, object additional)
        {
            LogEventInfo(LogLevel.Error, message, additional);
        }

        public static void Error(string message)
        {
            LogEventInfo(LogLevel.Error, message);
        }

        public static void Error(string message, Exception exception)
        {
            LogEventInfo(LogLevel.Error, message, null, exception);
        }
        #endregion

        #region Fatal
        public static void Fatal(string message, object additional)
        {
            LogEventInfo(LogLevel.Fatal, message, additional);
        }

        public static void Fatal(string message)
        {
            LogEventInfo(LogLevel.Fatal, message);
        }

        public static void Fatal(string message, Exception exception)
        {
            LogEventInfo(LogLevel.Fatal, message, null, exception);
        }
        #endregion

        #region Info
        public static void Info(string message, object additional)
        {
            LogEventInfo(LogLevel.Info, message, additional);
        }

        public static void Info(string message)
        {
            LogEventInfo(LogLevel.Info, message);
        }

        public static void Info(string message, Exception exception)
        {
            LogEventInfo(LogLevel.Info, message, null, exception);
        }
        #endregion

        #region Warn
        public static void Warn(string message, object additional)
        {
            LogEventInfo(LogLevel.Warn, message, additional);
        }

        public static void Warn(string message)
        {
            LogEventInfo(LogLevel.Warn, message);
        }

        public static void Warn(string message, Exception exception)
        {
            LogEventInfo(LogLevel.Warn, message, null, exception);
        }
        #endregion
    }
}
