/*
 * Pipeline step that reports each request to the shared statistics object before the rest of the
 * pipeline runs. It does not look at the result, and an exception from OnRequest stops the request
 * before the service is called.
 */
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine.Diagnostics;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.RestService.Shared.RequestHandling;

namespace WorkBook.RestService.Shared.RequestHandlers;

public class BulkRequestStatistics<T> : IServiceRunnerPipelineComponent<T>, IMiddlewareAsync<ServiceRunnerContext<T>>
{
    private readonly IBulkRequestStatistics _requestStatistics;

    public BulkRequestStatistics(IBulkRequestStatistics requestStatistics)
    {
        _requestStatistics = requestStatistics;
    }

    public async Task Handle(ServiceRunnerContext<T> context, NextDelegateAsync<ServiceRunnerContext<T>> next)
    {
        _requestStatistics.OnRequest(context.HttpRequest);
        await next.Invoke(context);
    }
}
