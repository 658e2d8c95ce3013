// The job plan's scheduling (095's JobSchedulingDomainService) runs as the RIA server
// stand-in runs a query operation: a task that is not saved yet (task id 0) has no resources, so the query answers an
// empty set without reading the database; and as it runs a submit: moving a job's time entries to a task is for
// employees only, so a signed-in caller without the Employee role is refused before the database is reached.
using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.JobBook.JobScheduling;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class JobSchedulingTaskResourceTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened) in place of the site's Web.config connection string.
        private sealed class JobSchedulingOnNamedDatabase : JobSchedulingDomainService
        {
            protected override JobSchedulingDataClassesDataContext CreateDataContext()
                => new JobSchedulingDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void An_unsaved_task_has_no_resources()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new JobSchedulingOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Query));
                    var taskResources = DomainServiceDescription.GetDescription(typeof(JobSchedulingOnNamedDatabase)).GetQueryMethod("JobTaskResources");

                    var result = service.Query(new QueryDescription(taskResources, new object[] { 0 }), out var errors, out var count);

                    Assert.Empty(result.Cast<TaskResEx>());
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void A_caller_who_is_no_employee_is_refused_moving_a_jobs_time_entries_to_a_task()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new JobSchedulingOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("portal"), new[] { "Portal" })), DomainOperationType.Submit));
                    var changes = new ChangeSet(new[] { new ChangeSetEntry(1, new JobPlanTimeEntrySeqDataList { JobId = 12, SeqNo = 1, EmpId = 9, TaskId = 40 }, null, DomainOperation.Update) });

                    Assert.Throws<UnauthorizedAccessException>(() => service.Submit(changes));
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
