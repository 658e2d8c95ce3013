// Stand-in for ServiceStack's NetCoreLogFactory (no registry serves ServiceStack): ServiceStack.Logging
// loggers that write to the ASP.NET Core ILoggerFactory of the application.
using System;
using Microsoft.Extensions.Logging;

namespace ServiceStack.Logging
{
    public class NetCoreLogFactory : ILogFactory
    {
        private readonly ILoggerFactory loggerFactory;

        public NetCoreLogFactory(ILoggerFactory loggerFactory)
        {
            this.loggerFactory = loggerFactory ?? throw new ArgumentNullException(nameof(loggerFactory));
        }

        public ILog GetLogger(Type type) => new NetCoreLog(loggerFactory.CreateLogger(type));

        public ILog GetLogger(string typeName) => new NetCoreLog(loggerFactory.CreateLogger(typeName));
    }

    public class NetCoreLog : ILog
    {
        private readonly ILogger log;

        public NetCoreLog(ILogger logger)
        {
            log = logger;
        }

        public bool IsDebugEnabled => log.IsEnabled(LogLevel.Debug);

        private void Write(LogLevel level, object message, Exception exception = null)
        {
            if (log.IsEnabled(level))
                log.Log(level, default(EventId), message?.ToString(), exception, (text, ex) => text ?? ex?.Message ?? string.Empty);
        }

        private void WriteFormat(LogLevel level, string format, object[] args)
        {
            if (log.IsEnabled(level))
                Write(level, args == null || args.Length == 0 ? format : string.Format(format, args));
        }

        public void Debug(object message) => Write(LogLevel.Debug, message);

        public void Debug(object message, Exception exception) => Write(LogLevel.Debug, message, exception);

        public void DebugFormat(string format, params object[] args) => WriteFormat(LogLevel.Debug, format, args);

        public void Info(object message) => Write(LogLevel.Information, message);

        public void Info(object message, Exception exception) => Write(LogLevel.Information, message, exception);

        public void InfoFormat(string format, params object[] args) => WriteFormat(LogLevel.Information, format, args);

        public void Warn(object message) => Write(LogLevel.Warning, message);

        public void Warn(object message, Exception exception) => Write(LogLevel.Warning, message, exception);

        public void WarnFormat(string format, params object[] args) => WriteFormat(LogLevel.Warning, format, args);

        public void Error(object message) => Write(LogLevel.Error, message);

        public void Error(object message, Exception exception) => Write(LogLevel.Error, message, exception);

        public void ErrorFormat(string format, params object[] args) => WriteFormat(LogLevel.Error, format, args);

        public void Fatal(object message) => Write(LogLevel.Critical, message);

        public void Fatal(object message, Exception exception) => Write(LogLevel.Critical, message, exception);

        public void FatalFormat(string format, params object[] args) => WriteFormat(LogLevel.Critical, format, args);
    }
}
