/*
 * Registers the open generic SessionInjector as a service runner pipeline component. The host
 * overload resolves the factory and forwards to the factory overload.
 */
using ServiceStack;
using WorkBook.RestService.Shared.RequestHandling;

namespace WorkBook.RestService.Shared.RequestHandlers
{
    public static class SessionInjectorExtensions
    {
        public static void UseSessionInjector(this ServiceStackHost host)
        {
            host.ResolveServiceRunnerPipelineFactory()
                .UseSessionInjector();
        }

        public static void UseSessionInjector(this ServiceRunnerComponentsFactory factory)
        {
            factory.RegisterComponent(typeof(SessionInjector<>));
        }
    }
}
