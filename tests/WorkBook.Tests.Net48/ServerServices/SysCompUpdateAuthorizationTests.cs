// The system company's login text and image (095's ProfileSettingDomainService) run as the RIA server stand-in runs a
// submit: the login window reads them before sign-in, but a change to them is refused to an anonymous caller before
// anything is written (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class SysCompUpdateAuthorizationTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened: the refusal comes first).
        private sealed class ProfileSettingOnNamedDatabase : ProfileSettingDomainService
        {
            protected override AuthenticationDataClassesDataContext CreateDataContext()
                => new AuthenticationDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void An_anonymous_caller_is_refused_a_change_of_the_system_company_login_text()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new ProfileSettingOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity(""), new string[0])), DomainOperationType.Submit));
                    var changed = new SysComp { SysCompinf = "WorkBook", SysCompset = "1", LoginText = "Welcome" };
                    var original = new SysComp { SysCompinf = "WorkBook", SysCompset = "1", LoginText = "Hello" };
                    var changes = new ChangeSet(new[] { new ChangeSetEntry(1, changed, original, DomainOperation.Update) });

                    Assert.IsType<UnauthorizedAccessException>(Record.Exception(() => service.Submit(changes)));
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
