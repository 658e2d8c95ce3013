// Stand-in for ServiceStack v3's ASP.NET app host in ServiceStack.WebHost.Endpoints (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ServiceStack.WebHost.Endpoints
{
    using Funq;
    using ServiceStack.ServiceHost;
    using ServiceStack.ServiceInterface;

    /// <summary>Settings of the host.</summary>
    public class EndpointHostConfig
    {
        public EndpointHostConfig()
        {
            DefaultContentType = "application/json";
        }

        /// <summary>The path under the site that the handler factory is mapped to (e.g. "API2").</summary>
        public string ServiceStackHandlerFactoryPath { get; set; }

        /// <summary>Where a request for the handler path itself is redirected.</summary>
        public string MetadataRedirectPath { get; set; }

        public string DefaultContentType { get; set; }
    }

    /// <summary>
    /// The app host of an ASP.NET site: finds the services (RestServiceBase&lt;T&gt;) of the given assemblies and the
    /// routes of their request DTOs ([RestService]); the ServiceStackHttpHandlerFactory hands requests to it.
    /// </summary>
    public abstract class AppHostBase : IDisposable
    {
        private readonly Assembly[] assembliesWithServices;
        private readonly Dictionary<Type, Type> serviceByRequestType = new Dictionary<Type, Type>();
        private readonly List<Route> routes = new List<Route>();

        protected AppHostBase(string serviceName, params Assembly[] assembliesWithServices)
        {
            ServiceName = serviceName;
            this.assembliesWithServices = assembliesWithServices;
            Container = new Container();
            Config = new EndpointHostConfig();
            RequestFilters = new List<Action<IHttpRequest, IHttpResponse, object>>();
        }

        /// <summary>The host that Init started.</summary>
        public static AppHostBase Instance { get; private set; }

        public string ServiceName { get; private set; }

        public Container Container { get; private set; }

        public EndpointHostConfig Config { get; private set; }

        public List<Action<IHttpRequest, IHttpResponse, object>> RequestFilters { get; private set; }

        internal IEnumerable<Route> Routes { get { return routes; } }

        public abstract void Configure(Container container);

        public void SetConfig(EndpointHostConfig config)
        {
            Config = config ?? new EndpointHostConfig();
        }

        public void Init()
        {
            if (Instance != null)
            {
                throw new InvalidOperationException("An AppHostBase has already been initialized.");
            }
            // Only classes deriving from RestServiceBase<T> are registered as services here, while
            // ServiceStack v3 also registers other service kinds, such as IService<T>
            // implementations.
            foreach (var type in assembliesWithServices.SelectMany(GetLoadableTypes).Where(t => t.IsClass && !t.IsAbstract))
            {
                var requestType = GetRequestType(type);
                if (requestType == null)
                {
                    continue;
                }
                serviceByRequestType[requestType] = type;
                foreach (RestServiceAttribute attribute in requestType.GetCustomAttributes(typeof(RestServiceAttribute), true))
                {
                    routes.Add(new Route(requestType, attribute));
                }
            }
            Configure(Container);
            Instance = this;
        }

        /// <summary>The route that answers the verb and path, with the values of its placeholders; null when none does.</summary>
        internal Route FindRoute(string httpMethod, string pathInfo, out Dictionary<string, string> pathValues)
        {
            foreach (var route in routes.OrderByDescending(r => r.SegmentCount))
            {
                if (route.Attribute.AllowsVerb(httpMethod) && route.TryMatch(pathInfo, out pathValues))
                {
                    return route;
                }
            }
            pathValues = null;
            return null;
        }

        /// <summary>Runs the filters and the service of the request DTO; null when a filter ended the response.</summary>
        internal object Execute(IHttpRequest req, IHttpResponse res, object requestDto)
        {
            var requestType = requestDto.GetType();
            Type serviceType;
            if (!serviceByRequestType.TryGetValue(requestType, out serviceType))
            {
                throw new NotImplementedException("No service for " + requestType.Name + ".");
            }

            foreach (var filter in RequestFilters)
            {
                filter(req, res, requestDto);
                if (res.IsClosed) return null;
            }
            var attributeFilters = requestType.GetCustomAttributes(true).OfType<IHasRequestFilter>()
                .Concat(serviceType.GetCustomAttributes(true).OfType<IHasRequestFilter>())
                .OrderBy(f => f.Priority);
            foreach (var filter in attributeFilters)
            {
                filter.RequestFilter(req, res, requestDto);
                if (res.IsClosed) return null;
            }

            var service = Container.TryResolve(serviceType) ?? Activator.CreateInstance(serviceType);
            SetProperty(service, "Request", req);
            SetProperty(service, "Response", res);
            var execute = serviceType.GetMethod("Execute", new[] { typeof(string), requestType });
            try
            {
                return execute.Invoke(service, new object[] { req.HttpMethod, requestDto });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException ?? ex;
            }
            finally
            {
                var disposable = service as IDisposable;
                if (disposable != null) disposable.Dispose();
            }
        }

        public virtual void Dispose()
        {
            Container.Dispose();
            if (Instance == this)
            {
                Instance = null;
            }
        }

        private static void SetProperty(object target, string name, object value)
        {
            var property = target.GetType().GetProperty(name);
            if (property != null && property.CanWrite && property.PropertyType.IsInstanceOfType(value))
            {
                property.SetValue(target, value, null);
            }
        }

        private static Type GetRequestType(Type serviceType)
        {
            for (var t = serviceType; t != null && t != typeof(object); t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(RestServiceBase<>))
                {
                    return t.GetGenericArguments()[0];
                }
            }
            return null;
        }

        private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
        }
    }

    /// <summary>One route: its request DTO type and its path segments.</summary>
    internal sealed class Route
    {
        private readonly string[] segments;

        public Route(Type requestType, RestServiceAttribute attribute)
        {
            RequestType = requestType;
            Attribute = attribute;
            segments = Split(attribute.Path);
        }

        public Type RequestType { get; private set; }
        public RestServiceAttribute Attribute { get; private set; }
        public int SegmentCount { get { return segments.Length; } }

        public bool TryMatch(string pathInfo, out Dictionary<string, string> values)
        {
            values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var parts = Split(pathInfo);
            if (parts.Length != segments.Length)
            {
                return false;
            }
            for (var i = 0; i < parts.Length; i++)
            {
                var segment = segments[i];
                // A placeholder here always matches exactly one segment. A {Name*} placeholder is
                // stored under the key "Name*" and also takes only one segment, whereas
                // ServiceStack lets such a wildcard take the rest of the path.
                if (segment.StartsWith("{", StringComparison.Ordinal) && segment.EndsWith("}", StringComparison.Ordinal))
                {
                    values[segment.Substring(1, segment.Length - 2)] = Uri.UnescapeDataString(parts[i]);
                }
                else if (!string.Equals(segment, parts[i], StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }

        private static string[] Split(string path)
        {
            return (path ?? string.Empty).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
