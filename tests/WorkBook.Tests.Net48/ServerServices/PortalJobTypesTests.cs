// The portal's job book (095's portal JobBookDomainService) as the
// RIA server stand-in describes and runs it: a status change takes the client's new close date, and the new-job
// dialog's job types are the active ones by name and its projects those of the user's own new-job customers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Portal.PortalJob;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class PortalJobTypesTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class PortalJobBookOnNamedDatabaseContext : JobBookDataClassesDataContext
        {
            public PortalJobBookOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            /// <summary>
            /// Builds the context on a given connection, so commands the service runs can be
            /// recorded and answered by the test.
            /// </summary>
            public PortalJobBookOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class PortalJobBookOnNamedDatabase : JobBookDomainService
        {
            public readonly JobBookDataClassesDataContext Context;
            public PortalJobBookOnNamedDatabase() : this(new PortalJobBookOnNamedDatabaseContext()) { }
            public PortalJobBookOnNamedDatabase(IDbConnection connection) : this(new PortalJobBookOnNamedDatabaseContext(connection)) { }
            /// <summary>
            /// Both public constructors chain here, so Context is set once.
            /// </summary>
            private PortalJobBookOnNamedDatabase(JobBookDataClassesDataContext context) { Context = context; }
            /// <summary>
            /// Hands out the one Context, so queries built by the service translate on the context
            /// the test holds.
            /// </summary>
            protected override JobBookDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_job_types_offered_are_the_active_ones_by_name()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobBookDomainService));
            // Index 2 is the third parameter: a nullable DateTime, so a status change may carry no
            // date.
            Assert.Equal(typeof(DateTime?), description.GetInvokeOperation("JobChangeStatus").Method.GetParameters()[2].ParameterType);
            // HasAccessExtended answers an int.
            Assert.Equal(typeof(int), description.GetInvokeOperation("HasAccessExtended").ReturnType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new PortalJobBookOnNamedDatabase())
                {
                    // GetCommand translates GetSysJobTypes without executing it.
                    var sql = service.Context.GetCommand(service.GetSysJobTypes()).CommandText;

                    Assert.Contains("FROM [dbo].[SysJobtype] AS [t0]", sql);
                    // Only active job types are read, compared with the literal 1, and they are
                    // ordered by JobtypeNavn.
                    Assert.Contains("WHERE [t0].[JobtypeAktiv] = 1", sql);
                    Assert.Contains("ORDER BY [t0].[JobtypeNavn]", sql);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_jobs_are_those_of_the_signed_in_users_portal_job_list()
        {
            // Every command run on this connection is answered with one PortalJobList01Result row
            // whose JobID is 12.
            var connection = new RecordingConnection { Answer = c => Rows<PortalJobList01Result>(r => r["JobID"] = 12) };
            string sql = null;
            // AsUser runs the body as "portal57" with id 57; the third argument is passed as
            // given.
            AsUser("portal57", 57, 1030, () =>
            {
                using (var service = new PortalJobBookOnNamedDatabase(connection))
                {
                    // GetCommand executes nothing, so the one command the connection records comes
                    // from the service itself.
                    sql = service.Context.GetCommand(service.GetJobs()).CommandText;
                }
            });

            Assert.Contains("FROM [dbo].[Job] AS [t0]", sql);
            // The one answered row gives one IN parameter, so the jobs are limited to the ids the
            // list read returned.
            Assert.Contains("WHERE [t0].[JobID] IN (@p0)", sql);
            // ValueOf reads the recorded command's @UID parameter, which must be the signed-in
            // user's id, 57.
            Assert.Equal(57, ValueOf(Assert.Single(connection.Commands), "@UID"));
        }

        [Fact]
        public void The_projects_of_a_customer_are_read_only_from_the_signed_in_users_new_job_customers()
        {
            string sql = null;
            DbCommand command = null;
            AsUser("portal57", 57, 1030, () =>
            {
                using (var service = new PortalJobBookOnNamedDatabase())
                {
                    // No connection is given here, so the query is only built and translated, with
                    // customerId 9 passed by name.
                    command = service.Context.GetCommand(Query(service, "GetProjectForNewJob", new Dictionary<string, object> { { "customerId", 9 } }));
                    sql = command.CommandText;
                }
            });

            Assert.Contains("FROM [dbo].[RessProjekter] AS [t0]", sql);
            // The projects are read against JobNewCustList, the new-job customer list.
            Assert.Contains("FROM [dbo].[JobNewCustList] AS [t1]", sql);
            // 57 among the parameter values shows the projects are limited by the signed-in user,
            // not only by customer 9.
            Assert.Contains(57, command.Parameters.Cast<DbParameter>().Select(p => p.Value));
        }
    }
}
