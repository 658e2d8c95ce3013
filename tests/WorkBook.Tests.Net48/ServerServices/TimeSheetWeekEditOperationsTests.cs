// The time sheet's week rows (GetTimeRegWeekEdits for the client's PersonalEntry/Time) and the mileage periods
// (GetJobDriveRegApproveds for PersonalEntry/Mileage) run on a recording connection as a signed-in user: the procedure
// call and parameters the week rows send (the user, the employee, the week's start read as an invariant date, the user's
// interface language) and the rows they return; the periods' query (the employee's approved periods, newest first) and
// the open period (ID 0) put before the rows it answers; a mileage saved with its locations unchanged keeps its distance
// lock; a mileage delete that the procedure refuses stops the deletes and reports the refusal; a mileage is approved as
// the signed-in user.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Reflection;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services.TimeAndExpense.Mileage;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test runs a service on a recording connection as a signed-in user. The test supplies
    /// the rows each command answers, then inspects the commands the service sent.
    /// </summary>
    public class TimeSheetWeekEditOperationsTests
    {
        /// <summary>
        /// The SQL2008 provider fixes the SQL dialect that the recorded command text is matched
        /// against.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class TimeContext : TimeAndExpenseDataClassesDataContext
        {
            public TimeContext(IDbConnection connection) : base(connection) { }
        }

        // OtherClientCallsTests' time and expense test uses it too.
        internal sealed class TimeService : TimeAndExpenseDomainService
        {
            public readonly TimeAndExpenseDataClassesDataContext Context;
            /// <summary>
            /// TimeAndExpenseOperationsTests also builds this service on its own recording
            /// connection. That is why the class is internal and the context is exposed.
            /// </summary>
            public TimeService(IDbConnection connection) { Context = new TimeContext(connection); }
            protected override TimeAndExpenseDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class MileageContext : MileageDataClassesDataContext
        {
            public MileageContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class MileageService : MileageDomainService
        {
            private readonly MileageDataClassesDataContext context;
            /// <summary>
            /// The mileage context stays private, because the mileage tests read only the recorded
            /// commands.
            /// </summary>
            public MileageService(IDbConnection connection) { context = new MileageContext(connection); }
            protected override MileageDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void The_week_rows_are_what_the_fill_procedure_returns_for_the_user_the_employee_the_week_and_the_users_language()
        {
            var rows = new DataTable();
            // The columns carry TimeRegWeekEdit's member names, so the rows are read into entities
            // by name.
            rows.Columns.Add("WeekEditRecId", typeof(int));
            rows.Columns.Add("UserId", typeof(int));
            rows.Columns.Add("EmpId", typeof(int));
            rows.Columns.Add("SeqNo", typeof(int));
            rows.Columns.Add("RegDate", typeof(DateTime));
            rows.Columns.Add("JobId", typeof(int));
            rows.Rows.Add(901, 57, 12, 1, new DateTime(2026, 3, 2), 4410);
            rows.Rows.Add(902, 57, 12, 2, new DateTime(2026, 3, 2), 4411);
            // Every command gets the same table, so a second command would also succeed; the
            // single-command check below catches it.
            var connection = new RecordingConnection { Answer = c => rows };

            TimeRegWeekEdit[] week = null;
            AsUser("ht2week", 57, 1030, () =>
            {
                using (var service = new TimeService(connection))
                {
                    // The week's start is given as the text "03/02/2026". The test expects 2 March
                    // 2026, month first, not 3 February.
                    week = service.GetTimeRegWeekEdits(12, "03/02/2026").ToArray();
                }
            });

            // The week rows must come from exactly one procedure call, with no other read before
            // or after it.
            var fill = Assert.Single(connection.Commands);
            Assert.Contains("[dbo].[TimeRegWeekEditFillTable] @UID = @p0, @EmpId = @p1, @StartDate = @p2, @LCID = @p3, @WithOutput = @p4", fill.CommandText);
            Assert.Equal(57, Parameter(fill, "@p0"));
            Assert.Equal(12, Parameter(fill, "@p1"));
            // @p2 arrives as a DateTime, so the text was parsed on the server side before the
            // call.
            Assert.Equal(new DateTime(2026, 3, 2), Parameter(fill, "@p2"));
            // 57 and 1030 are the user ID and language that AsUser was given. They must reach @UID
            // and @LCID, not the 12 passed for the employee.
            Assert.Equal(1030, Parameter(fill, "@p3"));
            Assert.Equal(true, Parameter(fill, "@p4"));
            // Each row's ID, sequence number and job come back in the table's order.
            Assert.Equal(new[] { "901 1 4410", "902 2 4411" }, week.Select(w => w.WeekEditRecId + " " + w.SeqNo + " " + w.JobId).ToArray());
        }

        [Fact]
        public void The_mileage_periods_are_the_open_period_then_the_employees_approved_periods_newest_first()
        {
            var approved = new DataTable();
            approved.Columns.Add("DriveRegApprovedID", typeof(int));
            approved.Columns.Add("RessID", typeof(int));
            approved.Columns.Add("ApprovedManagerRess", typeof(int));
            approved.Columns.Add("ApprovedManagerDate", typeof(DateTime));
            approved.Columns.Add("Description", typeof(string));
            approved.Columns.Add("PaymentDone", typeof(bool));
            // PaymentDoneDate is DBNull in both rows, so the entity must accept a missing payment
            // date.
            approved.Columns.Add("PaymentDoneDate", typeof(DateTime));
            approved.Rows.Add(31, 12, 5, new DateTime(2026, 2, 28), "February", true, DBNull.Value);
            approved.Rows.Add(24, 12, 5, new DateTime(2026, 1, 31), "January", true, DBNull.Value);
            // The connection returns rows in the table's own order. Newest first is therefore
            // checked in the SQL's ORDER BY, not in the rows.
            var connection = new RecordingConnection { Answer = c => approved };

            JobDriveRegApproved[] periods = null;
            AsUser("ht2week", 57, 1030, () =>
            {
                using (var service = new MileageService(connection))
                {
                    periods = service.GetJobDriveRegApproveds(12).ToArray();
                }
            });

            var query = Assert.Single(connection.Commands);
            Assert.Contains("FROM [dbo].[JobDriveRegApproved] AS [t0]", query.CommandText);
            // The @p1 of 0 keeps any stored row with ID 0 out of the query, since that ID belongs
            // to the open period added by the service.
            Assert.Contains("WHERE ([t0].[RessID] = @p0) AND ([t0].[DriveRegApprovedID] <> @p1)", query.CommandText);
            Assert.Contains("ORDER BY [t0].[ApprovedManagerDate] DESC", query.CommandText);
            Assert.Equal(12, Parameter(query, "@p0"));
            Assert.Equal(0, Parameter(query, "@p1"));
            // The open period is added before the database rows. It has ID 0, the requested
            // employee 12, and no description, so its text is "0 12 " with a trailing space.
            Assert.Equal(new[] { "0 12 ", "31 12 February", "24 12 January" }, periods.Select(p => p.DriveRegApprovedID + " " + p.RessID + " " + p.Description).ToArray());
        }

        [Fact]
        public void A_mileage_saved_with_its_locations_unchanged_keeps_its_distance_locked()
        {
            var connection = new RecordingConnection
            {
                Answer = c => Rows<JobMileage>(r => { r["JobMileageId"] = 77; r["StartLocationId"] = 5; r["EndLocationId"] = 6; r["DistanceOneWay"] = 12m; r["AllowEditDistance"] = false; })
            };

            AsUser("ht2week", 57, 1030, () =>
            {
                using (var service = new MileageService(connection))
                {
                    service.UpdateGetMileage(new JobMileageList { JobMileageId = 77, StartLocationId = 5, EndLocationId = 6, DistanceOneWay = 12m, Comment = "Customer visit" });
                }
            });

            // The update is the last command, after the read of the stored row.
            var update = connection.Commands.Last();
            Assert.Contains("UPDATE [dbo].[JobMileage]", update.CommandText);
            // Only the SET part before WHERE is searched, because the WHERE clause may repeat
            // stored column values.
            Assert.DoesNotContain("[AllowEditDistance] = ", update.CommandText.Substring(0, update.CommandText.IndexOf("WHERE")));
        }

        [Fact]
        public void A_mileage_delete_that_the_procedure_refuses_stops_the_deletes_and_is_reported()
        {
            var connection = new RecordingConnection
            {
                Returns = c => c.CommandText.Contains("JobMileageDelete") ? 64320 : 0,
                Answer = c => OneValue("The mileage is approved")
            };

            WorkBook.Server.Shared.WorkBookError error = null;
            AsUser("ht2week", 57, 1030, () =>
            {
                using (var service = new MileageService(connection))
                {
                    // The service's message lookup reads the same recording connection.
                    typeof(WorkBook.Server.Services.WorkBookDomainService<MileageDataClassesDataContext>).GetField("utilityContext", BindingFlags.NonPublic | BindingFlags.Instance)
                        .SetValue(service, new WorkBook.Server.Services.UtilityDataClassesDataContext(connection));
                    // Two mileages are deleted, 31 then 32. The refusal of 31 must surface as a
                    // WorkBookError, not as a plain exception.
                    error = Assert.IsType<WorkBook.Server.Shared.WorkBookError>(Record.Exception(() => service.MultiMileageDelete(57, new System.Collections.Generic.List<int> { 31, 32 })));
                }
            });

            Assert.Contains("The mileage is approved", error.Message);
            var delete = Assert.Single(connection.Commands, c => c.CommandText.Contains("JobMileageDelete"));
            // Only 31 reached the procedure, so the refusal stopped the loop before 32.
            Assert.Equal(31, ValueOf(delete, "@JobMileageId"));
        }

        [Fact]
        public void A_mileage_is_approved_as_the_signed_in_user()
        {
            // No answer is set, so the approval must get by with whatever the recording connection
            // answers by default.
            var connection = new RecordingConnection();

            AsUser("ht2week", 57, 1030, () =>
            {
                using (var service = new MileageService(connection))
                {
                    // The 12 passed first must not become @UID.
                    service.JobMileageApprove(12, new System.Collections.Generic.List<int> { 31 });
                }
            });

            var approve = Assert.Single(connection.Commands);
            Assert.Contains("JobMileageApprove", approve.CommandText);
            // @UID is the signed-in user 57, taken from the sign-in rather than from the
            // arguments.
            Assert.Equal(57, ValueOf(approve, "@UID"));
            Assert.Equal(31, ValueOf(approve, "@JobMileageId"));
        }
    }
}
