/*
 * Runs report 504's data service inside a module test host whose recording connection answers each
 * SQL command by matching its text, so every answer is canned. The shared Answer builder serves
 * the report lookup, the saved parameter row, the parameter map and the DevStatus lookup, and
 * passes every other command to a per-test callback. Each test then checks both the rows the
 * service returns and the commands the connection recorded, so it covers what the service sent to
 * the database as well as what it built from the answers. AccessQueriesPlugin adds the
 * AccessQueries handlers next to ReportModule in each host.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's job plan report (504) as ReportModule registers it: the saved parameters narrow the plan's tasks (plan, job, no
/// closed tasks, no tasks on standby, priority 3 kept), and each row gets the plan's title and status and its calendar
/// days, both ends counted.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class Report504DataServiceTests
{
    /// <summary>The job and resource access queries the report resolves (those modules are not joined here).</summary>
    public class AccessQueries : Service
    {
        /// <summary>
        /// Returns a Job query with no condition, so any WHERE clause in the recorded task command
        /// comes from the report service itself.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
        /// <summary>
        /// Returns a Resource query with no condition, so no resource rows are narrowed at this
        /// step.
        /// </summary>
        public SqlExpression<Resource> Get(ResourceSQLExpressionRequest request) => Db.From<Resource>();
    }

    /// <summary>
    /// Registers AccessQueries in the host, which puts handlers for the two access request types in
    /// place for the duration of each test.
    /// </summary>
    private sealed class AccessQueriesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(AccessQueries));
    }

    [Fact]
    public async Task The_plan_report_narrows_the_tasks_by_its_parameters_and_fills_plan_title_and_days()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule(), new AccessQueriesPlugin());
        // The eleven values follow Answer's column order: plan 9, job 40, resource limit 0,
        // ShowHours and ShowRes on, task notes, mini gantt, done tasks and standby tasks off,
        // ShowLowPriority and HideResDone on.
        host.Connection.Answer = Answer(new object[] { 9, 40, 0, true, true, false, false, false, false, true, true }, cmd =>
        {
            var sql = cmd.CommandText;
            // Plan 9 is active, titled Launch, with status 2 described as Running; these are the
            // sources of the title and status asserted below.
            if (sql.Contains("FROM \"JobPlan\""))
                return RecordingConnection.Table(new[] { "PlanId", "Active", "Title", "PlanStat", "Description" }, new object[] { 9, true, "Launch", 2, "Running" });
            // A single task of plan 9, phase 1, running from 2 to 4 March 2026.
            if (sql.Contains("FROM \"Job\""))
                return RecordingConnection.Table(new[] { "PlanId", "PhsNo", "PhsName", "TaskId", "TName", "TStartDate", "TEndDate", "TStatus" },
                    new object[] { 9, 1, "Design", 31, "Sketch", new DateTime(2026, 3, 2), new DateTime(2026, 3, 4), 1 });
            // Only the plan and task queries carry data in this test; every other command gets
            // null.
            return null;
        });

        // Id 7 matches the saved parameter row that Answer returns.
        var rows = await host.SendAsync<List<Report504DTO>>(new Report504DataRequest { ReportParameterDataId = 7 }, "GET");

        var row = Assert.Single(rows);
        // The expected title joins the plan id, its title and the word Active for the true Active
        // column.
        Assert.Equal("9 - Launch - Active", row.PlanTitleConstructed);
        // The expected status joins status number 2 with its description.
        Assert.Equal("2 - Running", row.PlanStat);
        // Both ends count: 4 March minus 2 March is 2 days, plus 1 gives 3.
        Assert.Equal(3, row.CalDays);
        Assert.Equal((new DateTime(2026, 3, 2), new DateTime(2026, 3, 4)), (row.PStart, row.Pend));
        var tasks = host.Connection.Commands.First(x => x.CommandText.Contains("FROM \"Job\""));
        // Only the text from WHERE onward is checked, so column names in the select list cannot
        // satisfy these assertions.
        var where = tasks.CommandText.Substring(tasks.CommandText.IndexOf("WHERE"));
        // ShowTaskDone is off, so the task command is expected to carry a TStatus exclusion.
        Assert.Contains("\"TStatus\" <> ", where);
        // ShowLowPriority is on, so the task command is expected to have no priority condition.
        Assert.DoesNotContain("\"PriorityID\"", where);
        // The bound values must include plan 9, job 40 and the values 3 and 5 that this test
        // expects the service to bind.
        Assert.Contains(9, tasks.Values.Values);
        Assert.Contains(40, tasks.Values.Values);
        Assert.Contains(3, tasks.Values.Values);
        Assert.Contains(5, tasks.Values.Values);
    }

    [Fact]
    public async Task A_plan_report_without_plan_or_job_and_without_tasks_is_empty_with_the_mini_gantt_shown()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule(), new AccessQueriesPlugin());
        // Plan and job are null, the resource limit is 0 and the mini gantt is on; the callback
        // returns no plan or task data.
        host.Connection.Answer = Answer(new object[] { null, null, 0, true, true, false, true, false, false, true, true }, _ => null);

        var rows = await host.SendAsync<List<Report504DTO>>(new Report504DataRequest { ReportParameterDataId = 7 }, "GET");

        Assert.Empty(rows);
        var tasks = host.Connection.Commands.First(x => x.CommandText.Contains("FROM \"Job\""));
        // Null plan and job parameters must not turn into bound zeros in the task command.
        Assert.DoesNotContain(0, tasks.Values.Values);
    }

    /// <summary>
    /// Report 504's parameters (Num1 ActiveJobPlanId, Num2 ActiveJobId, Num3 ResLimitId, Chk1 ShowHours, Chk2 ShowRes,
    /// Chk3 ShowTaskNote, Chk4 ShowMiniGantt, Chk5 ShowTaskDone, Chk6 ShowTaskStandby, Chk7 ShowLowPriority, Chk8
    /// HideResDone); the plan and its tasks come from data.
    /// </summary>
    private static Func<RecordingCommand, DataTable> Answer(object[] parameters, Func<RecordingCommand, DataTable> data) => cmd =>
    {
        // Each test's callback receives only the commands that none of these checks match.
        var sql = cmd.CommandText;
        if (sql.StartsWith("SELECT \"RepId\""))
            return RecordingConnection.Table(new[] { "RepId" }, new object[] { 504 });
        // The column names and the concatenated values line up by position: fixed id 7, user 1 and
        // report 504, followed by the test's eleven values in Num1 through Chk8 order.
        if (sql.Contains("FROM \"RepParmData\""))
            return RecordingConnection.Table(new[] { "RepParmDataId", "UID", "RepId", "Num1", "Num2", "Num3", "Chk1", "Chk2", "Chk3", "Chk4", "Chk5", "Chk6", "Chk7", "Chk8" },
                new object[] { 7, 1, 504 }.Concat(parameters).ToArray());
        // Each map row pairs a saved column with its parameter name, all under report 504.
        if (sql.Contains("FROM \"RepParm\""))
            return RecordingConnection.Table(new[] { "ParmId", "RepId", "CtlSource", "ParmName" },
                new object[] { 1, 504, "Num1", "ActiveJobPlanId" }, new object[] { 2, 504, "Num2", "ActiveJobId" },
                new object[] { 3, 504, "Num3", "ResLimitId" }, new object[] { 4, 504, "Chk1", "ShowHours" },
                new object[] { 5, 504, "Chk2", "ShowRes" }, new object[] { 6, 504, "Chk3", "ShowTaskNote" },
                new object[] { 7, 504, "Chk4", "ShowMiniGantt" }, new object[] { 8, 504, "Chk5", "ShowTaskDone" },
                new object[] { 9, 504, "Chk6", "ShowTaskStandby" }, new object[] { 10, 504, "Chk7", "ShowLowPriority" },
                new object[] { 11, 504, "Chk8", "HideResDone" });
        // Any command that mentions DevStatus gets the report's id and display name.
        if (sql.Contains("DevStatus"))
            return RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 504, "Job plan" });
        return data(cmd);
    };
}
