namespace WorkBook.Utility.Logging
{
    using System;
    using System.Collections.Concurrent;
    using NLog;

    /// <summary>
    /// Keeps one instance per log type, configured once. A type that is not a log of its own (an
    /// ILogger category) writes to the GeneralLog.
    /// </summary>
    public static class GenericStaticWorkaround
    {
        private static readonly ConcurrentDictionary<Type, LogTargetBase> loggers = new ConcurrentDictionary<Type, LogTargetBase>();

        public static LogTargetBase getOrAddLogger(Type type)
        {
            return getOrAddLogger(type, null, null);
        }

        /// <summary>
        /// <paramref name="productionLogLevel"/> is the lowest NLog level written (Trace, Debug, Info,
        /// Warn, Error, Fatal); when missing or unknown, everything is written.
        /// </summary>
        public static LogTargetBase getOrAddLogger(Type type, string connectionString, string productionLogLevel)
        {
            var logType = typeof(LogTargetBase).IsAssignableFrom(type) && !type.IsAbstract ? type : typeof(GeneralLog);
            return loggers.GetOrAdd(logType, t =>
            {
                var log = (LogTargetBase)Activator.CreateInstance(t);
                LogLevel minLevel;
                try
                {
                    minLevel = string.IsNullOrEmpty(productionLogLevel) ? LogLevel.Trace : LogLevel.FromString(productionLogLevel);
                }
                catch (ArgumentException)
                {
                    minLevel = LogLevel.Trace;
                }
                log.Configure(connectionString, minLevel);
                return log;
            });
        }
    }
}
