// The debtor reminders (095's DebtorReminderManagementDomainService) run as the RIA
// server stand-in runs a submit: an edited reminder operation (its mail address) is taken by the service's update and
// the submit succeeds (the store is not reached: the test's service saves nothing).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.Weekly;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class DebtorReminderOperationTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        private sealed class DebtorReminderOnNamedDatabase : DebtorReminderManagementDomainService
        {
            protected override DebtorReminderManagementDataClassesDataContext CreateDataContext()
                => new DebtorReminderManagementDataClassesDataContext("Data Source=(none);Initial Catalog=wb");

            // Nothing is saved: there is no store here.
            protected override bool PersistChangeSet() => true;
        }

        [Fact]
        public void An_edited_reminder_operation_is_taken()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new DebtorReminderOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var original = new DebtorReminderOperation { DebtorReminderId = 4, DebtorId = 12, EmailTo = "old@example.invalid" };
                    var current = new DebtorReminderOperation { DebtorReminderId = 4, DebtorId = 12, EmailTo = "new@example.invalid" };
                    var entry = new ChangeSetEntry(1, current, original, DomainOperation.Update);

                    Assert.True(service.Submit(new ChangeSet(new[] { entry })));
                    Assert.False(entry.HasError);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
