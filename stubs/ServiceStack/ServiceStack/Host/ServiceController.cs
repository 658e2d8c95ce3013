// Stand-in for ServiceStack's ServiceStack.Host.ServiceController: registers the services, finds
// the route of a request and runs the service method that answers it (no registry serves
// ServiceStack).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack.Web;

namespace ServiceStack.Host
{
    public partial class ServiceController
    {
        /// <summary>The verbs a service method can be named after; "Any" answers every verb. COPY and MOVE: the tree's
        /// document service answers its file copy and move under them, and its callers invoke them so.</summary>
        public static readonly string[] ActionVerbs = { "ANY", "GET", "POST", "PUT", "DELETE", "PATCH", "OPTIONS", "HEAD", "COPY", "MOVE" };

        private readonly ServiceStackHost appHost;
        private readonly List<RestPath> restPaths = new List<RestPath>();
        private readonly HashSet<string> restPathKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly ConcurrentDictionary<(Type RequestType, string Verb), MethodInfo> actions =
            new ConcurrentDictionary<(Type, string), MethodInfo>();
        private readonly HashSet<Type> registeredServices = new HashSet<Type>();

        public ServiceController(ServiceStackHost appHost)
        {
            this.appHost = appHost;
        }

        public IEnumerable<RestPath> RestPaths
        {
            get
            {
                lock (restPaths)
                    return restPaths.ToList();
            }
        }

        /// <summary>Registers every concrete service type (implementing IService) of the assemblies.</summary>
        public void RegisterServicesInAssemblies(IEnumerable<Assembly> assemblies)
        {
            foreach (var assembly in assemblies.Where(a => a != null).Distinct())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }

