/*
 * Submits events through the static SentrySdk, so callers can depend on ISentryEventCapturer
 * instead.
 */
using Sentry;

namespace WorkBook.RestService.Shared.ErrorHandler
{
    public class SentryEventCapturer : ISentryEventCapturer
    {
        public SentryId CaptureEvent(SentryEvent @event)
        {
            return SentrySdk.CaptureEvent(@event);
        }
    }
}
