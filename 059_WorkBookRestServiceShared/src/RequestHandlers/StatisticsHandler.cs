/*
 * Pipeline step that records statistics for each service call while the request logger is enabled.
 * Before the next step runs, it registers the call and stores the new record in the HTTP request
 * items, so a nested call later in the same request finds it as its parent. Afterwards it stamps
 * the end time and any error message, logs the record only for a nested call, and removes it from
 * the request statistics.
 */
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine.Diagnostics;
using WorkBook.RestService.Shared.Log;
using WorkBook.RestService.Shared.Loggers;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.RestService.Shared.RequestHandling;
using WorkBook.Shared.ServiceModel.DTO.Core.Diagnostic;

namespace WorkBook.RestService.Shared.RequestHandlers
{
    public class StatisticsHandler<T> : IServiceRunnerPipelineComponent<T>
    {
        private const string RequestStatisticsKey = "requestStatistics";

        /// <summary>
        /// Lazy, so the factory runs at most once per handler, on the first request that checks it
        /// rather than at construction.
        /// </summary>
        private readonly Lazy<IRequestStatistics> _requestStatistics;
        private readonly PelreTiaRequestLogger _requestLogger;

        public StatisticsHandler(Func<IRequestStatistics> requestStatistics, PelreTiaRequestLogger requestLogger)
        {
            _requestStatistics = new Lazy<IRequestStatistics>(requestStatistics);
            _requestLogger = requestLogger;
        }

        public async Task Handle(ServiceRunnerContext<T> context, NextDelegateAsync<ServiceRunnerContext<T>> next)
        {
            RequestStatisticsObject currentRequestStatistics = null;
            RequestStatisticsObject parentRequestStatistics = null;
            // A null result from the factory turns statistics off for this handler, and the rest
            // of the method then only calls next.
            if (_requestLogger.Enabled && _requestStatistics.Value != null)
            {
                if (context.HttpRequest.Items.TryGetValue(RequestStatisticsKey, out var value))
                {
                    parentRequestStatistics = (RequestStatisticsObject) value;
                }

                // For example, an outer call finds no item, so it is added with no parent; an
                // inner call then finds the outer record and passes its Id as the parent.
                currentRequestStatistics = _requestStatistics.Value.AddRequest(context.HttpRequest, context.UserSession.SessionId, parentRequestStatistics?.Id);
                context.HttpRequest.Items[RequestStatisticsKey] = currentRequestStatistics;
            }

            await next(context);

            if (currentRequestStatistics != null)
            {
                // Stored as UTC ticks, the same Int64 form that the End column expects.
                currentRequestStatistics.End = DateTime.UtcNow.Ticks;
                if (context.Result is Exception exception)
                    currentRequestStatistics.Error = exception.Message;

                // A top-level call has no parent, so it is not logged; a nested call is logged and
                // then puts the parent record back so the next sibling call sees the same parent.
                if (parentRequestStatistics != null)
                {
                    _requestLogger.Log(RequestLogger.ConvertToDictionary(currentRequestStatistics));
                    context.HttpRequest.Items[RequestStatisticsKey] = parentRequestStatistics;
                }

                _requestStatistics.Value.RemoveRequest(currentRequestStatistics.Id);
            }
        }
    }
}
