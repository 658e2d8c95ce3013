// Stand-in for ServiceStack's ServiceStackHost: the host's registrations, filters, error handlers
// and the request pipeline (route, bind, filter, run the service, write the answer) that the
// ASP.NET Core host (AppHostBase) feeds (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using Funq;
using ServiceStack.Configuration;
using ServiceStack.Data;
using ServiceStack.Host;
using ServiceStack.Web;

namespace ServiceStack
{
    public abstract partial class ServiceStackHost : IAppHost, IDisposable
    {
        private static ServiceStackHost instance;

        protected ServiceStackHost(string serviceName, params Assembly[] assembliesWithServices)
        {
            ServiceName = serviceName;
            ServiceAssemblies = (assembliesWithServices ?? new Assembly[0]).ToList();
            Container = new Container();
            Config = new HostConfig();
            Metadata = new ServiceMetadata();
            ServiceController = new ServiceController(this);
            Routes = new ServiceRoutes(ServiceController);
            Plugins = new List<IPlugin>();
            PreRequestFilters = new List<Action<IRequest, IResponse>>();
            GlobalRequestFilters = new List<Action<IRequest, IResponse, object>>();
            GlobalRequestFiltersAsync = new List<Func<IRequest, IResponse, object, Task>>();
            GlobalResponseFilters = new List<Action<IRequest, IResponse, object>>();
            GlobalResponseFiltersAsync = new List<Func<IRequest, IResponse, object, Task>>();
            ServiceExceptionHandlers = new List<HandleServiceExceptionDelegate>();
            ServiceExceptionHandlersAsync = new List<HandleServiceExceptionAsyncDelegate>();
            UncaughtExceptionHandlers = new List<HandleUncaughtExceptionDelegate>();
            UncaughtExceptionHandlersAsync = new List<HandleUncaughtExceptionAsyncDelegate>();
            AfterInitCallbacks = new List<Action<IAppHost>>();
            OnDisposeCallbacks = new List<Action<IAppHost>>();
            StartUpErrors = new List<ResponseStatus>();
        }

        /// <summary>The initialized host of the process.</summary>
        public static ServiceStackHost Instance => instance;

        public string ServiceName { get; }

        public List<Assembly> ServiceAssemblies { get; }

        public Container Container { get; }

        public HostConfig Config { get; private set; }

        public IAppSettings AppSettings { get; set; }

        public ServiceMetadata Metadata { get; }

        public ServiceController ServiceController { get; }

        public ServiceRoutes Routes { get; }

        public List<IPlugin> Plugins { get; }

        public List<Action<IRequest, IResponse>> PreRequestFilters { get; }

        public List<Action<IRequest, IResponse, object>> GlobalRequestFilters { get; }

        public List<Func<IRequest, IResponse, object, Task>> GlobalRequestFiltersAsync { get; }

        public List<Action<IRequest, IResponse, object>> GlobalResponseFilters { get; }

        public List<Func<IRequest, IResponse, object, Task>> GlobalResponseFiltersAsync { get; }

        public List<HandleServiceExceptionDelegate> ServiceExceptionHandlers { get; }

        public List<HandleServiceExceptionAsyncDelegate> ServiceExceptionHandlersAsync { get; }

        public List<HandleUncaughtExceptionDelegate> UncaughtExceptionHandlers { get; }

        public List<HandleUncaughtExceptionAsyncDelegate> UncaughtExceptionHandlersAsync { get; }

        public List<Action<IAppHost>> AfterInitCallbacks { get; }

        public List<Action<IAppHost>> OnDisposeCallbacks { get; }

        /// <summary>Errors of plugins that failed to load at start-up; the host runs on without them.</summary>
        public List<ResponseStatus> StartUpErrors { get; }

        public bool IsReady { get; private set; }

        public DateTime StartedAt { get; private set; }

        /// <summary>Registers the host's dependencies, services and plugins.</summary>
        public abstract void Configure(Container container);

        /// <summary>The request of the host's web platform being served, outside the host's own handling (none here).</summary>
        public virtual IRequest TryGetCurrentRequest() => null;

