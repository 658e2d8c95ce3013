// Stand-in for ServiceStack's service runner: ActionContext, IServiceRunner, ServiceRunner<T>, the
// host's CreateServiceRunner and ExecuteMessage (no registry serves ServiceStack).
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Funq;
using ServiceStack.Host;
using ServiceStack.Messaging;
using ServiceStack.Web;

namespace ServiceStack.Web
{
    public interface IServiceRunner
    {
        /// <summary>Runs the service method for the request DTO and gives its (awaited) answer.</summary>
        Task<object> Process(IRequest requestContext, object instance, object request);
    }

    public interface IServiceRunner<TRequest> : IServiceRunner
    {
    }
}

namespace ServiceStack.Host
{
    /// <summary>Calls a service method on a service instance.</summary>
    public delegate object ActionInvokerFn(object instance, object request);

    /// <summary>One service method: the request type it takes, its service and how to call it.</summary>
    public class ActionContext
    {
        public const string AnyAction = "ANY";

        public string Id { get; set; }

        public Type RequestType { get; set; }

        public Type ServiceType { get; set; }

        public MethodInfo Method { get; set; }

        public ActionInvokerFn ServiceAction { get; set; }

        public static string Key(string method, string requestDtoName) => method.ToUpperInvariant() + " " + requestDtoName;
    }

    public partial class ServiceController
    {
        private readonly ConcurrentDictionary<MethodInfo, IServiceRunner> serviceRunners = new ConcurrentDictionary<MethodInfo, IServiceRunner>();

        private static readonly MethodInfo createServiceRunnerMethod =
            typeof(ServiceStackHost).GetMethod(nameof(ServiceStackHost.CreateServiceRunner));

        /// <summary>The runner of the service method, made once through the host's CreateServiceRunner.</summary>
        public IServiceRunner GetServiceRunner(Type requestType, MethodInfo method) =>
            serviceRunners.GetOrAdd(method, m =>
            {
                var actionContext = new ActionContext
                {
                    Id = ActionContext.Key(GetActionVerb(m.Name) ?? ActionContext.AnyAction, requestType.Name),
                    RequestType = requestType,
                    ServiceType = m.ReflectedType,
                    Method = m,
                    ServiceAction = (instance, request) =>
                    {
                        try
                        {
                            return m.Invoke(instance, new[] { request });
                        }
                        catch (TargetInvocationException ex) when (ex.InnerException != null)
                        {
                            ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                            throw;
                        }
                    },
                };
                var runner = (IServiceRunner)createServiceRunnerMethod.MakeGenericMethod(requestType).Invoke(appHost, new object[] { actionContext });
                return runner ?? new ServiceRunner<object>(appHost, actionContext);
            });
    }
}

namespace ServiceStack
{
    /// <summary>Runs a service method: before/after hooks around the call, the answer awaited.</summary>
    public class ServiceRunner<TRequest> : IServiceRunner<TRequest>
    {
        protected readonly IAppHost AppHost;
        protected readonly ActionContext ActionContext;

        public ServiceRunner(IAppHost appHost, ActionContext actionContext)
        {
            AppHost = appHost;
            ActionContext = actionContext ?? throw new ArgumentNullException(nameof(actionContext));
        }

        public virtual Task OnBeforeExecuteAsync(IRequest req, TRequest request, object service) => Task.CompletedTask;

        public virtual object OnAfterExecute(IRequest req, object response, object service) => response;

        public virtual async Task<object> ExecuteAsync(IRequest req, object instance, TRequest requestDto)
        {
            await OnBeforeExecuteAsync(req, requestDto, instance).ConfigureAwait(false);
            var result = ActionContext.ServiceAction(instance, requestDto);
            var response = await ServiceController.UnwrapAsync(result).ConfigureAwait(false);
            return OnAfterExecute(req, response, instance);
        }

        public Task<object> Process(IRequest requestContext, object instance, object request) =>
            ExecuteAsync(requestContext, instance, (TRequest)request);
    }

    public abstract partial class ServiceStackHost
    {
        /// <summary>The runner of a service method; override to wrap services in a pipeline of your own.</summary>
        public virtual IServiceRunner<TRequest> CreateServiceRunner<TRequest>(ActionContext actionContext) =>
            new ServiceRunner<TRequest>(this, actionContext);

        /// <summary>Runs the message's body as a request through its service (used by the MQ handlers).</summary>
        public virtual object ExecuteMessage(IMessage mqMessage) =>
            ExecuteMessage(mqMessage, new BasicRequest(mqMessage));

        public virtual object ExecuteMessage(IMessage mqMessage, IRequest req)
        {
            var body = mqMessage.Body;
            req.Dto = body;
            req.OperationName ??= body?.GetType().Name;
            var previous = HostContext.GetCurrentRequest();
            HostContext.SetCurrentRequest(req);
            try
            {
                using (Container.BeginRequestScope())
                    return ServiceController.ExecuteAsync(body, req).GetAwaiter().GetResult();
            }
            finally
            {
                HostContext.SetCurrentRequest(previous);
            }
        }

        /// <summary>Runs the request DTO through its service for the request.</summary>
        public virtual Task<object> ExecuteServiceAsync(object requestDto, IRequest req) => ServiceController.ExecuteAsync(requestDto, req);
    }
}
