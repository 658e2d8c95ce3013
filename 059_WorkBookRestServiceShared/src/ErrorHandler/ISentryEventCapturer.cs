/*
 * Abstraction that submits a prepared Sentry event and returns its id.
 */
using Sentry;

namespace WorkBook.RestService.Shared.ErrorHandler
{
    public interface ISentryEventCapturer
    {
        SentryId CaptureEvent(SentryEvent @event);
    }
}
