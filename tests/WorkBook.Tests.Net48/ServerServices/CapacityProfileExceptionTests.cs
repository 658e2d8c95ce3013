// The capacity profile exceptions and flex time surcharges (095's CapacityProfileDomainService, with the operations of
// the client's built CapacityProfileDomainContext) as the RIA server stand-in describes and runs
// them: an exception and an employee's surcharges read through the LINQ to SQL context, the flex list through its
// function; the exception procedures are its invokes; a flex adjustment and its comment on a recording connection; a
// profile change and a flex adjustment run as the signed-in employee;
// the flex days keep the resource of each row of the flex list procedure.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks the capacity profile service's description and query SQL on a context that only
    /// translates. It then checks the procedure calls and rows of its invokes and flex list on a
    /// recording connection.
    /// </summary>
    public class CapacityProfileExceptionTests
    {
        /// <summary>
        /// One constructor only names a catalogue for translating queries; the other binds the
        /// context to a recording connection.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class CapacityProfileOnNamedDatabaseContext : CapacityProfileDataClassesDataContext
        {
            public CapacityProfileOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            public CapacityProfileOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class CapacityProfileOnNamedDatabase : CapacityProfileDomainService
        {
            /// <summary>
            /// Set once by the private constructor and returned by every CreateDataContext call, so
            /// the test and the service share one context.
            /// </summary>
            public readonly CapacityProfileDataClassesDataContext Context;
            public CapacityProfileOnNamedDatabase() : this(new CapacityProfileOnNamedDatabaseContext()) { }
            public CapacityProfileOnNamedDatabase(IDbConnection connection) : this(new CapacityProfileOnNamedDatabaseContext(connection)) { }
            private CapacityProfileOnNamedDatabase(CapacityProfileDataClassesDataContext context) { Context = context; }
            protected override CapacityProfileDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void An_exception_the_surcharges_and_the_flex_list_are_read()
        {
            var description = DomainServiceDescription.GetDescription(typeof(CapacityProfileDomainService));
            // Adding an exception is an invoke that returns an int. Per-resource exceptions are
            // updated and surcharges deleted through submit methods.
            Assert.Equal(typeof(int), description.GetInvokeOperation("ResCapProfileExceptionAdd").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("RecalculateCapacity"));
            Assert.NotNull(description.GetSubmitMethod(typeof(CapProfileExceptionResourceList), DomainOperation.Update));
            Assert.NotNull(description.GetSubmitMethod(typeof(FlexTimeSurcharge), DomainOperation.Delete));

            // The AppDomain application path lets HttpRuntime build an HttpRequest outside a web
            // host.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CapacityProfileOnNamedDatabase())
                {
                    // The exception id 3 and the employee 8 become the @p0 of their commands; none
                    // of the three queries is executed.
                    var exception = service.Context.GetCommand(service.GetCapProfileExceptions(3)).CommandText;
                    var surcharges = service.Context.GetCommand(service.GetFlexTimeSurcharge(8)).CommandText;
                    var flex = service.Context.GetCommand(service.GetEmpCalcFlexList_TF(8)).CommandText;

                    Assert.Contains("FROM [dbo].[ResCapProfileExceptions] AS [t0]", exception);
                    Assert.Contains("WHERE [t0].[CapProfileExceptionId] = @p0", exception);
                    Assert.Contains("FROM [dbo].[FlexTimeSurcharge] AS [t0]", surcharges);
                    Assert.Contains("ORDER BY [t0].[FromDate]", surcharges);
                    // The flex list is read from a table-valued function, called with the employee
                    // as its argument.
                    Assert.Contains("FROM [dbo].[EmpCalcFlexList_TF](@p0) AS [t0]", flex);
                }
            }
            finally
            {
                // Cleared in finally so later tests on the thread do not see this request.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void A_flex_adjustment_is_stored_with_its_comment()
        {
            // No Answer is set; the test only reads the commands that were sent.
            var connection = new RecordingConnection();

            // Runs as the employee 57, with the company 3 in the SelectedCompany cookie.
            AsUser("setup57capacity", 57, 1030, () =>
            {
                using (var service = new CapacityProfileOnNamedDatabase(connection))
                {
                    // The adjustment is expected as two commands: the procedure first, then the
                    // comment's update.
                    Invoke(service, "ExecuteFlexAdjustUpdate", new Dictionary<string, object> { { "userID", 57 }, { "empID", 9 }, { "flexDate", new DateTime(2026, 12, 1) }, { "newFlexAdjust", 1.5m }, { "flexComment", "Overtime paid out" } });
                }
            }, new HttpCookie("SelectedCompany", "3"));

            // The procedure takes the user, the employee, the date and the new flex as @p0 to @p3.
            Assert.Contains("[dbo].[FlexAdjustUpdate] @UID = @p0, @EmpId = @p1, @Date = @p2, @Flex = @p3", connection.Commands[0].CommandText);
            var comment = connection.Commands[1];
            Assert.Equal("UPDATE dbo.EmpFlexAjust SET FlexAdjustComment = @p0 WHERE EmpId = @p1 AND DayDate = @p2", comment.CommandText);
            // The comment's update carries the comment, the employee 9 and the flex date as @p0,
            // @p1 and @p2.
            Assert.Equal(new object[] { "Overtime paid out", 9, new DateTime(2026, 12, 1) }, Enumerable.Range(0, 3).Select(n => Parameter(comment, "@p" + n)).ToArray());
        }

        [Fact]
        public void A_profile_change_and_a_flex_adjustment_run_as_the_signed_in_employee()
        {
            var connection = new RecordingConnection();

            AsUser("setup57capacity", 57, 1030, () =>
            {
                using (var service = new CapacityProfileOnNamedDatabase(connection))
                {
                    // userID is 12 here, yet both procedures are expected to get 57, the signed-in
                    // employee, as @UID.
                    Invoke(service, "ResCapacityProfileHandling", new Dictionary<string, object> { { "userID", 12 }, { "action", 1 }, { "empID", 9 }, { "validFrom", new DateTime(2026, 12, 1) }, { "newValidFrom", new DateTime(2026, 12, 1) }, { "selectedResource", null } });
                    Invoke(service, "ExecuteFlexAdjustUpdate", new Dictionary<string, object> { { "userID", 12 }, { "empID", 9 }, { "flexDate", new DateTime(2026, 12, 1) }, { "newFlexAdjust", 1.5m }, { "flexComment", "" } });
                }
            }, new HttpCookie("SelectedCompany", "3"));

            // Because Commands[1] is the flex procedure, the profile change must have sent exactly
            // one command before it.
            Assert.Contains("[dbo].[ResCapProfileHandling] @UID = @p0", connection.Commands[0].CommandText);
            Assert.Equal(57, Parameter(connection.Commands[0], "@p0"));
            Assert.Contains("[dbo].[FlexAdjustUpdate] @UID = @p0", connection.Commands[1].CommandText);
            Assert.Equal(57, Parameter(connection.Commands[1], "@p0"));
        }

        [Fact]
        public void The_flex_days_keep_the_resource_of_each_row_of_the_flex_list()
        {
            // A table shaped as the flex list procedure's rows, with columns added by name and
            // type so that they can be mapped to FlexDay.
            var rows = new DataTable();
            foreach (var name in new[] { "CompId", "DayTypeId", "ResId" })
                rows.Columns.Add(name, typeof(int));
            rows.Columns.Add("DayDate", typeof(DateTime));
            rows.Columns.Add("DayTypeName", typeof(string));
            rows.Columns.Add("EmpName", typeof(string));
            foreach (var name in new[] { "HrsNorm", "HrsReg", "flexToday", "Flex", "FlexAjust", "HrsHoli", "HrsIdeal", "HrsBooked" })
                rows.Columns.Add(name, typeof(decimal));
            // CompId 3, DayTypeId 1 and ResId 8 fill the first three columns; the two nulls become
            // DBNull for FlexAjust and HrsHoli.
            rows.Rows.Add(3, 1, 8, new DateTime(2026, 12, 1), "Work day", "Jane Doe", 7.5m, 8m, 0.5m, 0.5m, null, null, 7.5m, 8m);
            // Every command, whatever its text, is answered with this one-row table.
            var connection = new RecordingConnection { Answer = c => rows };

            FlexDay day = null;
            AsUser("setup57capacity", 57, 1030, () =>
            {
                using (var service = new CapacityProfileOnNamedDatabase(connection))
                {
                    // Single fails unless exactly one FlexDay comes back for the one row.
                    day = service.GetFlexDays(8).Single();
                }
            }, new HttpCookie("SelectedCompany", "3"));

            // The bracketed name closes right after List, so this matches the procedure and not
            // EmpCalcFlexList_TF.
            Assert.Contains("[dbo].[EmpCalcFlexList]", connection.Commands[0].CommandText);
            // ResId comes from the row's own ResId column, 8 here, and the name from its EmpName
            // column.
            Assert.Equal(8, day.ResId);
            Assert.Equal("Jane Doe", day.EmpName);
        }
    }
}
