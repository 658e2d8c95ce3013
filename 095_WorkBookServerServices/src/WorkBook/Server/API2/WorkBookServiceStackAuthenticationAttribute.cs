/*
 * Implements a ServiceStack request filter that enforces HTTP Basic authentication against the
 * ASP.NET Membership provider. On valid credentials it sets the current user. A missing header or
 * bad credentials end the request with a 401 challenge before the service runs.
 */
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceInterface.Auth;
using System;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Security;

namespace WorkBook.Server.API2
{   
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public class WorkBookServiceStackAuthenticationAttribute : RequestFilterAttribute
    {
        public WorkBookServiceStackAuthenticationAttribute()
            : base(ApplyTo.All)
        {
            // This filter uses a negative priority, so it runs ahead of filters with a higher
            // priority value.
            this.Priority = -100;
        }

        public override void Execute(IHttpRequest req, IHttpResponse res, object requestDto)
        {
            // Without an Authorization header the client gets the challenge and the message
            // "Authentication required."
            if (req.Headers["Authorization"] != null)
            {
                var user = ServiceStack.ServiceHost.HttpRequestAuthentication.GetBasicAuthUserAndPassword(req);
                // user is null when the header cannot be parsed as Basic credentials, and that
                // case is handled like a wrong password.
                if (user != null && Membership.ValidateUser(user.Value.Key, user.Value.Value))
                {
                    // The principal has no roles, so role checks made later against it fail.
                    HttpContext.Current.User = new GenericPrincipal(new GenericIdentity(user.Value.Key), null);
                }
                else
                {
                    res.AddHeader("WWW-Authenticate", @"Basic realm=""WorkBook API""");
                    res.Write("Invalid username or password.");
                    res.StatusCode = 401;
                    res.Flush();
                    // Ending the response stops the pipeline here, so the service method never
                    // runs for an unauthenticated request.
                    res.End();
                }
            }
            else
            {
                res.AddHeader("WWW-Authenticate", @"Basic realm=""WorkBook API""");
                res.Write("Authentication required.");
                res.StatusCode = 401;
                res.Flush();
                res.End();
            }
        }
    }
}
