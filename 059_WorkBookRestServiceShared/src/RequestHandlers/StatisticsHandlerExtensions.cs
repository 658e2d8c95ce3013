/*
 * Adds StatisticsHandler to the host's service-runner pipeline. It passes the container's resolver
 * for request statistics as a delegate, and a WorkbookRequestLogger built on a logger whose
 * category is RequestLogger and on the registered diagnostics options.
 */
using System;
using Funq;
using WorkBook.RestEngine.Diagnostics;
using WorkBook.RestService.Shared.Log;
using WorkBook.RestService.Shared.Loggers;
using WorkBook.RestService.Shared.RequestHandling;

namespace WorkBook.RestService.Shared.RequestHandlers
{
    public static class StatisticsHandlerExtensions
    {
        public static void UseStatisticsHandler(this ServiceStack.ServiceStackHost host)
        {
            var container = host.Container;
            host.ResolveServiceRunnerPipelineFactory().UseStatisticsHandler(container.Resolve<IRequestStatistics>, 
                new WorkbookRequestLogger(container.Resolve<Microsoft.Extensions.Logging.ILoggerFactory>().CreateLogger<RequestLogger>(), container.Resolve<RequestDiagnosticsOptions>()));
        }

        public static void UseStatisticsHandler(this ServiceRunnerComponentsFactory  factory, Func<IRequestStatistics> requestStatistics, PelreTiaRequestLogger logger)
        {
            // StatisticsHandler<> is passed as an open generic type, with the two arguments in the
            // same order as its constructor's parameters.
            factory.RegisterComponent(typeof(StatisticsHandler<>), requestStatistics, logger);
        }
    }
}
