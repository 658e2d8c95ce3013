// The job's properties (095's JobPropertyDomainService) run as the RIA server stand-in runs
// a submit: a job whose completion is set outside 0 to 100 is refused with the service's WorkBookError before the job is
// attached (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Topbar.JobProperty;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class JobPropertyUpdateTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened: the refusal comes first).
        private sealed class JobPropertyOnNamedDatabase : JobPropertyDomainService
        {
            protected override JobPropertyDataClassesDataContext CreateDataContext()
                => new JobPropertyDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void Completion_above_100_is_refused()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new JobPropertyOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var original = new Job { JobID = 7, CompletePhase = 40 };
                    var changes = new ChangeSet(new[] { new ChangeSetEntry(1, new Job { JobID = 7, CompletePhase = 101 }, original, DomainOperation.Update) });

                    var error = Assert.IsType<WorkBook.Server.Shared.WorkBookError>(Record.Exception(() => service.Submit(changes)));
                    Assert.Equal("Invalid complete phase", error.Message);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
