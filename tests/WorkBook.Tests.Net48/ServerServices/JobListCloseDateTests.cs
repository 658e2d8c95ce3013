// The job list (095's JobListDomainService) run as the RIA server stand-in runs a submit:
// a job that is not yet closed and whose start is after its closing date gets the start as its closing date (the
// store is not reached: the test's service saves nothing).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.JobBook.JobList;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class JobListCloseDateTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        private sealed class JobListOnNamedDatabase : JobListDomainService
        {
            protected override JobListDataClassesDataContext CreateDataContext()
                => new JobListDataClassesDataContext("Data Source=(none);Initial Catalog=wb");

            // Nothing is saved: there is no store here.
            protected override bool PersistChangeSet() => true;
        }

        [Fact]
        public void A_closing_date_before_the_start_moves_to_the_start()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new JobListOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var original = new Job { JobID = 7, JobStatusID = 2, JobStart = new DateTime(2024, 3, 1), AfslutningsDato = new DateTime(2024, 6, 1) };
                    var current = new Job { JobID = 7, JobStatusID = 2, JobStart = new DateTime(2024, 8, 1), AfslutningsDato = new DateTime(2024, 6, 1) };

                    service.Submit(new ChangeSet(new[] { new ChangeSetEntry(1, current, original, DomainOperation.Update) }));

                    Assert.Equal(new DateTime(2024, 8, 1), current.AfslutningsDato);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
