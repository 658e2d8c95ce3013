/*
 * Runs report 123 through a test host holding only ReportModule, with a callback that answers each
 * database command from its text. The saved month form, the employees' active flags and the rows
 * of GetReport123 are fixed here. The test checks what the procedure call receives and how a
 * department summary row is turned into a ratio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's capacity report (report 123) as ReportModule registers it: the period of the saved month form, the employed
/// employees of the scope sent to GetReport123, and the department summary rows turned into ratios of capacity.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report123DataServiceTests
{
    [Fact]
    public async Task The_capacity_report_sends_the_month_period_and_employed_employees_and_sums_departments_as_ratios()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 123 });
            // The period runs from February 2024 (Num1, Num2) to March 2024 (Num3, Num4), with
            // InputType 0.
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "Num1", "Num2", "Num3", "Num4", "Num5" },
                    new object[] { 7, 1, 123, 1033, 2024, 2, 2024, 3, 0 });
            if (sql.Contains("FROM \"RepParm\""))
                return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                    new object[] { 1, 123, "Num1", "FromYear" }, new object[] { 2, 123, "Num2", "FromMonth" },
                    new object[] { 3, 123, "Num3", "ToYear" }, new object[] { 4, 123, "Num4", "ToMonth" },
                    new object[] { 5, 123, "Num5", "InputType" });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 123, "Capacity" });
            // Employee 1 is active and employee 2 is not, so only 1 should reach the procedure.
            if (sql.Contains("FROM \"Emp\""))
                return RecordingConnection.Table(new[] { "EmployeeId", "Active" }, new object[] { 1, true }, new object[] { 2, false });
            // The second row, with the negative id -4 for department 4, is the summary: 320
            // entered hours against a capacity of 400.
            if (sql.StartsWith("EXEC [dbo].[GetReport123]"))
                return RecordingConnection.Table(new[] { "EmpId", "DepartmentId", "CompId", "EmpName", "EmpDepartment", "EnteredHrs", "PCalc", "DepCapacity" },
                    new object[] { 1, 4, 1, "Ann", "Sales", 320m, 400m, 0m },
                    new object[] { -4, 4, 1, "", "Sales", 320m, null, 400m });
            return null;
        };

        var rows = await host.SendAsync<List<Report123DTO>>(new Report123DataRequest { ReportParameterDataId = 7, ScopeSearch = 2 }, "GET");

        var exec = host.Connection.Commands.Single(x => x.CommandText.StartsWith("EXEC [dbo].[GetReport123]"));
        // The period starts on the first day of the from month, and the employee ids travel as one
        // text.
        Assert.Equal((new DateTime(2024, 2, 1), "1"), ((DateTime)exec.Values["Start"], exec.Values["EmployeeIds"]));
        var summary = rows.Single(x => x.EmpId == -4);
        // The summary takes its name from the department, and its BasicHrs becomes 320 / 400 =
        // 0.8.
        Assert.Equal(("Sales", 0.8m, 400m), (summary.EmpName, summary.BasicHrs.Value, summary.DepCapacity.Value));
    }
}
