/*
 * Registers the access check step in the service runner pipeline and supplies its two dependencies
 * as callbacks. The host overload looks up the container's MemoryAccessCache each time the cache
 * callback is invoked. Its rights callback resolves an AccessService from the container for every
 * check. The factory later passes these delegates, in this order, as constructor arguments to
 * AccessCheckHandler, so their order must match that constructor.
 */
using System;
using System.Threading.Tasks;
using Funq;
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.Host;
using ServiceStack.Web;
using WorkBook.RestService.Shared.RequestHandling;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Core.Module.Services;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.RestService.Shared.RequestHandlers;

public static class AccessCheckExtensions
{
    public static void UseAccessCheckHandler(this ServiceStackHost host)
    {
        var container = host.Container;

        host.ResolveServiceRunnerPipelineFactory().UseAccessCheckHandler(
            cacheClient: () => container.TryResolve<MemoryAccessCache>(),
            accessRightsLocator: (requestContext, request) => HasAccessRequest(host.Container, requestContext, request)
            );
    }

    /// <summary>
    /// Creates request access handler for request context, using specified parameters as source of dependencies.
    /// </summary>
    /// <param name="cacheClient">Reference to cache</param>
    /// <param name="accessRightsLocator">Function to resolve AccessService</param>
    public static void UseAccessCheckHandler(this ServiceRunnerComponentsFactory factory, Func<ICacheClient> cacheClient, Func<IRequest, HasAccessRequest, Task<bool>> accessRightsLocator)
    {
        factory.RegisterComponent(typeof(AccessCheckHandler<>), cacheClient, accessRightsLocator);
    }

    private static async Task<bool> HasAccessRequest(Container container, IRequest requestContext, HasAccessRequest request)
    {
        // The resolved service is disposed once the awaited Get returns.
        using var accessService = ResolveService<AccessService>(container, requestContext);
        return await accessService.Get(request);
    }

    private static T ResolveService<T>(Container container, IRequest requestContext)
    {
        T service = container.TryResolve<T>();

        // A service that takes the request is handed the current one before use, so AccessService
        // works against the request being checked.
        if (service is IRequiresRequest serviceRr)
        {
            serviceRr.Request = requestContext;
        }

        return service;
    }
}
