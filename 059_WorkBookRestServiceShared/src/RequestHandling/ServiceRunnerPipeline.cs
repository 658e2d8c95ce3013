/*
 * Replaces the standard service runner for DTO type T with a pipeline. Each call builds new steps
 * from the shared factory, appends this runner as the last step and runs them all over one
 * context. The last step calls the base runner and stores its result, which earlier steps can
 * inspect or rewrite before ExecuteAsync returns it.
 */
using ServiceStack;
using ServiceStack.Host;
using ServiceStack.Web;
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.RequestHandling;

public class ServiceRunnerPipeline<T> : ServiceRunner<T>, IServiceRunnerPipelineComponent<T>, IMiddlewareAsync<ServiceRunnerContext<T>>
{
    private readonly ServiceRunnerComponentsFactory _serviceRunnerComponentsFactory;

    public ServiceRunnerPipeline(
        IAppHost appHost,
        ActionContext actionContext,
        ServiceRunnerComponentsFactory serviceRunnerComponentsFactory) : base(appHost, actionContext)
    {
        _serviceRunnerComponentsFactory = serviceRunnerComponentsFactory;
    }

    public override async Task<object> ExecuteAsync(IRequest req, object instance, T requestDto)
    {
        // The session is cast to WorkBookUserSession, so a session of any other type throws
        // InvalidCastException here.
        var context = new ServiceRunnerContext<T>
        {
            HttpRequest = req,
            ServiceInstance = instance,
            RequestDto = requestDto,
            UserSession = (WorkBookUserSession)await req.GetSessionAsync()
        };

        await PreparePipeline().Handle(context);

        return context.Result;
    }

    private PipelineAsync<ServiceRunnerContext<T>> PreparePipeline()
    {
        return PipelineAsync<ServiceRunnerContext<T>>.From(_serviceRunnerComponentsFactory.Build<T>().Append(this));
    }

    /// <summary>
    /// Terminal step: it never calls next, so nothing appended after it would run.
    /// </summary>
    async Task IMiddlewareAsync<ServiceRunnerContext<T>>.Handle(ServiceRunnerContext<T> context, NextDelegateAsync<ServiceRunnerContext<T>> next)
    {
        object result = await base.ExecuteAsync(context.HttpRequest, context.ServiceInstance, context.RequestDto);

        context.Result = result;
    }
}
