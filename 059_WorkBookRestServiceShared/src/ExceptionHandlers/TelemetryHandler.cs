/*
 * Reports service exceptions to a telemetry client as one step of an exception-handling pipeline,
 * then passes the context to the next step. An exception is reported when it has been explicitly
 * flagged for tracking. Otherwise message exceptions, HTTP errors, validation failures and
 * exceptions marked to be ignored by Sentry are skipped, and every other exception is reported.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.FluentValidation;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Communication;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.RestService.Telemetry;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestService.Shared.ExceptionHandlers
{
    public class TelemetryHandler : IServiceExceptionHandler
    {
        private readonly ITelemetryClient _telemetryClient;

        public TelemetryHandler(ITelemetryClient telemetryClient)
        {
            _telemetryClient = telemetryClient ?? throw new System.ArgumentNullException(nameof(telemetryClient));
        }
      
        public async Task Handle(ServiceExceptionHandlerContext context, NextDelegateAsync<ServiceExceptionHandlerContext> next)
        {
            // Reporting runs before the next handler is awaited, so the exception is sent to
            // telemetry before any later handler sees it.
            await Handle(context);
            await next(context);
        }

        private Task Handle(ServiceExceptionHandlerContext context)
        {
            var exception = context.Exception;
            if (ShouldHandle(exception))
            {
                _telemetryClient.TrackException(exception);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The flag check comes first, so an exception flagged with TrackInTelemetry is reported
        /// even when it is one of the kinds skipped below.
        /// </summary>
        internal static bool ShouldHandle(System.Exception exception)
        {
            if (Telemetry.TelemetryExtensions.ShouldBeTracked(exception)) return true;
            if (exception is WorkBookMessageException) return false;
            if (exception is HttpError) return false;
            if (exception is ValidationException) return false;
            if (exception.ShouldSentryIgnore()) return false;

            return true;
        }
    }
}
