// The general ledger project posting (095's GeneralLedgerProjectPostingDomainService)
// run as the RIA server stand-in runs a submit: the page's saved setting is always setting 27 of the signed-in user,
// whatever the client sent (the store is not reached: the test's service saves nothing).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ProjectPostingSettingTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        private sealed class ProjectPostingOnNamedDatabase : GeneralLedgerProjectPostingDomainService
        {
            protected override GeneralLedgerProjectPostingDataClassesDataContext CreateDataContext()
                => new GeneralLedgerProjectPostingDataClassesDataContext("Data Source=(none);Initial Catalog=wb");

            // Nothing is saved: there is no store here.
            protected override bool PersistChangeSet() => true;
        }

        [Fact]
        public void A_saved_setting_is_setting_27_of_the_signed_in_user()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // No signed-in user on the request: the service's user id is 0.
                using (var service = new ProjectPostingOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var setting = new ResourceSetting { SettingId = 3, ResId = 9 };

                    service.Submit(new ChangeSet(new[] { new ChangeSetEntry(1, setting, null, DomainOperation.Insert) }));

                    Assert.Equal(27, setting.SettingId);
                    Assert.Equal(0, setting.ResId);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
