// The new job dialog's lists of 095's JobBookDomainService (the customers the user may create a job for and the job
// statuses a new job may take, issue #29) as the RIA server stand-in describes them, with the SQL that LINQ to SQL
// makes of their queries.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.JobBook;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class NewJobListsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class JobBookOnNamedDatabaseContext : JobBookDataClassesDataContext
        {
            public JobBookOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class JobBookOnNamedDatabase : JobBookDomainService
        {
            public readonly JobBookDataClassesDataContext Context = new JobBookOnNamedDatabaseContext();
            protected override JobBookDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_new_jobs_statuses_are_the_job_status_enum_values_in_their_order()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobBookDomainService));
            Assert.Equal(typeof(EnumDescr), description.GetQueryMethod("GetEnumDescrForNewJob").AssociatedType);
            Assert.Equal(typeof(JobNewCustList), description.GetQueryMethod("GetCustomerListForNewJob").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new JobBookOnNamedDatabase())
                {
                    var statuses = service.Context.GetCommand(service.GetEnumDescrForNewJob());

                    Assert.Contains("FROM [dbo].[EnumDescr] AS [t0]", statuses.CommandText);
                    Assert.Contains("WHERE [t0].[EnumHdrId] = @p0", statuses.CommandText);
                    Assert.Contains("ORDER BY [t0].[EnumVal]", statuses.CommandText);
                    Assert.Equal(33, ((System.Data.Common.DbParameter)statuses.Parameters[0]).Value);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
