// The new job dialog's lists of 095's JobBookDomainService (the customers the user may create a job for and the job
// statuses a new job may take) as the RIA server stand-in describes them, with the SQL that LINQ to SQL
// makes of their queries; the job copy dialog's reserved job numbers released on a recording connection.
using System;
using System.Data;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.JobBook;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class NewJobListsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class JobBookOnNamedDatabaseContext : JobBookDataClassesDataContext
        {
            public JobBookOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            /// <summary>
            /// The second constructor wraps a given connection, so the copy-dialog test can record
            /// the commands the context sends.
            /// </summary>
            public JobBookOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class JobBookOnNamedDatabase : JobBookDomainService
        {
            public readonly JobBookDataClassesDataContext Context;
            public JobBookOnNamedDatabase() : this(new JobBookOnNamedDatabaseContext()) { }
            public JobBookOnNamedDatabase(IDbConnection connection) : this(new JobBookOnNamedDatabaseContext(connection)) { }
            /// <summary>
            /// Both public constructors end up here, so each service holds exactly one context,
            /// which CreateDataContext hands back every time.
            /// </summary>
            private JobBookOnNamedDatabase(JobBookDataClassesDataContext context) { Context = context; }
            protected override JobBookDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_new_jobs_statuses_are_the_job_status_enum_values_in_their_order()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobBookDomainService));
            // AssociatedType is the entity type a query method returns, so these checks pin what
            // each new-job list delivers to the client.
            Assert.Equal(typeof(EnumDescr), description.GetQueryMethod("GetEnumDescrForNewJob").AssociatedType);
            Assert.Equal(typeof(JobNewCustList), description.GetQueryMethod("GetCustomerListForNewJob").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new JobBookOnNamedDatabase())
                {
                    // The statuses query is rendered into a command, not run, so its text and
                    // bound parameters can be checked.
                    var statuses = service.Context.GetCommand(service.GetEnumDescrForNewJob());

                    Assert.Contains("FROM [dbo].[EnumDescr] AS [t0]", statuses.CommandText);
                    Assert.Contains("WHERE [t0].[EnumHdrId] = @p0", statuses.CommandText);
                    Assert.Contains("ORDER BY [t0].[EnumVal]", statuses.CommandText);
                    // The header id is bound as parameter @p0, not written into the text, and must
                    // be 33.
                    Assert.Equal(33, ((System.Data.Common.DbParameter)statuses.Parameters[0]).Value);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_copy_dialog_closed_without_copying_releases_the_users_reserved_job_numbers()
        {
            // The connection only records the commands sent on it, so the test reads back what the
            // submit wrote.
            var connection = new RecordingConnection();
            InRequest(() =>
            {
                using (var service = new JobBookOnNamedDatabase(connection))
                {
                    // The original carries lock user 57 and the copy name, while the changed
                    // entity leaves both unset, so the update turns both into nulls.
                    Submit(service, new ChangeSetEntry(1, new JobNew { JobID = 4101, SelID = 3 },
                        new JobNew { JobID = 4101, SelID = 3, RecLockUserID = 57, JobNameText = "Design (Copy from 42)" }, DomainOperation.Update));
                }
            });

            // Assert.Single proves the submit sent one command, the update, with no read before
            // it.
            var update = Assert.Single(connection.Commands);
            Assert.StartsWith("UPDATE [dbo].[JobNew]", update.CommandText);
            Assert.Contains("SET [RecLockUserID] = @p4, [JobNameText] = @p5", update.CommandText);
            // The WHERE clause repeats the original lock user and name, so the row changes only if
            // it still holds the values the client last saw.
            Assert.Contains("WHERE ([JobID] = @p0) AND ([SelID] = @p1) AND ([RecLockUserID] = @p2) AND ([JobNameText] = @p3)", update.CommandText);
            // Traced: @p0 is 4101 and @p1 is 3 (the key), @p2 is 57 and @p3 is the copy name (the
            // old values), and @p4 and @p5 are DBNull.Value, which clears the lock and the name.
            Assert.Equal(new object[] { 4101, 3, 57, "Design (Copy from 42)", DBNull.Value, DBNull.Value },
                new[] { "@p0", "@p1", "@p2", "@p3", "@p4", "@p5" }.Select(p => Parameter(update, p)).ToArray());
        }
    }
}
