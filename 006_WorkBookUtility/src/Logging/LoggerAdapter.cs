/*
 * Connects Microsoft.Extensions.Logging to the NLog log targets. Each Log call builds one NLog
 * event under the target's Name with the message already formatted, copies a dictionary state and
 * any nonzero event id into the event's properties, and passes it to LogTargetBase.Log. That
 * method configures the target with defaults if it has not been configured yet. Scopes are
 * accepted but not recorded.
 */
namespace WorkBook.Utility.Logging
{
    using System;
    using System.Collections;
    using System.Threading;
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// An ILogger that writes to a log target: each entry becomes one NLog event, and a dictionary
    /// state (see LoggerExtensions) becomes the event's properties.
    /// </summary>
    internal sealed class LoggerAdapter : ILogger
    {
        private readonly LogTargetBase logTarget;

        public LoggerAdapter(LogTargetBase logTarget)
        {
            this.logTarget = logTarget ?? throw new ArgumentNullException(nameof(logTarget));
        }

        public IDisposable BeginScope<TState>(TState state) => NullScope.Instance;

        /// <summary>
        /// Only None is filtered here; the minimum level comes from the NLog rule that
        /// LogTargetBase.Configure registers.
        /// </summary>
        public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
                return;

            // The formatter runs first, so the event carries a finished message and null format
            // parameters.
            var logEvent = new NLog.LogEventInfo(ToNLogLevel(logLevel), logTarget.Name, Thread.CurrentThread.CurrentCulture, formatter(state, exception), null, exception);
            if (state is IDictionary properties)
            {
                foreach (DictionaryEntry entry in properties)
                    logEvent.Properties[entry.Key] = entry.Value;
            }
            // Zero is the default EventId, so it is left out instead of being stored as eventid 0.
            if (eventId.Id != 0)
                logEvent.Properties["eventid"] = eventId.Id;
            logTarget.Log(logEvent);
        }

        private static NLog.LogLevel ToNLogLevel(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.Trace: return NLog.LogLevel.Trace;
                case LogLevel.Debug: return NLog.LogLevel.Debug;
                case LogLevel.Information: return NLog.LogLevel.Info;
                case LogLevel.Warning: return NLog.LogLevel.Warn;
                case LogLevel.Error: return NLog.LogLevel.Error;
                // Critical and any unknown value map to Fatal; None never gets here because
                // IsEnabled rejects it.
                default: return NLog.LogLevel.Fatal;
            }
        }

        private sealed class NullScope : IDisposable
        {
            public static readonly NullScope Instance = new NullScope();

            public void Dispose() { }
        }
    }
}
