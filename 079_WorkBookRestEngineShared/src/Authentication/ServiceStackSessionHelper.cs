/*
 * Moves WorkBookUserSession objects between ServiceStack's session store, the current request's
 * items and the response cookies for sign-in and sign-out. The helpers that take a service reach
 * the request by casting the service to IRequiresRequest, and session reads cast their result to
 * WorkBookUserSession.
 */
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Web;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.Authentication
{
    internal static class ServiceStackSessionHelper
    {
        internal static async Task LogoutAsync(IServiceBase service, System.Threading.CancellationToken token = default)
        {
            // The stored session is removed before the cookies are deleted and the request items
            // are cleared.
            await service.RemoveSessionAsync(token);
            var httpReq = ((IRequiresRequest)service).Request;
            httpReq.Response.DeleteSessionCookies();
            httpReq.Response.DeleteCookie("ss-opt");
            httpReq.Response.DeleteJwtCookie();

            // Clearing the cached ss-id, ss-pid and ss-opt items stops later code in this request
            // from reusing the removed session's ids.
            httpReq.SetItem("ss-id", null);
            httpReq.SetItem("ss-pid", null);
            httpReq.SetItem("ss-opt", null);
        }

        internal static async Task<WorkBookUserSession> GetOrCreateSessionAsync(IServiceBase service, System.Threading.CancellationToken token = default)
        {
            // Passing false reuses a session already loaded for this request instead of reloading
            // it. The cast throws if the session is of another type.
            return (WorkBookUserSession)await service.GetSessionAsync(false, token);
        }

        internal static WorkBookUserSession CreateTemporarySession(IServiceBase service)
        {
            var session = ((IRequiresRequest)service).Request.CreateNewSession() as WorkBookUserSession;
            session.AuthProvider = "internalLoginProvider";

            return session;
        }

        internal static void SetSessionOnRequest(IRequest request, WorkBookUserSession session)
        {
            // ServiceStack looks in the __session request item for the current request's session,
            // so later session reads in this request return this object.
            request.SetItem("__session", session);
        }

        internal static async Task SaveSessionAsync(IServiceBase service, WorkBookUserSession session, System.TimeSpan? maxAge)
        {
            // With no service or no request there is nothing to save, so the call returns without
            // error.
            if (((IRequiresRequest)service)?.Request == null)
            {
                return;
            }
            var httpReq = ((IRequiresRequest)service).Request;
            // New session cookies are issued when the session has no id, or an id different from
            // the request's, so the cookie sent back points at the session being saved.
            if (string.IsNullOrEmpty(session.Id) || session.Id != httpReq.GetSessionId())
            {
                await httpReq.GenerateNewSessionCookiesAsync(session);
            }

            await httpReq.SaveSessionAsync(session, maxAge);
        }

        internal static void SetSessionCookie(IResponse response, string name, string value) => response.SetSessionCookie(name, value);
    }
}
