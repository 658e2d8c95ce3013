/*
 * Mutable bag of per-sign-in data: database environment, settings, client address and user agent,
 * the session being built, provider name, remember-me choice and the ServiceStack request.
 */
using System.Net;
using ServiceStack.Web;
using WorkBook.RestEngine.Configuration;
using WorkBook.RestEngine.Db;

namespace WorkBook.RestEngine.Authentication
{
    public class SignInContext
    {
        public IDbEnvironment DatabaseEnvironment { get; set; }
        public IEnvironmentSettings EnvironmentSettings { get; set; }
        public IPAddress IPAddress { get; set; }
        public string UserAgent { get; set; }
        public WorkBookUserSession UserSession { get; set; }
        public string AuthProviderName { get; set; }
        public bool RememberMe { get; set; }
        public IRequest Request { get; set; }
    }
}
