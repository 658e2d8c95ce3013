/*
 * Gives callers level-named methods that write NLog events to a LogTargetBase, each taking a
 * message plus either an extra object or an exception. Every level method goes through the private
 * LogEventInfo, which builds an NLog.LogEventInfo named after the target and hands it to the
 * target's Log. The public LogEventInfo overload skips that building step and forwards a
 * ready-made event unchanged.
 */
using NLog;
using System;

namespace WorkBook.Utility.Logging
{
    public class Logger
    {
        /// <summary>
        /// The only place events are sent. The constructor guarantees it is non-null for the life
        /// of the logger.
        /// </summary>
        private readonly LogTargetBase logTarget;

        public Logger(LogTargetBase logTarget)
        {
            // Later calls read logTarget.Name and call logTarget.Log, so a null target is rejected
            // here, at construction, rather than on the first log call.
            this.logTarget = logTarget ?? throw new ArgumentNullException(nameof(logTarget));
        }

        private void LogEventInfo(NLog.LogLevel level, string message, object additional = null, Exception exception = null)
        {
            // The event takes the target's Name as its logger name and the current thread's
            // culture as its format provider. It is given null format parameters.
            var logEvent = new NLog.LogEventInfo(level, logTarget.Name, System.Threading.Thread.CurrentThread.CurrentCulture, message, null, exception);
            // The key is set even when additional is null, so every event built here carries an
            // "additional" property.
            logEvent.Properties["additional"] = additional;
            logTarget.Log(logEvent);
        }

        /// <summary>
        /// The event's name and properties are passed through untouched, so no "additional"
        /// property is added.
        /// </summary>
        public void LogEventInfo (NLog.LogEventInfo eventinfo)
        {
            logTarget.Log(eventinfo);
        }


        public void Debug(string message, Object additional)
        {
            LogEventInfo(NLog.LogLevel.Debug, message, additional);
        }

        public void Debug(string message)
        {
            LogEventInfo(NLog.LogLevel.Debug, message);
        }

        /// <summary>
        /// Exception would also bind to the object parameter. The named argument keeps the
        /// exception out of the "additional" property.
        /// </summary>
        public void Debug(string message, Exception exception)
        {
            LogEventInfo(NLog.LogLevel.Debug, message, exception: exception);
        }

        public void Error(string message, Object additional)
        {
            LogEventInfo(NLog.LogLevel.Error, message, additional);
        }

        public void Error(string message)
        {
            LogEventInfo(NLog.LogLevel.Error, message);
        }

        public void Error(string message, Exception exception)
        {
            LogEventInfo(NLog.LogLevel.Error, message, exception: exception);
        }

        public void Fatal(string message, Object additional)
        {
            LogEventInfo(NLog.LogLevel.Fatal, message, additional);
        }

        public void Fatal(string message)
        {
            LogEventInfo(NLog.LogLevel.Fatal, message);
        }

        public void Fatal(string message, Exception exception)
        {
            LogEventInfo(NLog.LogLevel.Fatal, message, exception: exception);
        }

        public void Info(string message, Object additional)
        {
            LogEventInfo(NLog.LogLevel.Info, message, additional);
        }

        public void Info(string message)
        {
            LogEventInfo(NLog.LogLevel.Info, message);
        }

        public void Info(string message, Exception exception)
        {
            LogEventInfo(NLog.LogLevel.Info, message, exception: exception);
        }

        public void Warn(string message, Object additional)
        {
            LogEventInfo(NLog.LogLevel.Warn, message, additional);
        }

        public void Warn(string message)
        {
            LogEventInfo(NLog.LogLevel.Warn, message);
        }

        public void Warn(string message, Exception exception)
        {
            LogEventInfo(NLog.LogLevel.Warn, message, exception: exception);
        }
    }
}
