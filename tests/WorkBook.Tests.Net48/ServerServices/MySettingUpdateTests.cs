// The user's own settings (095's MySettingDomainService) run as the RIA server stand-in
// runs a submit: a change to a resource row that is not the signed-in user's is refused before anything is written
// (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Portal.Topbar;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class MySettingUpdateTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened: the refusal comes first).
        private sealed class MySettingOnNamedDatabase : MySettingDomainService
        {
            protected override MySettingDataClassesDataContext CreateDataContext()
                => new MySettingDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void Updating_another_users_resource_is_refused()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new MySettingOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var changes = new ChangeSet(new[] { new ChangeSetEntry(1, new Ress { RessID = 42 }, null, DomainOperation.Update) });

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