        /// <summary>
        /// Starts the host: registers the services of the service assemblies, runs Configure, loads
        /// the plugins (also those that plugins add), then runs the after-init callbacks and
        /// <see cref="OnAfterInit"/>.
        /// </summary>
        public virtual ServiceStackHost Init()
        {
            if (instance != null && !ReferenceEquals(instance, this))
                throw new InvalidOperationException($"ServiceStackHost.Instance has already been set ({instance.GetType().Name})");
            instance = this;
            StartedAt = DateTime.UtcNow;

            Container.Register<IAppHost>(this).OwnedBy(Owner.External);
            Container.Register<ServiceStackHost>(this).OwnedBy(Owner.External);

            OnBeforeInit();
            ServiceController.RegisterServicesInAssemblies(ServiceAssemblies);

            Configure(Container);

            if (AppSettings != null && !Container.Exists<IAppSettings>())
                Container.Register(AppSettings);

            LoadPendingPlugins();

            foreach (var callback in AfterInitCallbacks.ToList())
                callback(this);

            // Plugins that finish once the host is initialized (IAfterInitAppHost).
            foreach (var afterInit in Plugins.OfType<IAfterInitAppHost>().ToList())
                afterInit.AfterInit(this);

            OnAfterInit();
            IsReady = true;
            return this;
        }

        protected virtual void OnBeforeInit()
        {
        }

        /// <summary>Runs once the host is configured and its plugins are loaded.</summary>
        public virtual void OnAfterInit()
        {
        }

        private readonly HashSet<IPlugin> loadedPlugins = new HashSet<IPlugin>();

        private void LoadPendingPlugins()
        {
            // A plugin may add further plugins while it registers; they are loaded in turn.
            while (true)
            {
                var pending = Plugins.Where(p => !loadedPlugins.Contains(p)).ToList();
                if (pending.Count == 0)
                    break;
                // Plugins that prepare before any plugin registers (IPreInitPlugin).
                foreach (var preInit in pending.OfType<IPreInitPlugin>())
                {
                    try
                    {
                        preInit.BeforePluginsLoaded(this);
                    }
                    catch (Exception ex)
                    {
                        OnStartupException(ex, preInit.GetType().Name);
                    }
                }
                foreach (var plugin in pending)
                {
                    loadedPlugins.Add(plugin);
                    try
                    {
                        plugin.Register(this);
                    }
                    catch (Exception ex)
                    {
                        OnStartupException(ex, plugin.GetType().Name);
                    }
                }
            }
        }

        /// <summary>A plugin that fails to load is recorded in <see cref="StartUpErrors"/>; the host runs on.</summary>
        public virtual void OnStartupException(Exception ex, string target)
        {
            // Here a plugin that fails at start-up is only recorded in StartUpErrors. ServiceStack
            // itself also logs the error, and rethrows it when Config.StrictMode is set.
            StartUpErrors.Add(new ResponseStatus(ex.GetType().Name, $"{target}: {ex.Message}")
            {
                StackTrace = ex.ToString(),
                Errors = new List<ResponseError>(),
            });
        }

        public void LoadPlugin(params IPlugin[] plugins)
        {
            foreach (var plugin in plugins)
            {
                if (!Plugins.Contains(plugin))
                    Plugins.Add(plugin);
            }
            if (IsReady || instance == this)
                LoadPendingPlugins();
        }

        public T GetPlugin<T>() where T : class, IPlugin => Plugins.OfType<T>().FirstOrDefault();

        public bool HasPlugin<T>() where T : class, IPlugin => Plugins.OfType<T>().Any();

        public void SetConfig(HostConfig config)
        {
            Config = config ?? throw new ArgumentNullException(nameof(config));
        }

        public void RegisterService(Type serviceType, params string[] atRestPaths) =>
            ServiceController.RegisterService(serviceType, atRestPaths);

        public void RegisterService<T>(params string[] atRestPaths) => RegisterService(typeof(T), atRestPaths);

        public void Register<T>(T instance) => Container.Register(instance);

        public void RegisterAs<T, TAs>() where T : TAs => Container.RegisterAutoWiredAs<T, TAs>();

        public virtual T Resolve<T>() => Container.Resolve<T>();

        public virtual T TryResolve<T>() => Container.TryResolve<T>();

        /// <summary>Disposes an instance the host handed out, unless the container keeps it.</summary>
        public virtual void Release(object instance)
        {
            if (instance == null || ReferenceEquals(instance, Container) || ReferenceEquals(instance, this))
                return;

            // Singletons stay alive; only service instances (made per request) are disposed.
            if (instance is IService && instance is IDisposable disposable)
            {
                try
                {
                    disposable.Dispose();
                }
                catch (Exception)
                {
                    // A failing Dispose does not fail the request that already has its answer.
                }
            }
        }

        /// <summary>Makes a service through the container (constructor and property injection).</summary>
        public virtual object CreateServiceInstance(Type serviceType) => Container.CreateInstance(serviceType);

