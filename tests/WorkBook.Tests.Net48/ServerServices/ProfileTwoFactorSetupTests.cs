// The two-factor setup of the profile settings (095's ProfileSettingDomainService)
// run as the RIA server stand-in runs an invoke: a code that the authenticator did not make from the
// key is refused, and the key is not stored (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using OtpNet;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Runs one invoke of the two-factor setup through the RIA pipeline with a one-time code that
    /// does not match the key, and expects false.
    /// </summary>
    public class ProfileTwoFactorSetupTests
    {
        /// <summary>
        /// Gives DomainServiceContext the caller's user: it answers IPrincipal with the principal
        /// it was given, and null for any other service type.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        /// <summary>
        /// Only the data context's source changes; building it from a connection string does not
        /// open a connection.
        /// </summary>
        private sealed class ProfileSettingOnNamedDatabase : ProfileSettingDomainService
        {
            protected override AuthenticationDataClassesDataContext CreateDataContext()
                => new AuthenticationDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void A_code_not_made_from_the_key_is_refused()
        {
            // A fresh 20-byte random key, so the test depends on no stored secret.
            var key = KeyGeneration.GenerateRandomKey(20);
            // Totp's defaults give a six-digit code for the current time step.
            var code = new Totp(key).ComputeTotp(DateTime.UtcNow);
            // Adding 500000 modulo 1000000 always changes the code and keeps it six digits: 123456
            // becomes 623456, 734512 becomes 234512, and D6 keeps leading zeros, so 500042 becomes
            // 000042.
            var wrongCode = ((int.Parse(code) + 500000) % 1000000).ToString("D6");

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new ProfileSettingOnNamedDatabase())
                {
                    // Initialize must come before Invoke; the context carries the principal and
                    // marks the call as an invoke.
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Invoke));
                    // Looked up on the subclass type, whose description includes the inherited
                    // invoke.
                    var set = DomainServiceDescription.GetDescription(typeof(ProfileSettingOnNamedDatabase)).GetInvokeOperation("SetTwoFactorAuthenticationForUser");

                    // Arguments go in the operation's parameter order; the out validation errors
                    // are discarded, and the boxed result must equal false.
                    Assert.Equal(false, service.Invoke(new InvokeDescription(set, new object[] { 7, wrongCode, key }), out _));
                }
            }
            finally
            {
                // Cleared in finally, so a failed assert does not leave the context on the thread.
                HttpContext.Current = null;
            }
        }
    }
}
