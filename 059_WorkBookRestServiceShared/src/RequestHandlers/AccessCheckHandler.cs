/*
 * Decides whether the session may call the request DTO with the current HTTP verb, throws when it
 * may not, and otherwise passes on to the next pipeline step. The answer is first looked up in a
 * cache keyed by access role, DTO name and verb. On a miss it is derived from Authenticate
 * attributes. Agent or report sessions are then judged by role and marker attributes, and all
 * other sessions by the access rights callback, whose answer alone is cached. A flag in the
 * request's Items makes later pipeline runs on the same HTTP request skip the check once it has
 * passed.
 */
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Caching;
using ServiceStack.Host;
using ServiceStack.Web;
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.RestService.Shared.RequestHandling;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestService.Shared.RequestHandlers;

public class AccessCheckHandler<T> : IServiceRunnerPipelineComponent<T>, IMiddlewareAsync<ServiceRunnerContext<T>>
{
    private readonly Func<ICacheClient> _cacheClientLocator;
    private readonly Func<IRequest, HasAccessRequest, Task<bool>> _accessRightsLocator;

    public AccessCheckHandler(
        Func<ICacheClient> cacheClientLocator,
        Func<IRequest, HasAccessRequest, Task<bool>> accessRightsLocator
        )
    {
        _cacheClientLocator = cacheClientLocator;
        _accessRightsLocator = accessRightsLocator;
    }