        /// <summary>The connection a service's Db opens: from the registered IDbConnectionFactory.</summary>
        public virtual IDbConnection GetDbConnection(IRequest req = null)
        {
            var dbFactory = Container.TryResolve<IDbConnectionFactory>()
                ?? throw new InvalidOperationException("No IDbConnectionFactory is registered.");
            // The req argument is ignored in this stub, which always opens the factory's default
            // connection. ServiceStack itself can open a named connection picked from the
            // request's items.
            return dbFactory.OpenDbConnection();
        }

        /// <summary>Runs after every request the host served.</summary>
        public virtual void OnEndRequest(IRequest request = null)
        {
        }

        /// <summary>The error answer of an exception that a service threw, after the service exception handlers.</summary>
        public virtual async Task<object> ApplyServiceExceptionHandlersAsync(IRequest httpReq, object request, Exception ex)
        {
            foreach (var handler in ServiceExceptionHandlers)
            {
                var response = handler(httpReq, request, ex);
                if (response != null)
                    return response;
            }
            foreach (var handler in ServiceExceptionHandlersAsync)
            {
                var response = await handler(httpReq, request, ex).ConfigureAwait(false);
                if (response != null)
                    return response;
            }
            return DtoUtils.CreateErrorResponse(request, ex);
        }

        public virtual async Task ApplyUncaughtExceptionHandlersAsync(IRequest httpReq, IResponse httpRes, string operationName, Exception ex)
        {
            foreach (var handler in UncaughtExceptionHandlers)
                handler(httpReq, httpRes, operationName, ex);
            foreach (var handler in UncaughtExceptionHandlersAsync)
                await handler(httpReq, httpRes, operationName, ex).ConfigureAwait(false);
        }

        /// <summary>Runs the pre-request filters; true when one of them ended the request.</summary>
        public virtual bool ApplyPreRequestFilters(IRequest httpReq, IResponse httpRes)
        {
            foreach (var filter in PreRequestFilters)
            {
                filter(httpReq, httpRes);
                if (httpRes.IsClosed)
                    return true;
            }
            return false;
        }

        /// <summary>Runs the global request filters; true when one of them ended the request.</summary>
        public virtual async Task<bool> ApplyRequestFiltersAsync(IRequest httpReq, IResponse httpRes, object requestDto)
        {
            // Filter attributes of negative priority ([Authenticate], [RequiredRole], ...) run before the global filters.
            if (await ApplyRequestFilterAttributesAsync(httpReq, httpRes, requestDto, beforeGlobalFilters: true).ConfigureAwait(false))
                return true;
            foreach (var filter in GlobalRequestFilters)
            {
                filter(httpReq, httpRes, requestDto);
                if (httpRes.IsClosed)
                    return true;
            }
            foreach (var filter in GlobalRequestFiltersAsync)
            {
                await filter(httpReq, httpRes, requestDto).ConfigureAwait(false);
                if (httpRes.IsClosed)
                    return true;
            }
            return await ApplyRequestFilterAttributesAsync(httpReq, httpRes, requestDto, beforeGlobalFilters: false).ConfigureAwait(false);
        }

        /// <summary>Runs the global response filters; true when one of them ended the request.</summary>
        public virtual async Task<bool> ApplyResponseFiltersAsync(IRequest httpReq, IResponse httpRes, object responseDto)
        {
            foreach (var filter in GlobalResponseFilters)
            {
                filter(httpReq, httpRes, responseDto);
                if (httpRes.IsClosed)
                    return true;
            }
            foreach (var filter in GlobalResponseFiltersAsync)
            {
                await filter(httpReq, httpRes, responseDto).ConfigureAwait(false);
                if (httpRes.IsClosed)
                    return true;
            }
            return await ApplyResponseFilterAttributesAsync(httpReq, httpRes, responseDto).ConfigureAwait(false);
        }

