/*
 * Log target named "StreamLogger" with an empty table definition. Its default NLog target is a
 * WorkBookLogTarget, which forwards messages as profile notifications.
 */
using NLog;
using NLog.LayoutRenderers;
using NLog.Targets;
using ServiceStack;
using WorkBook.RestService.Shared.Log;
using WorkBook.Utility.Logging;

namespace WorkBook.RestService.Shared.Loggers
{
    public class StreamLogger : LogTargetBase
    {
        public override string Name => nameof(StreamLogger);
        public override string TableDefinition => "";
        /// <summary>
        /// Expression-bodied, so each read creates a new target instance.
        /// </summary>
        public override Target defaultTarget => new WorkBookLogTarget();
    }
}
