/*
 * Registers the open generic TransactionWrapper as a service runner pipeline component. The host
 * overload resolves the factory and forwards to the factory overload.
 */
using ServiceStack;
using WorkBook.RestService.Shared.RequestHandling;

namespace WorkBook.RestService.Shared.RequestHandlers
{
    public static class TransactionWrapperExtensions
    {
        public static void UseTransactionWrapper(this ServiceStackHost host)
        {
            host.ResolveServiceRunnerPipelineFactory()
                .UseTransactionWrapper();
        }

        public static void UseTransactionWrapper(this ServiceRunnerComponentsFactory factory)
        {
            factory.RegisterComponent(typeof(TransactionWrapper<>));
        }
    }
}
