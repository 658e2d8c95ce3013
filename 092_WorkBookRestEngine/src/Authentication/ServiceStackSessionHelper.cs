/*
 * Wraps ServiceStack session calls used by sign-in: loading, creating, saving and ending a
 * WorkBookUserSession on the current request. The helpers cast the service to IRequiresRequest to
 * reach the request, and GetOrCreateSessionAsync casts the loaded session to WorkBookUserSession.
 */
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Web;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication
{
    internal static class ServiceStackSessionHelper
    {
        internal static async Task LogoutAsync(IServiceBase service, CancellationToken token)
        {
            await service.RemoveSessionAsync(token);

            // After the stored session is removed, the session, option and JWT cookies are deleted
            // and the cached request items cleared, so later code in the same request does not
            // pick up the old ids.
            var req = ((IRequiresRequest)service).Request;
            req.Response.DeleteSessionCookies();
            req.Response.DeleteCookie("ss-opt");
            req.Response.DeleteJwtCookie();
            req.SetItem("ss-id", null);
            req.SetItem("ss-pid", null);
            req.SetItem("ss-opt", null);
        }

        internal static async Task<WorkBookUserSession> GetOrCreateSessionAsync(IServiceBase service, CancellationToken token)
        {
            return (WorkBookUserSession)await service.GetSessionAsync(false, token);
        }

        internal static WorkBookUserSession CreateTemporarySession(IServiceBase service)
        {
            var userSession = SessionFeature.CreateNewSession(((IRequiresRequest)service).Request) as WorkBookUserSession;
            // Tags the new session with this provider name; nothing is saved here.
            userSession.AuthProvider = "internalLoginProvider";

            return userSession;
        }

        internal static void SetSessionOnRequest(IRequest request, WorkBookUserSession session)
        {
            ((IRequest)request).SetItem("__session", session);
        }

        internal static async Task SaveSessionAsync(IServiceBase service, WorkBookUserSession session, TimeSpan? maxAge)
        {
            if (((IRequiresRequest)service)?.Request == null)
                return;

            var req = ((IRequiresRequest)service).Request;
            // An empty id, or one that differs from the request's session id, gets fresh session
            // cookies before saving, so cookie and stored session line up.
            if (string.IsNullOrEmpty(session.Id) || session.Id != req.GetSessionId())
            {
                await req.GenerateNewSessionCookiesAsync(session);
            }
            await req.SaveSessionAsync(session, maxAge);
        }

        internal static void SetSessionCookie(IResponse response, string name, string value)
        {
            response.SetSessionCookie(name, value);
        }
    }
}
