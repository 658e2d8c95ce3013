/*
 * Drives a sequence's activity-and-task change through a ModuleTestHost that loads
 * PersonalExpenseModule together with a plugin registering JobAccessQuery, so the job access check
 * has a handler to resolve. NewHost answers each SELECT by matching the table named in its text,
 * and the rows form one chain: entries 5 and 6 of employee 1 on job 12, task 3 on plan 7 of job
 * 12, job 12 in company 3, and employee and resource access to that company and customer. Only the
 * second entry's sequence differs between the tests, so the one-sequence rule alone decides
 * whether the recorded commands include the two DELETEs or none.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's activity and task change of a sequence (moved from the left-out .21 into the built .26) as
/// PersonalExpenseModule registers it: once the new task is allowed for the entry, the sequence's entries are removed in
/// one transaction; entries of more than one sequence are refused before anything is removed.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryChangeActivityAndTaskTests
{
    /// <summary>The job access query the allowed check resolves last (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// Returns an unfiltered job expression, so whatever the allowed check composes on top of
        /// it is not narrowed by job access.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    /// <summary>
    /// Wrapping the registration in a plugin lets ModuleTestHost take it next to the module.
    /// </summary>
    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    /// <summary>
    /// Entry 5 always has sequence 12; secondSequence sets entry 6's, so 12 gives one sequence and
    /// any other value gives two.
    /// </summary>
    private static ModuleTestHost NewHost(int secondSequence)
    {
        var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new JobAccessQueryPlugin());
        // The matches are substring tests that include the closing quote, so "FROM \"Job\"" does
        // not catch JobPlan and "FROM \"Comp\"" does not catch EmpComp; any other command gets
        // null.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "RecId", "EmpId", "JobId", "TaskId", "SeqNo", "RegDate" },
                new object[] { 5, 1, 12, 2, 12, new DateTime(2026, 3, 2) }, new object[] { 6, 1, 12, 2, secondSequence, new DateTime(2026, 3, 3) })
            : cmd.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "Id", "PlanId", "AllowTimeReg", "TStatus", "IsFromExternal" }, new object[] { 3, 7, true, (short)1, false })
            : cmd.CommandText.Contains("FROM \"JobPlan\"") ? RecordingConnection.Table(new[] { "PlanId", "JobId", "IsActive" }, new object[] { 7, 12, true })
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
        return host;
    }

    [Fact]
    public async Task The_sequence_is_removed_once_the_new_task_is_allowed()
    {
        using var host = NewHost(secondSequence: 12);

        // Both ids share sequence 12 here, so the change passes the one-sequence check and answers
        // true.
        Assert.True(await host.SendAsync<bool>(new TimeEntryChangeActivityAndTaskRequest { Ids = [5, 6], TaskId = 3 }, "POST"));

        // TrimStart lets a DELETE still match when the generated text starts with whitespace.
        var deletes = host.Connection.Commands.Where(c => c.CommandText.TrimStart().StartsWith("DELETE FROM \"TimeReg\"")).ToList();
        Assert.Equal(2, deletes.Count);
        // Each DELETE carries a single parameter, the entry id, and they arrive in the order 5
        // then 6.
        Assert.Equal(new object[] { 5, 6 }, deletes.Select(d => d.Values.Values.Single()));
        // A Transaction on every DELETE shows both ran inside one transaction.
        Assert.All(deletes, d => Assert.NotNull(d.Transaction));
    }

    [Fact]
    public async Task Entries_of_more_than_one_sequence_are_refused_before_anything_is_removed()
    {
        // Sequences 12 and 13 make the pair span two sequences.
        using var host = NewHost(secondSequence: 13);

        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<bool>(new TimeEntryChangeActivityAndTaskRequest { Ids = [5, 6], TaskId = 3 }, "POST"));

        Assert.Equal(MessageEnum.CrossReferencedTimeRegEntryFound, refused.MessageEnum);
        // Matching any DELETE, not only on TimeReg, shows the refusal comes before any removal.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.TrimStart().StartsWith("DELETE"));
    }
}
