/*
 * Sends one task change for entry 5 through a host that loads PersonalExpenseModule and
 * JobsStandIn, and registers a RecordingSink as the notification sink factory. The connection
 * answers each SELECT from canned tables that place entry 5 (sequence 12, 2.5 hours) on job 12 and
 * new task 3 on plan 7 of that job, with the company and access rows its checks read. JobsStandIn
 * answers the jobs and tasks requests the patch sends out, so the patch's checks pass without the
 * jobs module. The test then looks only at side effects: the single UPDATE on TimeReg and the
 * channels caught by the sink.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's task change (moved from the left-out .21) and the obsolete time entry update it resolves
/// (TimeEntryService.Update), as PersonalExpenseModule registers them: the update goes through the built time entry patch,
/// so the entry's row is written with the new task once the patch's checks pass.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryChangeTaskAndUpdateTests
{
    /// <summary>What the jobs and tasks modules answer the patch (not joined here): every job is accessible, task 3 is on job
    /// 12, key figures are told.</summary>
    public class JobsStandIn : Service
    {
        /// <summary>
        /// An unfiltered job expression, so every job counts as accessible to the patch.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();

        /// <summary>
        /// Maps task 3 to job 12, the job entry 5 is already on, so the new task stays within the
        /// entry's job.
        /// </summary>
        public GetJobIdsForTasksResponse Any(GetJobIdsForTasksRequest request) => new(new Dictionary<int, int> { [3] = 12 });

        /// <summary>
        /// An empty handler, so the key figures notification after the write finds a receiver and
        /// does nothing.
        /// </summary>
        public void Any(JobKeyFiguresNotificationRequest request) { }
    }

    private sealed class JobsStandInPlugin : IPlugin
    {
        /// <summary>
        /// Registered through a plugin so ModuleTestHost can take it next to the module.
        /// </summary>
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobsStandIn));
    }

    [Fact]
    public async Task A_task_change_writes_the_new_task_through_the_time_entry_patch()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new JobsStandInPlugin());
        // One instance is both factory and sink, so every notification lands in the same Channels
        // list the test reads.
        var sink = new RecordingSink();
        host.Container.Register<INotificationSinkFactory>(sink);
        // Emp and Ress both answer id 1 as active; "FROM \"Job\"" includes the closing quote, so
        // it does not catch JobPlan, which is matched first anyway.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "RecId", "EmpId", "JobId", "TaskId", "SeqNo", "RegDate", "RegHrs", "RegDescr" },
                new object[] { 5, 1, 12, 2, 12, new DateTime(2026, 3, 2), 2.5m, "Design" })
            : cmd.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "Id", "PlanId", "AllowTimeReg", "TStatus", "IsFromExternal" }, new object[] { 3, 7, true, (short)1, false })
            : cmd.CommandText.Contains("FROM \"JobPlan\"") ? RecordingConnection.Table(new[] { "PlanId", "JobId", "IsActive" }, new object[] { 7, 12, true })
            : cmd.CommandText.Contains("FROM \"Emp\"") ? RecordingConnection.Table(new[] { "Id", "Active" }, new object[] { 1, true })
            : cmd.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "Id", "Active" }, new object[] { 1, true })
            : cmd.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Id", "StatusId", "TemplateJob", "TimeEntryAllowed", "JournalNumber", "CompanyId", "EndDate", "ProjectId" }, new object[] { 12, 1, false, 1, 0, 3, DateTime.Today.AddDays(30), 20 })
            : cmd.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id", "Name", "TimeregAllowEditAfterXDays" }, new object[] { 3, "North", 0 })
            : cmd.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id", "AllowTime", "AllowJobAccess", "CompanyId", "EmployeeId" }, new object[] { 5, true, true, 3, 1 })
            : cmd.CommandText.Contains("FROM \"FinPeriod\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : cmd.CommandText.Contains("FROM \"RessProjekter\"") ? RecordingConnection.Table(new[] { "Id", "ResourceId" }, new object[] { 20, 30 })
            : cmd.CommandText.Contains("FROM \"Cust\"") ? RecordingConnection.Table(new[] { "Id", "TypeId" }, new object[] { 30, 1 })
            : cmd.CommandText.Contains("FROM \"resaccess\"") ? RecordingConnection.Table(new[] { "Id", "AccessLevel", "CustomerId", "ResourceId" }, new object[] { 9, true, 30, 1 })
            : cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : null;

        // The returned TimeRegDTO is not inspected; the test checks only what reached the
        // connection and the sink.
        await host.SendAsync<TimeRegDTO>(new TimeEntryChangeTaskRequest { Id = 5, TaskId = 3 }, "POST");

        // Exactly one UPDATE on TimeReg: the patch writes the row once.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.TrimStart().StartsWith("UPDATE \"TimeReg\""));
        Assert.Contains("\"TaskId\"", update.CommandText);
        // The new task id 3 is among the UPDATE's parameter values.
        Assert.Contains(3, update.Values.Values);
        // The hours column does not appear, so the write carries the task without rewriting the
        // unchanged 2.5 hours.
        Assert.DoesNotContain("\"RegHrs\"", update.CommandText);
        // TimeEntryUpdated shows the service notified users after the write.
        Assert.Contains("TimeEntryUpdated", sink.Channels);
    }

    /// <summary>Keeps the channels the service notifies.</summary>
    private sealed class RecordingSink : INotificationSinkFactory, INotificationSink
    {
        /// <summary>
        /// Channel names in the order they were ingested; duplicates are kept.
        /// </summary>
        public List<string> Channels { get; } = new();
        /// <summary>
        /// Ignores the connector and hands back this instance, so all sinks share one list.
        /// </summary>
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Keeps only the channel; recipients, payload and sender are dropped.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) =>
            Channels.Add(channel);
    }
}
