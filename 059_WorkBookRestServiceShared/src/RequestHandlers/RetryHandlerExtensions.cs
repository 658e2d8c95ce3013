/*
 * Registers the open generic SqlQueryRetryHandler as a service runner pipeline component. The host
 * overload resolves the factory and forwards to the factory overload.
 */
using ServiceStack;
using WorkBook.RestService.Shared.RequestHandling;

namespace WorkBook.RestService.Shared.RequestHandlers
{
    public static class RetryHandlerExtensions
    {
        public static void UseRetryHandler(this ServiceStackHost host)
        {
            host.ResolveServiceRunnerPipelineFactory()
                .UseRetryHandler();
        }

        public static void UseRetryHandler(this ServiceRunnerComponentsFactory factory)
        {
            factory.RegisterComponent(typeof(SqlQueryRetryHandler<>));
        }
    }
}
