// Stand-in for ServiceStack's host: the filter attributes of a request (on its DTO, its service and
// the service method), [RequiredRole] / [RequiresAnyRole], and short-circuited error answers (no
// registry serves ServiceStack).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack.Auth;
using ServiceStack.Host;
using ServiceStack.Web;

namespace ServiceStack
{
    public abstract partial class ServiceStackHost
    {
        private readonly ConcurrentDictionary<(Type, string), Attribute[]> filterAttributesCache = new ConcurrentDictionary<(Type, string), Attribute[]>();

        /// <summary>The filter attributes of the request type, its service and the method for the verb.</summary>
        protected virtual Attribute[] GetFilterAttributes(Type requestType, string verb)
        {
            return filterAttributesCache.GetOrAdd((requestType, verb ?? "GET"), key =>
            {
                var attributes = new List<Attribute>();
                attributes.AddRange(key.Item1.GetCustomAttributes(true).OfType<Attribute>());
                var action = ServiceController.GetAction(key.Item1, key.Item2);
                if (action != null)
                {
                    attributes.AddRange(action.ReflectedType.GetCustomAttributes(true).OfType<Attribute>());
                    attributes.AddRange(action.GetCustomAttributes(true).OfType<Attribute>());
                }
                return attributes.Where(a => a is IRequestFilterBase || a is RequiredRoleAttribute || a is RequiresAnyRoleAttribute || a is RequiredPermissionAttribute).ToArray();
            });
        }

        private static int PriorityOf(Attribute attribute) => attribute switch
        {
            IRequestFilterBase filter => filter.Priority,
            RequiredRoleAttribute _ => (int)RequestFilterPriority.RequiredRole,
            RequiresAnyRoleAttribute _ => (int)RequestFilterPriority.RequiredRole,
            RequiredPermissionAttribute _ => (int)RequestFilterPriority.RequiredPermission,
            _ => 0,
        };

        private static bool AppliesTo(Attribute attribute, string verb)
        {
            if (!(attribute is IRequestFilterBase filter) || filter.ApplyTo == ApplyTo.All)
                return true;
            // Only these seven verbs are mapped here, and any other verb, such as TRACE, gives
            // None, so a filter restricted by ApplyTo never runs for it, whereas ServiceStack also
            // maps the further verbs its ApplyTo enum names (Connect, Trace and the WebDAV ones)
            // to their flags.
            var applyTo = (verb ?? "GET").ToUpperInvariant() switch
            {
                "GET" => ApplyTo.Get,
                "POST" => ApplyTo.Post,
                "PUT" => ApplyTo.Put,
                "DELETE" => ApplyTo.Delete,
                "PATCH" => ApplyTo.Patch,
                "OPTIONS" => ApplyTo.Options,
                "HEAD" => ApplyTo.Head,
                _ => ApplyTo.None,
            };
            return (filter.ApplyTo & applyTo) != 0;
        }

        /// <summary>
        /// Runs the request filter attributes of negative priority (before the global filters) or the
        /// others (after them), in priority order; true when one of them ended the request.
        /// </summary>
        public virtual async Task<bool> ApplyRequestFilterAttributesAsync(IRequest req, IResponse res, object requestDto, bool beforeGlobalFilters)
        {
            if (requestDto == null)
                return false;
            var attributes = GetFilterAttributes(requestDto.GetType(), req.Verb)
                .Where(a => !(a is ResponseFilterAttribute) && !(a is ResponseFilterAsyncAttribute))
                .Where(a => (PriorityOf(a) < 0) == beforeGlobalFilters && AppliesTo(a, req.Verb))
                .OrderBy(PriorityOf)
                .ToList();

            // The cached attribute instances run as they are, shared by every request and with no
            // dependencies filled in, whereas ServiceStack runs a copy of each filter attribute
            // with its properties auto-wired from the container.
            foreach (var attribute in attributes)
            {
                switch (attribute)
                {
                    case RequestFilterAttribute filter:
                        filter.Execute(req, res, requestDto);
                        break;
                    case RequestFilterAsyncAttribute filter:
                        await filter.ExecuteAsync(req, res, requestDto).ConfigureAwait(false);
                        break;
                    case RequiredRoleAttribute required:
                        await AssertRolesAsync(req, res, required.RequiredRoles, all: true).ConfigureAwait(false);
                        break;
                    case RequiresAnyRoleAttribute anyRole:
                        await AssertRolesAsync(req, res, anyRole.RequiredRoles, all: false).ConfigureAwait(false);
                        break;
                    case RequiredPermissionAttribute permission:
                        await AssertPermissionsAsync(req, res, permission.RequiredPermissions).ConfigureAwait(false);
                        break;
                }
                if (res.IsClosed)
                    return true;
            }
            return false;
        }

