/*
 * Authenticates WorkBook users by checking a cached session, then a "wb-cki" cookie, then the
 * credentials check chosen by the Provider string, and fills a WorkBookUserSession from the login
 * record. Subclasses differ only in the Provider they set and where they read the user name and
 * password. After a successful check, OnAuthenticated registers a backend session id once. The
 * Authenticate override then returns the login record with that id added, can issue a long-lived
 * remember-me cookie, and adds the user to notifications.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Caching;
using ServiceStack.Configuration;
using ServiceStack.Host;
using ServiceStack.Logging;
using ServiceStack.Text;
using WorkBook.Core.Module.Services.Authentication;
using WorkBook.RestEngine;
using ServiceStack.Web;

public class WBAuthProvider : CredentialsAuthProvider
{
    /// <summary>
    /// Fallback for both the interface and reporting LCID when the login record leaves them null.
    /// </summary>
    public const int DefaultLCID = 1033;

    public override bool TryAuthenticate(IServiceBase authService, string userName, string password) 
    {
        using (var AuthServices = ServiceStack.HostContext.TryResolve<WorkBook.Core.Module.Services.Authentication.AuthenticationService>())
        {
            using (var cache = authService.TryResolve<ICacheClient>())
            {
                // An authenticated session already cached under this request's session id, for the
                // same user name compared ignoring case, short-circuits the check without calling
                // the backend.
                WorkBookUserSession sessInCache = cache.Get<WorkBookUserSession>(authService.GetSessionId());
                if (sessInCache != null && sessInCache.IsAuthenticated
                    && string.Equals(sessInCache.UserAuthName, userName, StringComparison.OrdinalIgnoreCase)) return true;
            }

            var login = default(WorkBook.Core.Module.Services.Authentication.AuthenticationService.LoginResourceDTO);
            var request = ((ServiceStack.Web.IRequiresRequest)authService).Request;
            // The cookie is tried first for every provider, and the provider-specific checks below
            // run only if it yields no login.
            if (request.Cookies.ContainsKey("wb-cki")) login = AuthServices.AuthenticateByCookie(userName, request.Cookies["wb-cki"].Value);
            if (login == null && base.Provider == "handshake") login = AuthServices.CredentialAuthentication(userName, password);
            // The else-if binds to this test, so with Provider "basic" and no cookie login only
            // BasicAuthentication runs, while an unknown Provider leaves login null and fails.
            if (login ==null && (base.Provider == "credentials" || base.Provider == "login")) login = AuthServices.CredentialAuthentication(userName, password);
            else if (login == null && base.Provider == "basic") login = AuthServices.BasicAuthentication (userName, password);
            if (login != null)
            {
                var authSession = authService.GetSession() as WorkBookUserSession;
                authSession.IsAuthenticated = true;
                authSession.UserAuthId = login.Id.ToString();
                authSession.UserId = login.Id;
                authSession.Email = login.Email;
                authSession.DisplayName = login.Name;
                authSession.CompId = login.CompanyId;
                authSession.UserAccountType = login.UserAccountType;
                authSession.PortalId = login.PortalId;
                // A new GUID on each successful check, which Authenticate later copies into the
                // returned login record.
                authSession.NotificationGuid = Guid.NewGuid();

                authSession.InterfaceLCID = login.InterfaceLCID.GetValueOrDefault(DefaultLCID);
                authSession.ReportingLCID = login.ReportLCID.GetValueOrDefault(DefaultLCID);

                return true;
            }
            return false; 
        }
    }
    
    public override object Logout(IServiceBase service, Authenticate request)
    {
        using (var Authservice = ServiceStack.HostContext.TryResolve<WorkBook.Core.Module.Services.Authentication.AuthenticationService>())
        {
            var session = service.GetSession() as WorkBookUserSession;
            // Closed before base.Logout runs, while the WorkBook session is still at hand.
            Authservice.CloseSession(session);
            return base.Logout(service, request);
        }
        

    }

    public override ServiceStack.Web.IHttpResult OnAuthenticated(IServiceBase authService, IAuthSession session, IAuthTokens tokens, Dictionary<string, string> authInfo)
    {
        // SessionId 0 means no backend session yet; the new id is saved with the provider's expiry
        // so later requests skip this block.
        if (((WorkBook.RestEngine.WorkBookUserSession)session).SessionId == 0) 
        {
            using (var Authservice = HostContext.TryResolve<AuthenticationService>()) 
            {
                ((WorkBook.RestEngine.WorkBookUserSession)session).SessionId = Authservice.SetupSession(session as WorkBookUserSession);
                authService.SaveSession(session, base.SessionExpiry);
            }
        }
        return base.OnAuthenticated(authService, session, tokens, authInfo);
    }

    public override object Authenticate(IServiceBase authService, IAuthSession session, Authenticate request)
    {
        // The base call runs only for unauthenticated sessions and its result is discarded; the
        // record below comes from whatever session then exists.
        if (!this.IsAuthorized(session, null, null))
        {
            base.Authenticate(authService, session, request);
        }

        var login = default(WorkBook.Core.Module.Services.Authentication.AuthenticationService.LoginResourceDTO);
        using (var Authservice = ServiceStack.HostContext.TryResolve<AuthenticationService>())
        {
            // UserAuthId was set from login.Id in TryAuthenticate, so it parses back to that
            // integer.
            login = Authservice.GetResource(Int32.Parse(authService.GetSession(false).UserAuthId));
            login.SessionId = ((WorkBookUserSession)authService.GetSession(false)).SessionId;
            login.NotificationGuid = ((WorkBookUserSession)authService.GetSession(false)).NotificationGuid;

            if ((request.RememberMe ?? false) == true)
            {
                var wsreq = ((ServiceStack.Web.IRequiresRequest)authService).Request;
                var cookie = default(System.Net.Cookie);
                // An existing cookie is reused, otherwise one holding an HMAC of the login is
                // made; either way it expires ten years out and is written to the response.
                if (wsreq.Cookies.ContainsKey("wb-cki")) cookie = wsreq.Cookies["wb-cki"];
                else
                {
                    cookie = new System.Net.Cookie("wb-cki", Authservice.createUserHMAC(login));
                    wsreq.Cookies.Add("wb-cki", cookie);
                }
                cookie.Expires = DateTime.Now.AddYears(10);
                wsreq.Response.SetCookie(cookie);
            }
        }

        // The ss-id cookie value is used for notifications, falling back to ss-pid; with neither,
        // no registration happens.
        if (((ServiceStack.Web.IRequiresRequest)authService).Request.Cookies.ContainsKey("ss-id")) WorkBook.Core.Module.Services.Communication.AddUserToNotifications(((ServiceStack.Web.IRequiresRequest)authService).Request.Cookies["ss-id"].Value, authService.GetSession() as WorkBookUserSession);
        else if (((ServiceStack.Web.IRequiresRequest)authService).Request.Cookies.ContainsKey("ss-pid")) WorkBook.Core.Module.Services.Communication.AddUserToNotifications(((ServiceStack.Web.IRequiresRequest)authService).Request.Cookies["ss-pid"].Value, authService.GetSession() as WorkBookUserSession);
        return login;
    }
    

    public override void OnFailedAuthentication(IAuthSession session, ServiceStack.Web.IRequest httpReq, ServiceStack.Web.IResponse httpRes)
    {
        // Throws a 401 "Login required" instead of writing the failure response here.
        throw ServiceStack.HttpError.Unauthorized("Login required");
    }
    
    
}
