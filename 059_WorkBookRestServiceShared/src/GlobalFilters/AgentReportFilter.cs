/*
 * Keeps sessions whose user name is Agent or Report to the request types meant for them, and
 * throws 403 Forbidden for anything else. The Agent check runs first and then the Report check.
 * Control reaches the next filter only when neither check throws. A request from such a session is
 * let through in three cases: its path starts with that user's auth endpoint or with logout, its
 * DTO type carries the matching marker attribute, or the type declares a RequiredRole or
 * RequiresAnyRole attribute that names the role.
 */
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public class AgentReportFilter : IGlobalRequestFilter
    {
        public async Task Handle(GlobalRequestFiltersContext context, Middlewares.NextDelegateAsync<GlobalRequestFiltersContext> next)
        {
            await Handle(context);
            await next(context);
        }

        private async Task Handle(GlobalRequestFiltersContext context)
        {
            await HandleAgentRequests(context);

            await HandleReportRequests(context);
        }

        private async Task HandleReportRequests(GlobalRequestFiltersContext context)
        {
            var userSession = context.UserSession;
            var httpRequest = context.HttpRequest;
            var requestDto = context.RequestDto;

            // All five conditions must hold before the role attributes are checked. For example, a
            // Report session calling /auth/logout skips the check entirely.
            if (userSession.UserAuthName == "Report" &&
                userSession.IsReport() &&
                !httpRequest.PathInfo.StartsWith("/auth/report") &&
                !httpRequest.PathInfo.StartsWith("/auth/logout") &&
                !requestDto.GetType().HasAttribute<ReportRequest>())
            {
                var requestType = requestDto.GetType();
                // Every RequiredRole attribute on the DTO type is kept if its role list contains
                // "Report", even when it lists other roles as well.
                var requiredRole = requestType.GetCustomAttributes<ServiceStack.RequiredRoleAttribute>()
                    .Where(x => x.RequiredRoles.Contains("Report"));
                var requiresAny = requestType.GetCustomAttributes<ServiceStack.RequiresAnyRoleAttribute>()
                    .Where(x => x.RequiredRoles.Contains("Report"));
                // One matching attribute of either kind is enough to allow the call. Only when
                // both sequences are empty is the request refused.
                if (!requiredRole.Any() && !requiresAny.Any())
                {
                    throw HttpError.Forbidden("No Access");
                }
            }
        }

        private async Task HandleAgentRequests(GlobalRequestFiltersContext context)
        {
            var userSession = context.UserSession;
            var httpRequest = context.HttpRequest;
            var requestDto = context.RequestDto;

            // This mirrors the Report check with the Agent name, the /auth/agent path and the
            // AgentRequest marker.
            if (userSession.UserAuthName == "Agent" &&
                userSession.IsAgent() &&
                !httpRequest.PathInfo.StartsWith("/auth/agent") &&
                !httpRequest.PathInfo.StartsWith("/auth/logout") &&
                !requestDto.GetType().HasAttribute<AgentRequest>())
            {
                var requestType = requestDto.GetType();
                var requiredRole = requestType.GetCustomAttributes<ServiceStack.RequiredRoleAttribute>()
                    .Where(x => x.RequiredRoles.Contains("Agent"));
                var requiresAny = requestType.GetCustomAttributes<ServiceStack.RequiresAnyRoleAttribute>()
                    .Where(x => x.RequiredRoles.Contains("Agent"));
                // The request is refused unless at least one RequiredRole or RequiresAnyRole
                // attribute lists "Agent".
                if (!requiredRole.Any() && !requiresAny.Any())
                {
                    throw HttpError.Forbidden("No Access");
                }
            }
        }
    }
}
