// The to-do follow-up's jobs with an exceeded close date (FollowUpDomainService.GetJobsExceededCloseDate and UpdateJob
// for the client's Todo/FollowUp/ExceededCloseDate page) on a recording connection as a signed-in user: the list is what
// the employee's procedure returns; an edited job's status and close date go to the job status change procedure.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using WorkBook.Server.Services.Todo;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Runs the exceeded close date list and a job edit on one recording connection as user 57,
    /// then checks both commands in the order they ran.
    /// </summary>
    public class JobCloseDateFollowUpTests
    {
        /// <summary>
        /// Uses the SQL Server 2008 provider so the procedure call text matches the assertions.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class FollowUpContext : FollowUpDataClassesDataContext
        {
            public FollowUpContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class FollowUpService : FollowUpDomainService
        {
            private readonly FollowUpDataClassesDataContext context;
            public FollowUpService(IDbConnection connection) { context = new FollowUpContext(connection); }
            protected override FollowUpDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void The_jobs_past_their_close_date_come_from_the_procedure_and_an_edit_changes_status_and_close_date()
        {
            // One job row whose columns are named like the Job members they fill.
            var rows = new DataTable();
            rows.Columns.Add("JobId", typeof(int));
            rows.Columns.Add("JobName", typeof(string));
            rows.Columns.Add("JobStatusId", typeof(int));
            rows.Columns.Add("CloseDate", typeof(DateTime));
            rows.Rows.Add(4410, "Annual report", 1, new DateTime(2026, 11, 30));
            // The same table answers both commands, and only the list call uses the answer.
            var connection = new RecordingConnection { Answer = c => rows };

            Job[] jobs = null;
            AsUser("hc3close", 57, 1030, () =>
            {
                using (var service = new FollowUpService(connection))
                {
                    // ToArray enumerates inside the using and the user scope, so the procedure
                    // runs before the service is disposed.
                    jobs = service.GetJobsExceededCloseDate(12).ToArray();
                    // An edit with a new status 2 and a new close date, passed straight to
                    // UpdateJob.
                    service.UpdateJob(new Job { JobId = 4410, JobStatusId = 2, CloseDate = new DateTime(2027, 1, 31) });
                }
            });

            Assert.Equal(2, connection.Commands.Count);
            var list = connection.Commands[0];
            // The list comes from a procedure called with the employee id 12 given to
            // GetJobsExceededCloseDate.
            Assert.Contains("[dbo].[GetJobsExceededCloseDate] @EmpId = @p0", list.CommandText);
            Assert.Equal(12, Parameter(list, "@p0"));
            Assert.Equal(new[] { "4410 Annual report 1" }, jobs.Select(j => j.JobId + " " + j.JobName + " " + j.JobStatusId).ToArray());

            var change = connection.Commands[1];
            Assert.Contains("[dbo].[JobStatusChange] @UID = @p0, @JobId = @p1, @NewJobStatusId = @p2, @AcceptWriteoff = @p3, @NewJobCloseDate = @p4", change.CommandText);
            // The status change is sent as user 57, followed by the edited job's id and new
            // status.
            Assert.Equal(57, Parameter(change, "@p0"));
            Assert.Equal(4410, Parameter(change, "@p1"));
            Assert.Equal(2, Parameter(change, "@p2"));
            // AcceptWriteoff is not set by an edit, so it goes to the procedure as DBNull.
            Assert.Equal(DBNull.Value, Parameter(change, "@p3"));
            // The edited close date reaches the procedure unchanged as NewJobCloseDate.
            Assert.Equal(new DateTime(2027, 1, 31), Parameter(change, "@p4"));
        }
    }
}
