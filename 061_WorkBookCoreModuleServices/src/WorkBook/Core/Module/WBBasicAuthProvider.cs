/*
 * Authenticates with the user name and password from an HTTP Basic Authorization header, under
 * Provider "basic" so the shared TryAuthenticate takes its BasicAuthentication branch.
 * PreAuthenticate lets a request log in from the header alone by posting an Authenticate request.
 */
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Configuration;
using ServiceStack.Host;
using ServiceStack.Text;
using ServiceStack.Web;
using WorkBook.RestEngine;

namespace WorkBook.Core.Module
{
    public class WBBasicAuthProvider : WBAuthProvider, IAuthWithRequest
    {
        public static new string Name = "basic";
        public static new string Realm = "/auth/basic";

        public WBBasicAuthProvider()
        {
            // Provider is the string TryAuthenticate compares, so this choice selects the basic
            // check.
            this.Provider = Name;
            base.AuthRealm = Realm;
        }

        public override object Authenticate(IServiceBase authService, IAuthSession session, Authenticate request)
        {
            var httpReq = ((IRequiresRequest)authService).Request;

            var userPass = httpReq.GetBasicAuthUserAndPassword();
            // Without usable Basic credentials the request fails with 401.
            if (userPass == null)
            {
                throw HttpError.Unauthorized("Invalid BasicAuth credentials");
            }

            // Calls the five-argument base overload, not WBAuthProvider's override, so the
            // remember-me cookie and notification steps there are skipped.
            return this.Authenticate(authService, session, userPass.Value.Key, userPass.Value.Value, request.Continue);

        }


        public void PreAuthenticate(IRequest req, IResponse res)
        {
            SessionFeature.AddSessionIdToRequestFilter(req, res, null);

            var basicAuth = req.GetBasicAuthUserAndPassword();
            if (basicAuth != null)
            {
                var authService = req.TryResolve<AuthenticateService>();
                authService.Request = req; //Required to add to IocAdapter.TryResolve<T>
                authService.Post(new Authenticate
                {
                    provider = Name,
                    UserName = basicAuth.Value.Key,
                    Password = basicAuth.Value.Value,
                });
            }
        }

    }

}
