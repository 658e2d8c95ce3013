// The portal's job book (095's portal JobBookDomainService) as the
// RIA server stand-in describes and runs it: a status change takes the client's new close date, and the new-job
// dialog's job types are the active ones by name.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Portal.PortalJob;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class PortalJobTypesTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class PortalJobBookOnNamedDatabaseContext : JobBookDataClassesDataContext
        {
            public PortalJobBookOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class PortalJobBookOnNamedDatabase : JobBookDomainService
        {
            public readonly JobBookDataClassesDataContext Context = new PortalJobBookOnNamedDatabaseContext();
            protected override JobBookDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_job_types_offered_are_the_active_ones_by_name()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobBookDomainService));
            Assert.Equal(typeof(DateTime?), description.GetInvokeOperation("JobChangeStatus").Method.GetParameters()[2].ParameterType);
            Assert.Equal(typeof(int), description.GetInvokeOperation("HasAccessExtended").ReturnType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new PortalJobBookOnNamedDatabase())
                {
                    var sql = service.Context.GetCommand(service.GetSysJobTypes()).CommandText;

                    Assert.Contains("FROM [dbo].[SysJobtype] AS [t0]", sql);
                    Assert.Contains("WHERE [t0].[JobtypeAktiv] = 1", sql);
                    Assert.Contains("ORDER BY [t0].[JobtypeNavn]", sql);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
