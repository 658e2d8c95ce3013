/*
 * Runs report 151 through a test host holding only ReportModule, answering each database command
 * from its text with canned parameters, settings, time entries and an employee name. The saved
 * period runs from 2 March to 10 April 2026 with GroupLevel 2. The test checks both the summed row
 * and the dates the time-entry query is sent.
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
/// 045's hours per day report (151) as ReportModule registers it: the period is capped at the start date's month end,
/// the time entries of the period are read, each entry's hours go to its day column, and one summed row per group
/// (here the employee) is returned with the employee's name.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report151DataServiceTests
{
    [Fact]
    public async Task The_entries_of_the_period_are_summed_per_employee_into_their_day_columns()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 151 });
            // Language 1030 and output currency 1 are also saved, and Num1 (GroupLevel) is 2,
            // which in this test makes one row per employee.
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "OutputCurrencyID", "Date1", "Date2", "Num1", "Num2", "Num3", "Num4" },
                    new object[] { 7, 1, 151, 1030, 1, new DateTime(2026, 3, 2), new DateTime(2026, 4, 10), 2, 0, 0, 0 });
            if (sql.Contains("FROM \"RepParm\""))
                return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                    new object[] { 3, 151, "Chk1", "AllDays" }, new object[] { 4, 151, "Chk2", "GroupByCustemer" },
                    new object[] { 5, 151, "Date1", "Start" }, new object[] { 6, 151, "Date2", "End" },
                    new object[] { 7, 151, "Num1", "GroupLevel" }, new object[] { 8, 151, "Num2", "DetailLevel" },
                    new object[] { 9, 151, "Num3", "CustTypeId" }, new object[] { 10, 151, "Num4", "CompDep" },
                    new object[] { 11, 151, "Chk3", "InclEmpWithNoHours" }, new object[] { 12, 151, "Chk4", "OnlyEmpBelowBasicTime" },
                    new object[] { 13, 151, "FormRecordSet1", "FormJobRS" }, new object[] { 14, 151, "Txt1", "WeekendDays" },
                    new object[] { 15, 151, "Date3", "StartReal" }, new object[] { 16, 151, "Date4", "EndReal" });
            // The build number and the system variable are answered so these lookups return a row;
            // no assertion depends on their values.
            if (sql.Contains("FROM \"wbversion\""))
                return RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 });
            if (sql.Contains("FROM \"SysVariabler\""))
                return RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 151, "Hours per day" });
            // Employee 5 has two entries on different jobs: 3 hours on 2 March and 2 hours on 3
            // March. They fall in day columns D02 and D03 and sum to 5.
            if (sql.Contains("FROM TimeReg tr"))
                return RecordingConnection.Table(new[] { "EmpId", "JobId", "Htotal", "TimeRegistrationDate" },
                    new object[] { 5, 40, 3m, new DateTime(2026, 3, 2) }, new object[] { 5, 41, 2m, new DateTime(2026, 3, 3) });
            // The name lookup is read as pairs, Item1 the employee id and Item2 the name, and the
            // name becomes HeadTxt.
            if (sql.Contains("FROM \"Emp\""))
                return RecordingConnection.Table(new[] { "Item1", "Item2" }, new object[] { 5, "Ann" });
            return null;
        };

        var rows = await host.SendAsync<List<Report151DTO>>(new Report151DataRequest { ReportParameterDataId = 7 }, "GET");

        var row = Assert.Single(rows);
        // The two jobs merge into a single row because the grouping is by employee, not by job.
        Assert.Equal((5, "Ann", 5m, 3m, 2m), (row.HeadID, row.HeadTxt, row.Htotal, row.D02, row.D03));
        var entries = Assert.Single(host.Connection.Commands, x => x.CommandText.Contains("FROM TimeReg tr"));
        // The start date is passed through unchanged.
        Assert.Equal(new DateTime(2026, 3, 2), entries.Values["StartDate"]);
        Assert.Equal(new DateTime(2026, 4, 1), entries.Values["EndDate"]);   // capped at 31 March, read up to the next day
    }
}
