/*
 * Runs report 263 through a test host holding ReportModule and a plugin that answers the scope
 * name, the resource query and the accrued holiday update. A callback gives each database command
 * a canned table chosen by its text. The first test checks that the employee's holiday is
 * refreshed and that balances, used days and flex combine into the row's totals. The second test
 * maps one EmployeeHolidays row through OrmLite on a recording connection to check its column
 * mapping both ways.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's holiday report (263) as ReportModule registers it, on 035's logic and 072's holiday queries: the employee's
/// accrued holiday is refreshed first, then the period holding the inventory date gives the balances, the days used in
/// that period (Danish holiday act) and the flex up to the date are added, and the total left is what was earned less
/// what was used.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report263DataServiceTests
{
    /// <summary>
    /// Collects the employee id lists sent to the accrued holiday update. It is static because the
    /// host creates the service itself, so the test reads the list afterwards.
    /// </summary>
    public static readonly List<List<int>> Refreshed = new();

    /// <summary>The scope name, the resource query and the accrued holiday update the report resolves (the core and
    /// resources modules are not joined here).</summary>
    public class Resolved : Service
    {
        public wbEnum Get(WBEnumSingleRequest request) => new() { Value = request.Value, Description = "Employee" };
        /// <summary>
        /// Unfiltered, so every resource is in scope.
        /// </summary>
        public SqlExpression<Resource> Get(ResourceSQLExpressionRequest request) => Db.From<Resource>();

        public GenericBoolResponse Post(EmployeesConcurrentlyAccruedHolidayUpdateRequest request)
        {
            Refreshed.Add(request.EmployeeIds);
            return new GenericBoolResponse { Value = true, Success = true };
        }
    }

    private sealed class ResolvedPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(Resolved));
    }

    [Fact]
    public async Task The_report_adds_the_periods_used_days_and_the_flex_to_the_balances_of_the_period_at_the_date()
    {
        // Cleared first, since the list is static and would otherwise keep ids from an earlier
        // run.
        Refreshed.Clear();
        using var host = new ModuleTestHost(new Report.Module.ReportModule(), new ResolvedPlugin());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 263 });
            // Scope 5 with scope id 1, old employees shown, holiday-act periods on, and an
            // inventory date of 15 March 2026.
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "Num1", "Num2", "Chk1", "Chk2", "Date1", "Txt1" },
                    new object[] { 7, 1, 263, 1030, 5, 1, true, true, new DateTime(2026, 3, 15), "" });
            if (sql.Contains("FROM \"RepParm\""))
                return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                    new object[] { 1, 263, "Num1", "Scope" }, new object[] { 2, 263, "Num2", "ScopeId" },
                    new object[] { 3, 263, "Chk1", "ShowOldEmp" }, new object[] { 4, 263, "Chk2", "DanishHolidayActPeriod" },
                    new object[] { 5, 263, "Date1", "InventoryDate" },
                    new object[] { 7, 263, "Txt1", "Txt1" });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 263, "Holiday" });
            // One period, id 30, running from 1 September 2025 to 31 December 2026 and so holding
            // the inventory date. Its transferred 2, earned 10 and extra 5 days give the expected
            // total of 17.
            if (sql.Contains("FROM \"EmpHoliPeriod\""))
                return RecordingConnection.Table(new[] { "ResId", "EmpName", "HoliDayTransferred", "HoliDayEarn", "HoliDayExtra", "HoliDayCorrContract", "HoliDayPayDeducted", "EmployeeHolidayPeriodId", "EmployeeHolidayStartDate", "EmployeeHolidayEndDate" },
                    new object[] { 1, "Ann", 2m, 10m, 5m, null, 1m, 30, new DateTime(2025, 9, 1), new DateTime(2026, 12, 31) });
            // Two days belong to period 30 and one to period 31. Only period 30's days count,
            // giving 2 used days, and the test expects 1 extra used and 3 in all.
            if (sql.Contains("FROM \"EmpHolidays\""))
                return RecordingConnection.Table(new[] { "EmpId", "EmployeeHolidayPeriodId", "DayDate", "HoliDays", "PayedHoliDays" },
                    new object[] { 1, 30, new DateTime(2026, 2, 2), 1m, 0m }, new object[] { 1, 30, new DateTime(2026, 2, 3), 1m, 1m },
                    new object[] { 1, 31, new DateTime(2026, 2, 4), 1m, 0m });
            // The flex adds FlexToday and FlexAjust over these rows: 1.5 - 0.5 - 0.25 = 0.75.
            if (sql.Contains("FROM \"CapViewFlex\""))
                return RecordingConnection.Table(new[] { "ResId", "DayDate", "FlexToday", "FlexAjust" },
                    new object[] { 1, new DateTime(2026, 3, 2), 1.5m, 0m }, new object[] { 1, new DateTime(2026, 3, 3), -0.5m, -0.25m });
            if (sql.Contains("FROM \"Ress\""))
                return RecordingConnection.Table(new[] { "RessId" }, new object[] { 1 });
            if (sql.Contains("FROM \"Emp\""))
                return RecordingConnection.Table(new[] { "EmpId", "EmpName" }, new object[] { 1, "Ann" });
            return null;
        };

        var rows = await host.SendAsync<List<Report263DTO>>(new Report263DataRequest { ReportParameterDataId = 7 }, "GET");

        // The refresh runs once, for employee 1 alone.
        Assert.Equal(new List<int> { 1 }, Assert.Single(Refreshed));
        var row = Assert.Single(rows);
        Assert.Equal((17m, 3m, 2m, 1m, 0.75m), (row.HoliDayTotal, row.HoliDayTotalUsed, row.HoliDayUsed, row.HoliDayExtraUsed, row.flex));
        Assert.Equal(15m, row.HoliDayTotalLeft);
        var details = host.Connection.Commands.Single(x => x.CommandText.Contains("FROM \"EmpHoliPeriod\""));
        // The period query is filtered by the inventory date.
        Assert.Contains(new DateTime(2026, 3, 15), details.Values.Values);
    }

    [Fact]
    public void An_employee_holiday_day_reads_and_writes_its_holiday_hours_apart_from_its_basic_hours()
    {
        // This mapping test needs no host. OrmLite is opened with the SQL Server dialect, and
        // ConnectionFilter hands it the recording connection, so its select and insert are
        // recorded.
        var db = new RecordingConnection();
        using var orm = new OrmLiteConnectionFactory("Data Source=recording", SqlServer2016Dialect.Provider, false)
            { AutoDisposeConnection = false, ConnectionFilter = _ => db }.OpenDbConnection();
        // Every command gets the same single row, with 7.5 basic and 3 holiday hours in their
        // table columns.
        db.Answer = _ => RecordingConnection.Table(new[] { "EmpId", "DayDate", "HrsNorm", "HrsHoli" }, new object[] { 1, new DateTime(2026, 2, 2), 7.5m, 3m });

        var day = orm.Select<EmployeeHolidays>().Single();
        // Inserting the row just read records the column names it is written under.
        orm.Insert(day);

        Assert.Equal((7.5m, 3m), (day.BasicHours, day.HolidayHours));
        var insert = db.Commands.Last();
        // The last recorded command is the insert, and its values must land back in HrsNorm and
        // HrsHoli.
        Assert.Equal((7.5m, 3m), (insert.Values["HrsNorm"], insert.Values["HrsHoli"]));
    }
}
