// The follow-up lists and actions that 095's ConversationFollowupDomainService gained for the client's
// built ConversationFollowupDomainContext, as the RIA server stand-in describes them, with the SQL that LINQ to SQL
// makes of their queries; two of its view rows edited in their grids go with a submit and write nothing;
// a collected data row is saved on its job only among the user's own jobs; a missing time entry day is completed only
// among the user's own days.
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.ConversationCenter;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test builds the follow-up service on a data context of its own. The first test only
    /// translates queries to SQL. The others send every command to a recording connection whose
    /// answers they script, then check what was sent.
    /// </summary>
    public class ConversationFollowupOperationsTests
    {
        /// <summary>
        /// The provider attribute fixes LINQ to SQL on its SQL Server 2008 dialect, so the
        /// generated text, with its bracketed names and [t0] aliases, is the text the assertions
        /// compare against.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class FollowupOnNamedDatabaseContext : ConversationFollowupDataClassesDataContext
        {
            /// <summary>
            /// The connection string names a database that is never opened here. GetCommand only
            /// translates a query into a command and does not execute it.
            /// </summary>
            public FollowupOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            public FollowupOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        // OtherClientCallsTests' time and expense test uses it too, on a recording connection.
        internal sealed class FollowupOnNamedDatabase : ConversationFollowupDomainService
        {
            /// <summary>
            /// This is the one context the service uses, because CreateDataContext hands back this
            /// field. The commands the tests read from it are therefore those the service's queries
            /// and submits produce.
            /// </summary>
            public readonly ConversationFollowupDataClassesDataContext Context;
            public FollowupOnNamedDatabase() : this(new FollowupOnNamedDatabaseContext()) { }
            public FollowupOnNamedDatabase(IDbConnection connection) : this(new FollowupOnNamedDatabaseContext(connection)) { }
            /// <summary>
            /// Both public constructors lead here: the parameterless one with a context on the
            /// named database, the other with one on the given connection.
            /// </summary>
            private FollowupOnNamedDatabase(ConversationFollowupDataClassesDataContext context) { Context = context; }
            protected override ConversationFollowupDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_users_follow_up_lists_are_read_from_their_views_and_time_entries_are_copied_by_invoke_operations()
        {
            // The description is checked outside any request: CopyTimeReg must return an int,
            // TicketMove must be exposed, and the day status query must be tied to its result row
            // type.
            var description = DomainServiceDescription.GetDescription(typeof(ConversationFollowupDomainService));
            Assert.Equal(typeof(int), description.GetInvokeOperation("CopyTimeReg").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("TicketMove"));
            Assert.Equal(typeof(TimeEntryStatusPerDayRSResult), description.GetQueryMethod("GetTimeEntryStatusPerDayRS").AssociatedType);

            // The virtual and physical app roots are set before an HttpContext is built outside a
            // web host. HttpContext.Current then gives the service's code a request to read, and
            // the finally block clears it so it does not reach later tests.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new FollowupOnNamedDatabase())
                {
                    var tickets = service.Context.GetCommand(service.GetTicketsWithExpiredEndDate()).CommandText;
                    var locks = service.Context.GetCommand(service.GetTimeRegLockText()).CommandText;
                    var coupons = service.Context.GetCommand(service.GetJobListTicketCoupon(1)).CommandText;
                    // The 13:00 time is passed as given. The assertion below only checks that the
                    // employee and the date are both parameters of the filter.
                    var day = service.Context.GetCommand(service.GetTimeEntryDayList(5, new DateTime(2024, 3, 4, 13, 0, 0))).CommandText;

                    Assert.Contains("FROM [dbo].[TicketsWithExpiredEndDate] AS [t0]", tickets);
                    // An expired ticket is kept when any one of the three manager or responsible
                    // columns matches, and each column is compared with its own parameter.
                    Assert.Contains("([t0].[JobProjectManagerId] = @p0) OR ([t0].[TaskResponsibleResouceId] = @p1) OR ([t0].[ProductionManagerId] = @p2)", tickets);
                    // Line endings are turned into \n first, so this two-line fragment matches
                    // whichever newline the generated text uses.
                    Assert.Contains("FROM [dbo].[Task] AS [t1]\n    ) AS [t2] ON [t2].[TaskId] = [t0].[TaskId]", tickets.Replace("\r\n", "\n"));
                    Assert.Contains("FROM [dbo].[TimeRegLockText] AS [t0]", locks);
                    Assert.Contains("FROM [dbo].[TimeEntryDayList] AS [t1]", locks);
                    // The coupon list keeps only the jobs whose used hours exceed their coupon
                    // hours.
                    Assert.Contains("[UsedHours] > [t0].[CouponHours]", coupons);
                    Assert.Contains("WHERE ([t0].[EmpId] = @p0) AND ([t0].[RegDate] = @p1)", day);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_not_fully_booked_tasks_and_the_time_entry_check_lists_rows_go_with_a_grid_submit_and_write_nothing()
        {
            var connection = new RecordingConnection();
            InRequest(() =>
            {
                using (var service = new FollowupOnNamedDatabase(connection))
                {
                    // The job status JobChangeStatus saved, set on the task's row; the totals the check list sums on an employee's row.
                    Submit(service,
                        new ChangeSetEntry(1, new TaskWithNotFullyBookedHour { TaskResId = 21, TaskId = 40, JobID = 12, JobStatusID = 3 }, new TaskWithNotFullyBookedHour { TaskResId = 21, TaskId = 40, JobID = 12, JobStatusID = 1 }, DomainOperation.Update),
                        new ChangeSetEntry(2, new TimeEntryStatusPerDayRSResult { EmpId = 7, DayDate = new DateTime(2027, 3, 1), TotalHrs = 30m, ProgressTotalProcent = 0.75m },
                            new TimeEntryStatusPerDayRSResult { EmpId = 7, DayDate = new DateTime(2027, 3, 1) }, DomainOperation.Update));
                }
            });

            // An empty log means the two updates sent no command of any kind to the connection,
            // neither a read nor a write.
            Assert.Empty(connection.Commands);
        }

        [Fact]
        public void A_collected_data_row_saves_its_phase_and_end_date_only_on_a_job_the_user_is_responsible_for()
        {
            // The scripted database knows one job, 12, whose JobAnsvarID is 57, the same number
            // the user signs in with below. Any other command gets an empty table.
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("FROM [dbo].[Job]") ? Rows<Job>(r => { r["JobID"] = 12; r["JobAnsvarID"] = 57; }) : new DataTable()
            };
            AsUser("cfjobowner", 57, 1030, () =>
            {
                using (var service = new FollowupOnNamedDatabase(connection))
                {
                    Submit(service, new ChangeSetEntry(1, new CollectedDataView { JobID = 12, CompletePhase = 50f, AfslutningsDato = new DateTime(2027, 3, 1) },
                        new CollectedDataView { JobID = 12 }, DomainOperation.Update));
                }
            });

            // Exactly one job read is sent, and the value it compares with [JobAnsvarID] is 57.
            // The job is therefore looked up only among the signed-in user's jobs before its phase
            // and end date are saved.
            var read = Assert.Single(connection.Commands, c => c.CommandText.Contains("FROM [dbo].[Job]"));
            Assert.Equal(57, ValueOf(read, "[JobAnsvarID]"));
        }

        [Fact]
        public void The_admin_payment_schedule_lists_the_jobs_of_the_chosen_company()
        {
            // Every command, whatever its text, is answered with company 3 and its initial NL.
            var connection = new RecordingConnection
            {
                Answer = c => Rows<WorkBook.Server.BusinessLogic.CurrentCompany>(r => { r["CompID"] = 3; r["CompInitial"] = "NL"; })
            };
            string sql = null;
            AsUser("cfadmin57", 57, 1030, () =>
            {
                using (var service = new FollowupOnNamedDatabase(connection))
                {
                    // The base service's private utilityContext field is replaced by reflection
                    // with a context on the recording connection. The company lookup the query
                    // needs is then answered from the scripted row instead of a database.
                    typeof(WorkBook.Server.Services.WorkBookDomainService<ConversationFollowupDataClassesDataContext>).GetField("utilityContext", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .SetValue(service, new WorkBook.Server.Services.UtilityDataClassesDataContext(connection));
                    var command = service.Context.GetCommand(service.GetJobPricePaymentScheduleAdminView());
                    sql = command.CommandText;
                    // The SelectedCompany cookie chooses company 3, the scripted answer gives its
                    // initial NL, and the schedule query compares [CompInitial] with that value.
                    Assert.Equal("NL", ValueOf((System.Data.Common.DbCommand)command, "[CompInitial]"));
                }
            }, new HttpCookie("SelectedCompany", "3"));

            Assert.Contains("FROM [dbo].[JobPricePaymentScheduleFollowUpView] AS [t0]", sql);
        }

        [Fact]
        public void A_missing_time_entry_day_is_completed_only_among_the_users_own_days()
        {
            // The day 5 is the signed-in employee 57's; the day 6 is the employee 12's.
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("FROM [dbo].[TimeRegDayApprove]")
                    ? OneValue(Equals(ValueOf(c, "[RecordId]"), 5) && Equals(ValueOf(c, "[EmpId]"), 57) ? 1 : 0)
                    : new DataTable()
            };

            // The scripted check on dbo.TimeRegDayApprove answers 1 only for record 5 with
            // employee 57, and 0 otherwise. Both services share the one connection, so its log
            // holds the commands of both submits in order.
            AsUser("cfday57", 57, 1030, () =>
            {
                using (var service = new FollowupOnNamedDatabase(connection))
                {
                    Submit(service, new ChangeSetEntry(1, new TimeRegDayApprove { RecordId = 5, EmpId = 57, DayDate = new DateTime(2027, 3, 1), IsCompleted = true, Comment = "Course" },
                        new TimeRegDayApprove { RecordId = 5, EmpId = 57, DayDate = new DateTime(2027, 3, 1) }, DomainOperation.Update));
                }
                using (var service = new FollowupOnNamedDatabase(connection))
                {
                    // Day 6 belongs to employee 12, so the check answers 0 and the submit is
                    // refused with UnauthorizedAccessException.
                    Assert.Throws<UnauthorizedAccessException>(() => Submit(service, new ChangeSetEntry(1, new TimeRegDayApprove { RecordId = 6, EmpId = 12, DayDate = new DateTime(2027, 3, 1), IsCompleted = true, Comment = "Course" },
                        new TimeRegDayApprove { RecordId = 6, EmpId = 12, DayDate = new DateTime(2027, 3, 1) }, DomainOperation.Update)));
                }
            });

            // Only one UPDATE was sent, and it is for record 5, so the refused day wrote nothing.
            var update = Assert.Single(connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
            Assert.Equal(5, ValueOf(update, "[RecordId]"));
        }
    }
}
