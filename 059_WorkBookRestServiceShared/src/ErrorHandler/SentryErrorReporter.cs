/*
 * Reports exceptions to Sentry in two steps: the injected creator builds and tags an event, and
 * the capturer then submits it. The resulting id comes back as a pair keyed "RavenId", or as null
 * when the id's text is null or empty.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.FluentValidation;
using System;
using System.Collections.Generic;
using WorkBook.RestEngine.Saml.SAML;
using WorkBook.RestService.Shared.ErrorHandler;

namespace WorkBook.RestService.Shared.ErrorHandler
{
    public class SentryErrorReporter : IErrorReporter, ISamlExceptionLogger
    {
        private readonly ISentryEventCreator _eventCreator;
        private readonly ISentryEventCapturer _eventCapturer;

        public SentryErrorReporter(ISentryEventCreator eventCreator, ISentryEventCapturer eventCapturer)
        {
            _eventCreator = eventCreator;
            _eventCapturer = eventCapturer;
        }

        /// <summary>
        /// SAML exceptions go through the same reporting path, and the returned pair is discarded.
        /// </summary>
        void ISamlExceptionLogger.LogSamlException(ComponentSpace.Saml2.Exceptions.SamlException exception)
        {
            ReportException(exception);
        }

        public KeyValuePair<string, string>? ReportException(Exception ex)
        {
            var @event = _eventCreator.CreateAndTagSentryEvent(ex);
            var sentryId = _eventCapturer.CaptureEvent(@event);

            var guid = sentryId.ToString();
            if (!string.IsNullOrEmpty(guid))
                return new KeyValuePair<string, string>("RavenId", guid);
            else
                return null;
        }
    }
}
