/*
 * Reads credentials from the Basic Authorization header like the basic provider, but under
 * Provider "handshake", so after the cookie check TryAuthenticate uses CredentialAuthentication
 * instead of BasicAuthentication.
 */
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Host;
using ServiceStack.Web;
using WorkBook.RestEngine;

namespace WorkBook.Core.Module
{
    public class WBHandshakeProvider : WBAuthProvider
    {
        public static new string Name = "handshake";
        public static new string Realm = "/auth/handshake";

        public WBHandshakeProvider()
        {
            this.Provider = Name;
            base.AuthRealm = Realm;
        }

        public override object Authenticate(IServiceBase authService, IAuthSession session, Authenticate request)
        {
            var httpReq = ((IRequiresRequest)authService).Request;

            var userPass = httpReq.GetBasicAuthUserAndPassword();
            if (userPass == null)
            {
                throw HttpError.Unauthorized("Invalid BasicAuth credentials");
            }

            // As in the basic provider, this bypasses WBAuthProvider's Authenticate override and
            // its cookie and notification steps.
            return this.Authenticate(authService, session, userPass.Value.Key, userPass.Value.Value, request.Continue);

        }
    }
}
