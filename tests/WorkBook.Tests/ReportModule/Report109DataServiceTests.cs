/*
 * Runs report 109 end to end through a test host that holds ReportModule and a plugin serving an
 * unfiltered job access query. A callback answers every database command the report issues with a
 * canned table chosen by the command text, so the saved parameters, accessible employees, report
 * lines, listed jobs and time entries are all fixed here. The test then checks the one line that
 * survives, the date sent to the time-entry procedure and the week number written back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's weekly time report (report 109) as ReportModule registers it: the lines of the accessible employees in the
/// week of the saved date, kept where the job view lists the job, with the hours of the week's time entries; lines
/// without hours are dropped, and the week's end is saved back.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report109DataServiceTests
{
    /// <summary>The job access query the report resolves (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// An unfiltered expression, so the access check lets every job through and only the job
        /// view decides which lines stay.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    [Fact]
    public async Task The_weekly_time_report_keeps_the_week_s_lines_of_listed_jobs_that_have_hours()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule(), new JobAccessQueryPlugin());
        // Each command is tested against these conditions in order, and the first one that matches
        // supplies the table.
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.StartsWith("SELECT \"RepId\""))
                return RecordingConnection.Table(new[] { "RepId" }, new object[] { 109 });
            // Saved parameter row 7: Date1 is the week date of 3 March 2024, Num1 the scope and
            // Num2 the scope id.
            if (sql.Contains("FROM \"RepParmData\""))
                return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "LCID", "Date1", "Num1", "Num2" },
                    new object[] { 7, 1, 109, 1033, new DateTime(2024, 3, 3), 1, 0 });
            if (sql.Contains("FROM \"RepParm\""))
                return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                    new object[] { 1, 109, "Date1", "WeekDate" }, new object[] { 2, 109, "Num1", "Scope" },
                    new object[] { 3, 109, "Num2", "ScopeId" }, new object[] { 4, 109, "Date2", "DatEnd" },
                    new object[] { 5, 109, "Num3", "WeekNum" });
            if (sql.Contains("DevStatus"))
                return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 109, "Weekly time" });
            if (sql.StartsWith("SELECT \"Ress\".\"RessId\"") || sql.StartsWith("SELECT \"RessId\""))
                return RecordingConnection.Table(new[] { "RessId" }, new object[] { 1 }, new object[] { 2 });
            // Of these four candidate lines, the one dated 20 February lies outside the week, job
            // 11 is absent from the job view and activity 6 has no time entry, so only employee 1,
            // job 10, activity 5 should remain.
            if (sql.Contains("FROM \"Report109DTO\""))
                return RecordingConnection.Table(new[] { "EmpId", "JobId", "AId", "RegistrationDate" },
                    new object[] { 1, 10, 5, new DateTime(2024, 3, 4) }, new object[] { 2, 11, 5, new DateTime(2024, 3, 5) },
                    new object[] { 1, 10, 6, new DateTime(2024, 3, 6) }, new object[] { 1, 10, 5, new DateTime(2024, 2, 20) });
            // The job view lists job 10 only.
            if (sql == "spGetJobVisualizationViews")
                return RecordingConnection.Table(new[] { "JobID", "JobNavn" }, new object[] { 10, "Alpha" });
            if (sql == "spGetTimeEntryVisualizationReport109")
                return RecordingConnection.Table(new[] { "EmployeeId", "JobId", "ActivityId", "Hours", "Description" },
                    new object[] { 1, 10, 5, 7.5m, "Work" });
            return null;
        };

        var rows = await host.SendAsync<List<Report109DTO>>(new Report109DataRequest { ReportParameterDataId = 7 }, "GET");

        var row = Assert.Single(rows);
        Assert.Equal((1, 10, 5, 7.5m, "Work"), (row.EmpId, row.JobId, row.AId, row.Hours.Value, row.Description));
        var timeEntries = host.Connection.Commands.Single(x => x.CommandText == "spGetTimeEntryVisualizationReport109");
        // The week date reaches the procedure as text, so the assertion looks for its string form
        // among the parameter values.
        Assert.Contains("2024-03-03", timeEntries.Values.Values);
        // The report saves back to the parameter row, and that update must carry Num3, the WeekNum
        // field, whose text is 9.
        Assert.Contains(host.Connection.Commands, x => x.CommandText.StartsWith("UPDATE \"RepParmData\"")
            && x.Values.TryGetValue("Num3", out var week) && week?.ToString() == "9");
    }
}