        /// <summary>
        /// Serves one request below the host's path: a service route, or the host's own pages
        /// (the operations page, /json/reply/{Operation}). False when nothing here answers the path.
        /// </summary>
        public virtual async Task<bool> ProcessRequestAsync(IHttpRequest httpReq, IHttpResponse httpRes)
        {
            var pathInfo = httpReq.PathInfo ?? "/";
            var verb = httpReq.Verb;

            RestPath restPath = null;
            Dictionary<string, string> pathVariables = null;
            Type requestType = null;
            var handledByHost = false;

            if (Config.EnableFeatures.Has(Feature.Metadata) && IsPath(pathInfo, Config.MetadataPath))
            {
                handledByHost = true;
            }
            else if (TryGetPredefinedRoute(pathInfo, out var operationName))
            {
                requestType = Metadata.GetOperationType(operationName);
                if (requestType == null)
                {
                    await HandleUnmatchedAsync(httpReq, httpRes, operationName, new HttpError(HttpStatusCode.NotFound, "NotFound", $"Unknown operation '{operationName}'"));
                    return true;
                }
            }
            else
            {
                restPath = ServiceController.GetRestPathForRequest(verb, pathInfo, out pathVariables);
                if (restPath == null)
                {
                    if (!ServiceController.PathMatchesOtherVerb(pathInfo))
                        return false;
                    await HandleUnmatchedAsync(httpReq, httpRes, null, new HttpError(HttpStatusCode.MethodNotAllowed, "MethodNotAllowed", $"{verb} is not allowed on {pathInfo}"));
                    return true;
                }
                requestType = restPath.RequestType;
            }

            httpReq.OperationName = requestType?.Name;
            HostContext.SetCurrentRequest(httpReq);
            using (Container.BeginRequestScope())
            {
                try
                {
                    foreach (var header in Config.GlobalResponseHeaders)
                        httpRes.AddHeader(header.Key, header.Value);

                    if (ApplyPreRequestFilters(httpReq, httpRes))
                        return true;

                    if (handledByHost)
                    {
                        await MetadataPage.WriteAsync(this, httpReq, httpRes).ConfigureAwait(false);
                        return true;
                    }

                    object requestDto;
                    try
                    {
                        requestDto = await RequestBinder.CreateRequestAsync(httpReq, requestType, pathVariables).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        await HandleUnmatchedAsync(httpReq, httpRes, requestType.Name, ex).ConfigureAwait(false);
                        return true;
                    }

                    requestDto = await ApplyRequestConvertersAsync(httpReq, requestDto).ConfigureAwait(false);
                    httpReq.Dto = requestDto;
                    if (await ApplyRequestFiltersAsync(httpReq, httpRes, requestDto).ConfigureAwait(false))
                        return true;

                    object response;
                    try
                    {
                        response = await ServiceController.ExecuteAsync(requestDto, httpReq).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        response = await ApplyServiceExceptionHandlersAsync(httpReq, requestDto, ex).ConfigureAwait(false);
                    }

                    response = await ApplyResponseConvertersAsync(httpReq, response).ConfigureAwait(false);
                    httpRes.Dto = response;
                    if (await ApplyResponseFiltersAsync(httpReq, httpRes, response).ConfigureAwait(false))
                        return true;

                    await ResponseWriter.WriteAsync(this, httpReq, httpRes, response).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    await HandleUnmatchedAsync(httpReq, httpRes, httpReq.OperationName, ex).ConfigureAwait(false);
                }
                finally
                {
                    try
                    {
                        OnEndRequest(httpReq);
                    }
                    finally
                    {
                        HostContext.SetCurrentRequest(null);
                    }
                }
            }

            return true;
        }

        /// <summary>An error outside of a service: the uncaught exception handlers, then an error answer if none was written.</summary>
        protected virtual async Task HandleUnmatchedAsync(IRequest httpReq, IResponse httpRes, string operationName, Exception ex)
        {
            await ApplyUncaughtExceptionHandlersAsync(httpReq, httpRes, operationName, ex).ConfigureAwait(false);
            if (httpRes.IsClosed || httpRes.HasStarted)
                return;
            await ResponseWriter.WriteAsync(this, httpReq, httpRes, DtoUtils.CreateErrorResponse(httpReq.Dto, ex)).ConfigureAwait(false);
        }

        private static bool IsPath(string pathInfo, string path) =>
            path != null && string.Equals(pathInfo.TrimEnd('/'), "/" + path.Trim('/'), StringComparison.OrdinalIgnoreCase);

        /// <summary>The predefined route /json/reply/{Operation} (and /json/oneway/{Operation}).</summary>
        private bool TryGetPredefinedRoute(string pathInfo, out string operationName)
        {
            operationName = null;
            if (!Config.EnableFeatures.Has(Feature.PredefinedRoutes) || !Config.EnableFeatures.Has(Feature.Json))
                return false;
            var segments = RestPath.SplitPath(pathInfo);
            if (segments.Length != 3 || !string.Equals(segments[0], "json", StringComparison.OrdinalIgnoreCase))
                return false;
            if (!string.Equals(segments[1], "reply", StringComparison.OrdinalIgnoreCase) && !string.Equals(segments[1], "oneway", StringComparison.OrdinalIgnoreCase))
                return false;
            operationName = segments[2];
            return true;
        }

        public virtual void Dispose()
        {
            foreach (var callback in OnDisposeCallbacks.ToList())
                callback(this);
            Container.Dispose();
            if (ReferenceEquals(instance, this))
                instance = null;
        }
    }
}
