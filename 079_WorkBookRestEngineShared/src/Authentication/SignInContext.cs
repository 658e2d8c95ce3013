/*
 * Mutable property bag that groups the database, settings, client, session and request details of
 * one sign-in attempt so they can be passed as one object. RememberMe starts false, and no
 * property is validated or required.
 */
using System.Net;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public class SignInContext
    {
        public IDbEnvironment DatabaseEnvironment { get; set; }

        public IEnvironmentSettings EnvironmentSettings { get; set; }

        public IPAddress IPAddress { get; set; }

        public string UserAgent { get; set; }

        public WorkBookUserSession UserSession { get; set; }

        public string AuthProviderName { get; set; }

        public bool RememberMe { get; set; } = false;

        public IRequest Request { get; set; }
    }
}
