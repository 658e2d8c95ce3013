/*
 * Adds the exception post-processing step, which takes no constructor arguments, to the shared
 * factory. It is built after any steps registered before it.
 */
using ServiceStack;
using WorkBook.RestService.Shared.RequestHandlers;
using WorkBook.RestService.Shared.RequestHandling;

namespace WorkBook.RestService.Shared.RequestHandlers;

public static class ExceptionHandlerExtensions
{
    public static void UseCustomExceptionHandling(this ServiceStackHost host)
    {
        host.ResolveServiceRunnerPipelineFactory().UseCustomExceptionHandling();
    }

    public static void UseCustomExceptionHandling(this ServiceRunnerComponentsFactory factory)
    {
        factory.RegisterComponent(typeof(ExceptionHandler<>));
    }
}
