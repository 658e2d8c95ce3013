/*
 * Service runner component that awaits GetUserSessionAsync on services derived from
 * WorkBookService before continuing and discards the result. Other services pass straight through.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.RestService.Shared.RequestHandling;

namespace WorkBook.RestService.Shared.RequestHandlers
{
    public class SessionInjector<T> : IServiceRunnerPipelineComponent<T>
    {
        public async Task Handle(ServiceRunnerContext<T> context, NextDelegateAsync<ServiceRunnerContext<T>> next)
        {
            if (context.ServiceInstance is WorkBookService service)
            {
                await service.GetUserSessionAsync();
            }
            await next(context);
        }
    }
}
