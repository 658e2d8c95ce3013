/*
 * Returns the container's single ServiceRunnerComponentsFactory, creating and registering one on
 * first use. As a result, every Use extension adds its step to the same list.
 */
using ServiceStack;

namespace WorkBook.RestService.Shared.RequestHandling;

public static class HostExtensions
{
    public static ServiceRunnerComponentsFactory ResolveServiceRunnerPipelineFactory(this ServiceStackHost host)
    {
        return host.Container.TryResolve<ServiceRunnerComponentsFactory>() ??
            RegisterServiceRunnerPipelineFactory(host);
    }

    private static ServiceRunnerComponentsFactory RegisterServiceRunnerPipelineFactory(ServiceStackHost host)
    {
        var componentsFactory = new ServiceRunnerComponentsFactory();

        host.Register(componentsFactory);

        return componentsFactory;
    }
}
