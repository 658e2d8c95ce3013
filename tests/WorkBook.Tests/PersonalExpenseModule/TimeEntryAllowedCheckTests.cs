/*
 * Checks whether time may be entered on a job, through the service host with a recording
 * connection that answers each table read with one canned row. NewHost builds the shared scene,
 * and each test changes one input (job status, finance period or a missing job) and asserts the
 * message the check throws or returns. The automatic approval test instead sets a role and a
 * system variable, and several tests assert that only SELECT commands ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's allowed-check handlers (written from their callers over TimeEntryService.27's check, now built) and
/// the automatic approval handler (over 026's logic), as PersonalExpenseModule registers TimeEntryService.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryAllowedCheckTests
{
    /// <summary>The job access query the check resolves last (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// Returns an unfiltered job query, so the access step keeps every job and never decides a
        /// test's outcome.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        /// <summary>
        /// Registering this service lets the check's JobSqlExpressionRequest resolve in-process
        /// without the jobs module.
        /// </summary>
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    /// <summary>Employee 1 on job 12 (company 3, customer 30 of type 1, the employee with access everywhere); the job's
    /// status and whether a finance period allows time registration are given.</summary>
    private static ModuleTestHost NewHost(int jobStatus, bool periodOpen)
    {
        var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new JobAccessQueryPlugin());
        // Each command gets the row of the first table in this chain whose quoted name appears
        // after FROM, and null (no rows) otherwise. The closing quote is part of each match, so
        // "Ress" does not catch "RessProjekter". The finance-period read returns 1 when open and 0
        // when closed.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "Id", "Active" }, new object[] { 1, true })
            : cmd.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Id", "StatusId", "TemplateJob", "TimeEntryAllowed", "JournalNumber", "CompanyId", "EndDate", "ProjectId" }, new object[] { 12, jobStatus, false, 1, 0, 3, DateTime.Today.AddDays(30), 20 })
            : cmd.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id", "Name", "TimeregAllowEditAfterXDays" }, new object[] { 3, "North", 0 })
            : cmd.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id", "AllowTime", "AllowJobAccess", "CompanyId", "EmployeeId" }, new object[] { 5, true, true, 3, 1 })
            : cmd.CommandText.Contains("FROM \"FinPeriod\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { periodOpen ? 1 : 0 })
            : cmd.CommandText.Contains("FROM \"RessProjekter\"") ? RecordingConnection.Table(new[] { "Id", "ResourceId" }, new object[] { 20, 30 })
            : cmd.CommandText.Contains("FROM \"Cust\"") ? RecordingConnection.Table(new[] { "Id", "TypeId" }, new object[] { 30, 1 })
            : cmd.CommandText.Contains("FROM \"resaccess\"") ? RecordingConnection.Table(new[] { "Id", "AccessLevel", "CustomerId", "ResourceId" }, new object[] { 9, true, 30, 1 })
            : cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : null;
        return host;
    }

    [Fact]
    public async Task The_check_the_writers_resolve_refuses_an_invoiced_job_with_its_message()
    {
        // Status 4 is the case the check answers with msgjob_invoiced; the period is open, so the
        // job status alone refuses.
        using var host = NewHost(jobStatus: 4, periodOpen: true);

        // The visualization request throws its refusal, whereas the details request below returns
        // it as a value.
        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() => host.SendAsync<TimeEntryAllowedDetailsVisualization>(
            new TimeEntryAllowedCheckVisualizationRequest { JobId = 12, Date = new DateTime(2026, 3, 2) }, "GET"));

        Assert.Equal(MessageEnum.msgjob_invoiced, refused.MessageEnum);
        // No employee given: the current user's (session user 1) resource is the one checked.
        Assert.Contains(1, Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"Ress\"")).Values.Values);
        // Every command is a SELECT: the check reads and writes nothing.
        Assert.All(host.Connection.Commands, c => Assert.StartsWith("SELECT", c.CommandText.TrimStart()));
    }

    [Fact]
    public async Task The_details_answer_a_closed_finance_period_unless_the_accounting_period_check_is_skipped()
    {
        using var host = NewHost(jobStatus: 1, periodOpen: false);

        // With the period closed, the details request returns the refusal instead of throwing: the
        // locked message, type 3 and the job it concerns.
        var locked = await host.SendAsync<TimeEntryAllowedDetailsVisualization>(
            new TimeEntryAllowedCheckDetailsRequest { EmployeeId = 1, JobId = 12, Date = new DateTime(2026, 3, 2) }, "GET");
        Assert.Equal(MessageEnum.timereg_financial_1_locked, locked.MessageId);
        Assert.Equal(3, locked.Type);
        Assert.Equal(12, locked.Element.JobId);

        // Setting SkipAccountingPeriodCheck on the same request lets every other rule pass too, so
        // the answer is null, meaning nothing refuses.
        var skipped = await host.SendAsync<TimeEntryAllowedDetailsVisualization>(
            new TimeEntryAllowedCheckDetailsRequest { EmployeeId = 1, JobId = 12, Date = new DateTime(2026, 3, 2), SkipAccountingPeriodCheck = true }, "GET");
        Assert.Null(skipped);
    }

    /// <summary>
    /// Two cases: a job id that is not found, and a task id with no job; each must come back as its
    /// own not-found message.
    /// </summary>
    [Theory]
    [InlineData(99, null, MessageEnum.msgjob_not_exists)]      // a job that does not exist
    [InlineData(null, 77, MessageEnum.msgtask_not_found)]      // only a task, which does not exist
    public async Task The_details_answer_a_job_or_task_that_is_not_found_with_its_message(int? jobId, int? taskId, MessageEnum message)
    {
        using var host = NewHost(jobStatus: 1, periodOpen: true);
        // The old answer is kept in a local before it is replaced, because a lambda that read
        // host.Connection.Answer would call itself.
        var answer = host.Connection.Answer;
        // Job reads now return no rows while every other table is answered as before.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"Job\"") ? null : answer(cmd);

        var refused = await host.SendAsync<TimeEntryAllowedDetailsVisualization>(
            new TimeEntryAllowedCheckDetailsRequest { EmployeeId = 1, JobId = jobId, TaskId = taskId, Date = new DateTime(2026, 3, 2) }, "GET");

        Assert.Equal(message, refused.MessageId);
    }

    [Fact]
    public async Task The_agents_automatic_approval_runs_when_the_system_variable_enables_it()
    {
        // Only the version and system-variable reads are answered; every other read, including the
        // approval-role read, returns no rows.
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Session.Roles = new List<string> { "Agent" };
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : cmd.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" })
            : null;

        // DelayMinutes 10 is passed through; the handler returns true with the variable value "1".
        var ran = await host.SendAsync<bool>(new ApproveTimeEntriesAutomaticInternalRequest { DelayMinutes = 10 }, "POST");

        Assert.True(ran);
        // The run looked for the companies whose approval roles allow it; with none, nothing is approved or written.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("SELECT \"CompId\"") && c.CommandText.Contains("FROM \"ApprovalRole\""));
        Assert.All(host.Connection.Commands, c => Assert.StartsWith("SELECT", c.CommandText.TrimStart()));
    }
}