    public async Task Handle(ServiceRunnerContext<T> context, NextDelegateAsync<ServiceRunnerContext<T>> next)
    {
        var req = context.RequestDto.GetType().Name;
        var session = context.UserSession;
        var service = context.ServiceInstance;
        var requestDto = context.RequestDto;
        MethodInfo reqmethod = null;

        // Items lives for the whole HTTP request, so after one check has passed, further runs
        // within that request go straight to next.
        if (!context.HttpRequest.Items.ContainsKey("RequestAccessCheckPassed"))
        {
            // Array DTO types are named like Foo[]. Trimming the brackets gives Foo, so an array
            // of a DTO is checked, cached and reported under the same name as a single one.
            if (req.EndsWith("[]"))
                req = req.Substring(0, req.Length - 2);

            ICacheClient mCache = _cacheClientLocator();

            var accessGranted = false;
            // For example, access role 7, DTO GetOrders and verb GET give the key 7_GetOrders_GET.
            // With no cache client, data stays null and every call takes the full path.
            var data = mCache?.Get<bool?>(session.ApplicationAccessRoleId + "_" + req + "_" + context.HttpRequest.Verb);

            if (data != null)
            {
                accessGranted = (bool)data;
            }
            else
            {
                // Finds the service method handling this verb for T so that its attributes count
                // too. It is null when neither a verb-named nor an Any method matches.
                reqmethod = GetRequestMethod<T>(context.ServiceInstance, context.HttpRequest.Verb);

                var requestAttributes = service.GetType().GetCustomAttributes<AuthenticateAttribute>().ToList();
                // Because && binds tighter than ||, access is granted when none of the service
                // class, the DTO type or the method carries Authenticate. It is also granted,
                // regardless of attributes, when the request's Items hold InternalResolve.
                if (!requestAttributes.Any() &&
                    !requestDto.GetType().GetCustomAttributes<AuthenticateAttribute>().ToList().Any() &&
                    reqmethod?.GetCustomAttributes<AuthenticateAttribute>().ToList().Any() != true
                    || context.HttpRequest.Items.ContainsKey("InternalResolve"))
                {
                    accessGranted = true;
                }
                else if (session.IsAgent() || session.IsReport())
                {

                    // Agent and report sessions never reach the callback. They pass when a
                    // RequiredRole or RequiresAnyRole attribute on the service class, DTO type or
                    // method passes its Contains test against the session's Roles. They also pass
                    // when the session kind matches an AgentRequest or ReportRequest marker on the
                    // service or DTO.
                    bool hasServiceClassRoleAccess = service.GetType().GetCustomAttributes<RequiredRoleAttribute>()
                                                                .Any(x => x.RequiredRoles.Contains(session.Roles)) ||
                                                     service.GetType().GetCustomAttributes<RequiresAnyRoleAttribute>()
                                                                .Any(x => x.RequiredRoles.Contains(session.Roles));

                    bool hasRequestRoleAccess = requestDto.GetType().GetCustomAttributes<RequiredRoleAttribute>()
                                                          .Any(x => x.RequiredRoles.Contains(session.Roles)) ||
                                                requestDto.GetType().GetCustomAttributes<RequiresAnyRoleAttribute>()
                                                          .Any(x => x.RequiredRoles.Contains(session.Roles));

                    bool isAgentRequest = session.IsAgent() &&
                                       (service.GetType().HasAttribute<AgentRequest>() || requestDto.GetType().HasAttribute<AgentRequest>());

                    bool isReportRequest = session.IsReport() &&
                                       (service.GetType().HasAttribute<ReportRequest>() || requestDto.GetType().HasAttribute<ReportRequest>());

                    bool hasMethodRoleAccess = false;
                    if (reqmethod != null)
                    {
                        hasMethodRoleAccess = reqmethod.GetCustomAttributes<RequiredRoleAttribute>()
                                               .Any(x => x.RequiredRoles.Contains(session.Roles)) ||
                                              reqmethod.GetCustomAttributes<RequiresAnyRoleAttribute>()
                                               .Any(x => x.RequiredRoles.Contains(session.Roles));
                    }

                    accessGranted = hasServiceClassRoleAccess || hasRequestRoleAccess || hasMethodRoleAccess || isAgentRequest || isReportRequest;
                }
                else
                {
                    // Every other authenticated session is judged by the callback, which gets the
                    // user, access role, DTO name, verb and account-type flags.
                    accessGranted = await _accessRightsLocator(context.HttpRequest, new HasAccessRequest()
                    {
                        UserId = session.UserId,
                        ApplicationAccessRoleId = session.ApplicationAccessRoleId,
                        Request = req,
                        Verb = context.HttpRequest.Verb,
                        AdvancedUser = session.UserAccountType == (int)UserAccountType.Advanced,
                        BasicUser = session.UserAccountType == (int)UserAccountType.Basic,
                        PortalUser = session.PortalUser
                    });

                    // Only this branch stores its answer, denials included, for eight hours. The
                    // key has no UserId, so one stored answer serves every session with that
                    // access role, DTO and verb.
                    mCache?.Add(session.ApplicationAccessRoleId + "_" + req + "_" + context.HttpRequest.Verb, accessGranted, new TimeSpan(8, 0, 0));
                }
            }

            // A denial surfaces as a WorkBookMessageException naming the DTO, e.g. You do not have
            // access to the call GetOrders.
            if (!accessGranted)
                throw new WorkBookMessageException("You do not have access to the call " + req);

            // The flag is set only after a grant. Items.Add would throw on an existing key, but
            // the outer check rules that out.
            context.HttpRequest.Items.Add("RequestAccessCheckPassed", true);
        }

        await next.Invoke(context);
    }

    /// <summary>
    /// Looks for a public instance method named after the verb, case-insensitively, with exactly
    /// one parameter of the DTO type, e.g. Get(GetOrders) for GET. If there is none, the catch-all
    /// Any(GetOrders) is tried.
    /// </summary>
    private MethodInfo GetRequestMethod<RequestDto>(object serviceInstance, string verb)
    {
        MethodInfo reqmethod = serviceInstance.GetType().GetMethod(verb,
                                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase,
                                    null,
                                    new[] { typeof(RequestDto) },
                                    null);

        if (reqmethod == null)
        {
            reqmethod = serviceInstance.GetType().GetMethod("Any",
                                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase,
                                    null,
                                    new[] { typeof(RequestDto) },
                                    null);
        }

        return reqmethod;
    }
}
