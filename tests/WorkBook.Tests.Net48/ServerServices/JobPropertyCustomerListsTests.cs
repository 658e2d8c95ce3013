// The job property page's customer lists (095's JobPropertyDomainService)
// as the RIA server stand-in describes and runs them: adding a team to the job's team is an invoke, and
// the pipelines offered are those of the job's customer (the resource of the job's project).
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Topbar.JobProperty;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The test checks that the service description lists the operations, and reads the pipeline
    /// query's SQL without running it.
    /// </summary>
    public class JobPropertyCustomerListsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class JobPropertyOnNamedDatabaseContext : JobPropertyDataClassesDataContext
        {
            /// <summary>
            /// The "(none)" data source is never opened, because GetCommand only translates the
            /// query.
            /// </summary>
            public JobPropertyOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class JobPropertyOnNamedDatabase : JobPropertyDomainService
        {
            /// <summary>
            /// The field initializer creates the context once. The service returns it, and the test
            /// calls GetCommand on the same instance.
            /// </summary>
            public readonly JobPropertyDataClassesDataContext Context = new JobPropertyOnNamedDatabaseContext();
            protected override JobPropertyDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_pipelines_offered_are_those_of_the_jobs_customer()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobPropertyDomainService));
            Assert.NotNull(description.GetInvokeOperation("jobTeamAddTeamSP"));
            Assert.Equal(typeof(Pipeline), description.GetQueryMethod("GetPipeline").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new JobPropertyOnNamedDatabase())
                {
                    // The argument 40 is the job id, bound as @p0.
                    var sql = service.Context.GetCommand(service.GetPipeline(40)).CommandText;

                    Assert.Contains("FROM [dbo].[Job] AS [t0]", sql);
                    // The joins run from the job to its project by ProjektID, then from the
                    // project's RessID to Pipeline.ResourceId. The pipelines offered are therefore
                    // those whose ResourceId is the resource of the job's project.
                    Assert.Contains("INNER JOIN [dbo].[RessProjekter] AS [t1] ON [t0].[ProjektID] = [t1].[ProjektID]", sql);
                    Assert.Contains("INNER JOIN [dbo].[Pipeline] AS [t2] ON [t1].[RessID] = [t2].[ResourceId]", sql);
                    Assert.Contains("WHERE [t0].[JobID] = @p0", sql);
                }
            }
            finally
            {
                // HttpContext.Current is cleared even if an assertion fails.
                HttpContext.Current = null;
            }
        }
    }
}
