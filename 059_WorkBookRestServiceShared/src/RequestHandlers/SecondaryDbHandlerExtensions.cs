/*
 * Registers the open generic SecondaryDbHandler as a service runner pipeline component. The host
 * overload resolves the factory and forwards to the factory overload.
 */
using ServiceStack;
using WorkBook.RestService.Shared.RequestHandling;

namespace WorkBook.RestService.Shared.RequestHandlers
{
    public static class SecondaryDbHandlerExtensions
    {
        public static void UseSecondaryDbHandler(this ServiceStackHost host)
        {
            host.ResolveServiceRunnerPipelineFactory()
                .UseSecondaryDbHandler();
        }

        public static void UseSecondaryDbHandler(this ServiceRunnerComponentsFactory factory)
        {
            factory.RegisterComponent(typeof(SecondaryDbHandler<>));
        }
    }
}
