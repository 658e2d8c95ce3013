using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's time entry report (192) as ReportModule registers it, with the time entry access check of PersonalExpenseModule:
/// the employee's entries of the period and job are read, each row's share is taken of all the employee's hours of the
/// period, the task is shown as "number) name", the activity text in the report's language when it has one, and the
/// client type as "id - description".
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report192DataServiceTests
{
    /// <summary>The client types the report looks up (the core module is not joined here).</summary>
    public class ClientTypes : Service
    {
        public List<wbEnum> Get(WBEnumRequest request) => new() { new wbEnum { Value = 2, Description = "Key account" } };
    }

    private sealed class ClientTypesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(ClientTypes));
    }

    [Fact]
    public async Task The_report_reads_the_employees_entries_of_the_job_and_shares_them_of_all_the_periods_hours()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule(), new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new ClientTypesPlugin());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 192 });
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "Date1", "Date2", "Num1", "Num2", "Num3" },
                    new object[] { 7, 1, 192, 1030, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), 1, null, 40 });
            if (sql.Contains("FROM \"RepParm\""))
                return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                    new object[] { 2, 192, "Date1", "StartDate" },
                    new object[] { 3, 192, "Date2", "EndDate" }, new object[] { 4, 192, "Num1", "EmployeeId" },
                    new object[] { 5, 192, "Num2", "ClientId" }, new object[] { 6, 192, "Num3", "JobId" });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 192, "Time entries" });
            if (sql.Contains("FROM \"TimeReg\"") && sql.Contains("SUM("))
                return RecordingConnection.Table(new[] { "Sum" }, new object[] { 8m });
            if (sql.Contains("FROM \"TimeReg\""))
                return RecordingConnection.Table(new[] { "EmpId", "EmpName", "CustTypeId", "CustName", "JobId", "Jobname", "TaskNumber", "TaskName", "RegDate", "RegHrs", "AId", "LanguageText", "ActivityText" },
                    new object[] { 1, "Ann", (short)2, "North", 40, "Site", 4, "Draft", new DateTime(2026, 3, 2), 3m, 10, "Tegning", "Drawing" },
                    new object[] { 1, "Ann", (short)2, "North", 40, "Site", null, null, new DateTime(2026, 3, 3), 1m, 11, null, "Meeting" });
            return null;
        };

        var rows = await host.SendAsync<List<Report192DTO>>(new Report192DataRequest { ReportParameterDataId = 7 }, "GET");

        Assert.Equal(new decimal?[] { 0.375m, 0.125m }, rows.Select(x => x.HrsPart));
        Assert.All(rows, x => Assert.Equal((8m, "2 - Key account"), (x.TotHrs, x.CustType)));
        Assert.Equal(new[] { "4) Draft", null }, rows.Select(x => x.TaskTxt));
        Assert.Equal(new[] { "Tegning", "Meeting" }, rows.Select(x => x.ATxt));
        var entries = host.Connection.Commands.First(x => x.CommandText.Contains("FROM \"TimeReg\"") && !x.CommandText.Contains("SUM("));
        Assert.Contains(40, entries.Values.Values);
        Assert.Contains(1030, entries.Values.Values);
        Assert.Contains(new DateTime(2026, 3, 31), entries.Values.Values);
    }
}