                foreach (var type in types)
                {
                    if (type.IsClass && !type.IsAbstract && !type.IsGenericTypeDefinition && typeof(IService).IsAssignableFrom(type))
                        RegisterService(type);
                }
            }
        }

        /// <summary>
        /// Registers the service's Any/Get/Post/Put/Delete/Patch/Options/Head methods (also with an
        /// "Async" suffix) that take one request DTO, with the routes of that DTO's [Route]
        /// attributes and the given paths.
        /// </summary>
        public void RegisterService(Type serviceType, params string[] atRestPaths)
        {
            if (serviceType == null)
                throw new ArgumentNullException(nameof(serviceType));

            lock (registeredServices)
            {
                if (!registeredServices.Add(serviceType) && (atRestPaths == null || atRestPaths.Length == 0))
                    return;
            }

            var requestTypes = new HashSet<Type>();
            foreach (var method in serviceType.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                var verb = GetActionVerb(method.Name);
                if (verb == null)
                    continue;
                var parameters = method.GetParameters();
                if (parameters.Length != 1 || method.IsGenericMethodDefinition)
                    continue;

                var requestType = parameters[0].ParameterType;
                if (requestType.IsValueType || requestType == typeof(string) || requestType == typeof(object))
                    continue;

                var key = (requestType, verb);
                // A method without the Async suffix wins over its Async twin.
                if (!actions.TryGetValue(key, out var existing) || existing.Name.EndsWith("Async", StringComparison.Ordinal))
                    actions[key] = method;
                requestTypes.Add(requestType);
            }

            foreach (var requestType in requestTypes)
            {
                var operation = appHost.Metadata.Add(serviceType, requestType, ServiceMetadata.FindResponseType(requestType));
                foreach (var verb in ActionVerbs)
                {
                    if (actions.ContainsKey((requestType, verb)) && !operation.Actions.Contains(verb))
                        operation.Actions.Add(verb);
                }

                foreach (var route in requestType.GetCustomAttributes<RouteAttribute>(true))
                {
                    RegisterRestPath(new RestPath(requestType, route.Path, route.Verbs)
                    {
                        Summary = route.Summary,
                        Notes = route.Notes,
                        Priority = route.Priority,
                    });
                }

                if (atRestPaths != null)
                {
                    foreach (var path in atRestPaths.Where(p => !string.IsNullOrWhiteSpace(p)))
                        RegisterRestPath(new RestPath(requestType, path));
                }
            }
        }

        public void RegisterRestPath(RestPath restPath)
        {
            var key = restPath.RequestType.FullName + " " + restPath;
            lock (restPaths)
            {
                if (!restPathKeys.Add(key))
                    return;
                restPaths.Add(restPath);
            }

            var operation = appHost.Metadata.GetOperation(restPath.RequestType);
            if (operation != null && !operation.Routes.Contains(restPath))
                operation.Routes.Add(restPath);
        }

        private static string GetActionVerb(string methodName)
        {
            var name = methodName.EndsWith("Async", StringComparison.Ordinal)
                ? methodName.Substring(0, methodName.Length - "Async".Length)
                : methodName;
            var verb = name.ToUpperInvariant();
            // "Put" and "PUT" alike: services of the tree name their methods both ways.
            return ActionVerbs.Contains(verb) && name.Length > 0 && char.IsUpper(name[0]) && (name.Substring(1).ToLowerInvariant() == name.Substring(1) || name == verb)
                ? verb
                : null;
        }

        /// <summary>The best route for the verb and path, or null when none matches.</summary>
        public RestPath GetRestPathForRequest(string verb, string pathInfo, out Dictionary<string, string> pathVariables)
        {
            var pathSegments = RestPath.SplitPath(pathInfo);
            RestPath best = null;
            var bestScore = -1;
            foreach (var restPath in RestPaths)
            {
                var score = restPath.MatchScore(verb, pathSegments);
                if (score > bestScore)
                {
                    best = restPath;
                    bestScore = score;
                }
            }

            pathVariables = best?.GetPathVariables(pathSegments);
            return best;
        }

        /// <summary>True when a route of another verb matches the path (the answer is then 405, not 404).</summary>
        public bool PathMatchesOtherVerb(string pathInfo)
        {
            var pathSegments = RestPath.SplitPath(pathInfo);
            return RestPaths.Any(r => r.Verbs.Any(v => r.MatchScore(v, pathSegments) >= 0));
        }

        /// <summary>The service method that answers the request type for the verb (an Any method answers every verb).</summary>
        public MethodInfo GetAction(Type requestType, string verb)
        {
            verb = (verb ?? "GET").ToUpperInvariant();
            if (actions.TryGetValue((requestType, verb), out var method))
                return method;
            if (actions.TryGetValue((requestType, "ANY"), out method))
                return method;
            return null;
        }

        public bool HasAction(Type requestType) => actions.Keys.Any(k => k.RequestType == requestType);

        /// <summary>
        /// Makes the service (through the container, per request), hands it the request, runs the
        /// method for the verb and awaits it. A method returning Task gives null.
        /// </summary>
        public async Task<object> ExecuteAsync(object requestDto, IRequest request)
        {
            if (requestDto == null)
                throw new ArgumentNullException(nameof(requestDto));

            // An in-process call (the service gateway) names the verb it invokes.
            var verb = request?.GetItem(Keywords.InvokeVerb) as string ?? request?.Verb ?? "GET";
            var method = GetAction(requestDto.GetType(), verb);
            if (method == null)
            {
                if (HasAction(requestDto.GetType()))
                    throw new NotImplementedException($"Could not find method named {verb.Substring(0, 1) + verb.Substring(1).ToLowerInvariant()}({requestDto.GetType().Name}) or Any({requestDto.GetType().Name}) on Service {appHost.Metadata.GetServiceTypeByRequest(requestDto.GetType())?.Name}");
                throw new NotImplementedException($"Unable to resolve service '{requestDto.GetType().Name}'");
            }

            if (appHost.Config.EnableAccessRestrictions && request != null)
                AssertServiceRestrictions(requestDto.GetType(), method, request.RequestAttributes);

            var service = appHost.CreateServiceInstance(method.ReflectedType);
            try
            {
                if (service is IRequiresRequest requiresRequest)
                    requiresRequest.Request = request;

                // The host's service runner (CreateServiceRunner) runs the method.
                var runner = GetServiceRunner(requestDto.GetType(), method);
                return await runner.Process(request, service, requestDto).ConfigureAwait(false);
            }
            finally
            {
                appHost.Release(service);
            }
        }

        /// <summary>
        /// Checks the [Restrict] of the request type, the service and its method against where the
        /// request came from; throws UnauthorizedAccessException (403) when one is not met.
        /// </summary>
        public static void AssertServiceRestrictions(Type requestType, MethodInfo action, RequestAttributes actualAttributes)
        {
            var restrictions = new[]
            {
                requestType.GetCustomAttribute<RestrictAttribute>(true),
                action.ReflectedType?.GetCustomAttribute<RestrictAttribute>(true),
                action.GetCustomAttribute<RestrictAttribute>(true),
            };

            foreach (var restriction in restrictions)
            {
                if (restriction != null && !restriction.CanAccess(actualAttributes))
                {
                    throw new UnauthorizedAccessException(
                        $"Could not execute service '{requestType.Name}', The following restrictions were not met: '{restriction.AccessTo}'; the request had: '{actualAttributes}'");
                }
            }
        }

        /// <summary>Awaits a Task result and gives its value (null for a plain Task).</summary>
        public static async Task<object> UnwrapAsync(object result)
        {
            if (result is Task task)
            {
                await task.ConfigureAwait(false);
                var taskType = task.GetType();
                if (taskType.IsGenericType)
                {
                    var resultProperty = taskType.GetProperty("Result");
                    var value = resultProperty?.GetValue(task);
                    // A plain Task is run as Task<VoidTaskResult>, which has no value to answer.
                    if (value != null && value.GetType().FullName == "System.Threading.Tasks.VoidTaskResult")
                        return null;
                    return value;
                }
                return null;
            }
            return result;
        }
    }
}
