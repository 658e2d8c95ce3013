// Stand-in for ServiceStack's ServiceStack.Logging (ILog, ILogFactory, LogManager) (no registry serves ServiceStack).
using System;

namespace ServiceStack.Logging
{
    /// <summary>A named logger.</summary>
    public interface ILog
    {
        bool IsDebugEnabled { get; }

        void Debug(object message);

        void Debug(object message, Exception exception);

        void DebugFormat(string format, params object[] args);

        void Info(object message);

        void Info(object message, Exception exception);

        void InfoFormat(string format, params object[] args);

        void Warn(object message);

        void Warn(object message, Exception exception);

        void WarnFormat(string format, params object[] args);

        void Error(object message);

        void Error(object message, Exception exception);

        void ErrorFormat(string format, params object[] args);

        void Fatal(object message);

        void Fatal(object message, Exception exception);

        void FatalFormat(string format, params object[] args);
    }

    /// <summary>Makes the loggers that <see cref="LogManager"/> hands out.</summary>
    public interface ILogFactory
    {
        ILog GetLogger(Type type);

        ILog GetLogger(string typeName);
    }

    /// <summary>The process-wide logger factory; logs nowhere until a factory is set.</summary>
    public static class LogManager
    {
        private static ILogFactory logFactory;

        public static ILogFactory LogFactory
        {
            get => logFactory ??= new NullLogFactory();
            set => logFactory = value;
        }

        public static ILog GetLogger(Type type) => LogFactory.GetLogger(type);

        public static ILog GetLogger(string typeName) => LogFactory.GetLogger(typeName);
    }

    /// <summary>Loggers that drop every entry.</summary>
    public class NullLogFactory : ILogFactory
    {
        public ILog GetLogger(Type type) => new NullDebugLogger(type?.Name);

        public ILog GetLogger(string typeName) => new NullDebugLogger(typeName);
    }

    public class NullDebugLogger : ILog
    {
        public NullDebugLogger(string type)
        {
        }

        public bool IsDebugEnabled => false;

        public void Debug(object message) { }

        public void Debug(object message, Exception exception) { }

        public void DebugFormat(string format, params object[] args) { }

        public void Info(object message) { }

        public void Info(object message, Exception exception) { }

        public void InfoFormat(string format, params object[] args) { }

        public void Warn(object message) { }

        public void Warn(object message, Exception exception) { }

        public void WarnFormat(string format, params object[] args) { }

        public void Error(object message) { }

        public void Error(object message, Exception exception) { }

        public void ErrorFormat(string format, params object[] args) { }

        public void Fatal(object message) { }

        public void Fatal(object message, Exception exception) { }

        public void FatalFormat(string format, params object[] args) { }
    }
}