        public virtual async Task<bool> ApplyResponseFilterAttributesAsync(IRequest req, IResponse res, object responseDto)
        {
            var requestDto = req.Dto;
            if (requestDto == null)
                return false;
            var attributes = GetFilterAttributes(requestDto.GetType(), req.Verb)
                .Where(a => (a is ResponseFilterAttribute || a is ResponseFilterAsyncAttribute) && AppliesTo(a, req.Verb))
                .OrderBy(PriorityOf)
                .ToList();
            foreach (var attribute in attributes)
            {
                if (attribute is ResponseFilterAttribute filter)
                    filter.Execute(req, res, responseDto);
                else if (attribute is ResponseFilterAsyncAttribute asyncFilter)
                    await asyncFilter.ExecuteAsync(req, res, responseDto).ConfigureAwait(false);
                if (res.IsClosed)
                    return true;
            }
            return false;
        }

        /// <summary>[RequiredRole] / [RequiresAnyRole]: 401 without a signed-in session, 403 without the roles.</summary>
        private async Task AssertRolesAsync(IRequest req, IResponse res, List<string> roles, bool all)
        {
            if (!await AuthenticateAttribute.AuthenticateAsync(req, res).ConfigureAwait(false))
            {
                if (!res.IsClosed)
                    await AuthenticateAttribute.HandleShortCircuitedErrors(req, res).ConfigureAwait(false);
                return;
            }

            var session = await req.GetSessionAsync().ConfigureAwait(false);
            var authRepo = TryResolve<IAuthRepositoryAsync>();
            var hasRoles = all
                ? await session.HasAllRolesAsync(roles, authRepo, req).ConfigureAwait(false)
                : roles.Count == 0 || await session.HasAnyRolesAsync(roles, authRepo, req).ConfigureAwait(false);
            if (hasRoles)
                return;

            await HandleShortCircuitedErrors(req, res, req.Dto, HttpStatusCode.Forbidden, ErrorMessages.InvalidRole).ConfigureAwait(false);
        }

        /// <summary>[RequiredPermission]: 401 without a signed-in session, 403 without every permission.</summary>
        private async Task AssertPermissionsAsync(IRequest req, IResponse res, List<string> permissions)
        {
            if (!await AuthenticateAttribute.AuthenticateAsync(req, res).ConfigureAwait(false))
            {
                if (!res.IsClosed)
                    await AuthenticateAttribute.HandleShortCircuitedErrors(req, res).ConfigureAwait(false);
                return;
            }

            var session = await req.GetSessionAsync().ConfigureAwait(false);
            var authRepo = TryResolve<IAuthRepositoryAsync>();
            foreach (var permission in permissions)
            {
                if (!await session.HasPermissionAsync(permission, authRepo).ConfigureAwait(false))
                {
                    await HandleShortCircuitedErrors(req, res, req.Dto, HttpStatusCode.Forbidden, ErrorMessages.InvalidPermission).ConfigureAwait(false);
                    return;
                }
            }
        }

        /// <summary>Answers the request with the status the response already has (an error status) and ends it.</summary>
        public virtual Task HandleShortCircuitedErrors(IRequest req, IResponse res, object requestDto) =>
            HandleShortCircuitedErrors(req, res, requestDto, (HttpStatusCode)(res.StatusCode >= 400 ? res.StatusCode : 400), res.StatusDescription);

        /// <summary>Answers the request with an error response of the status and ends it.</summary>
        public virtual async Task HandleShortCircuitedErrors(IRequest req, IResponse res, object requestDto, HttpStatusCode statusCode, string statusDescription = null)
        {
            if (res.IsClosed)
                return;
            var description = statusDescription ?? statusCode.ToString();
            res.StatusCode = (int)statusCode;
            res.StatusDescription = description;
            if (!res.HasStarted)
            {
                var error = new HttpError(statusCode, statusCode.ToString(), description);
                await ResponseWriter.WriteAsync(this, req, res, DtoUtils.CreateErrorResponse(requestDto, error)).ConfigureAwait(false);
            }
            res.End();
        }
    }
}
