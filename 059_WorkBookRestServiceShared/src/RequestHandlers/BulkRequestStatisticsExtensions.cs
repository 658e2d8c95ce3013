/*
 * Registers the statistics step. The host overload resolves IBulkRequestStatistics once, at
 * registration, and that single instance is passed to every step built afterwards.
 */
using ServiceStack;
using WorkBook.RestEngine.Diagnostics;
using WorkBook.RestService.Shared.RequestHandling;

namespace WorkBook.RestService.Shared.RequestHandlers;

public static class BulkRequestStatisticsExtensions
{
    public static void UseRequestStatistics(this ServiceStackHost host)
    {
        var container = host.Container;

        host.ResolveServiceRunnerPipelineFactory().UseRequestStatistics(container.Resolve<IBulkRequestStatistics>());
    }

    public static void UseRequestStatistics(this ServiceRunnerComponentsFactory factory, IBulkRequestStatistics stats)
    {
        factory.RegisterComponent(typeof(BulkRequestStatistics<>), stats);
    }
}
