/*
 * NLog target, registered under the name "WorkBookLog", that renders each event with its layout
 * (the bare message by default). It sends the text as a profile notification through the
 * communication notifier resolved from the ServiceStack host. Events are dropped while
 * UseEventStream is false; the constructor sets it to true.
 */
using NLog;
using NLog.Config;
using NLog.Targets;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Communication;

namespace WorkBook.RestService.Shared.Log
{
    [Target("WorkBookLog")]
    public sealed class WorkBookLogTarget : TargetWithLayout
    {
        public WorkBookLogTarget()
        {
            this.Name = "StreamLogger";
            this.Layout = "${message}";
            this.UseEventStream = true;
        }


        [RequiredParameter]
        public bool UseEventStream { get; set; }

        protected override void Write(LogEventInfo logEvent)
        {
            if (!this.UseEventStream)
                return;

            string message = this.Layout.Render(logEvent);
            this.SendTheMessageToRemoteHost(message);
        }

        private void SendTheMessageToRemoteHost(string message)
        {
            HostContext.TryResolve<ICommunicationNotifier>().SendProfileNotification(message);
        }
    }
}
