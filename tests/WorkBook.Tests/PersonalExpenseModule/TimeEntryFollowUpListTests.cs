/*
 * Drives the time entry follow-up requests through a module host whose recording connection picks
 * an answer for each SQL command by matching text fragments, then inspects the recorded commands
 * and their bound values. Host builds the shared setup, and its string argument controls whether
 * the own-draft read is appended. Tests that need other rows replace Answer with their own chain.
 * Each test checks both the result and which commands ran, so a refusal is proven by the absence
 * of any TimeRegApprover command.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryFollowUpService as PersonalExpenseModule registers it: the approver list (026's
/// GetTimeEntryListLogic over 023's TimeRegistrationRepository) reads the entries under approval with an open approver
/// row of the approver, among the resources the user may approve, and appends the own drafts when system variable 1162
/// asks for them; the week list falls back to the user; an approved entry cannot be approved again; a rejection runs
/// the reject procedure for the entries found, and a week rejection needs its text; adding approvers (the handler written for the approval's in-process
/// request) runs 026's approver update.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryFollowUpListTests
{
    /// <summary>
    /// Builds a host whose answer function picks a table by the FROM clause of each command. The
    /// includeOwnDrafts string becomes the Vaerdi of every SysVariabler row, so "1" turns the
    /// appended own-draft read on and "0" leaves it off.
    /// </summary>
    private static ModuleTestHost Host(string includeOwnDrafts)
    {
        var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // A TimeReg query containing LEFT JOIN gets record 41 and any other TimeReg query gets
        // record 40, so the returned ids show which of the two reads produced a row. Commands
        // matching no clause get null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", includeOwnDrafts })
            : c.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "TimeRecId", "ResourceId", "ApprovalStatus" }, new object[] { c.CommandText.Contains("LEFT JOIN") ? 41 : 40, 7, 20 })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "EmpId" }, new object[] { 7 })
            : null;
        return host;
    }

    [Fact]
    public async Task The_approver_list_reads_entries_under_approval_of_accessible_resources_for_the_approver()
    {
        using var host = Host("0");

        var rows = await host.SendAsync<List<TimeEntryApproverDTO>>(new TimeEntryApproverRequest { ResourceId = 7 }, "GET");

        // With own drafts off, only the approver read runs, so exactly one row, id 40, comes back.
        Assert.Equal(40, Assert.Single(rows).Id);
        // Assert.Single also proves that the TimeReg table is read only once when the system
        // variable is 0.
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"TimeReg\""));
        Assert.Contains("INNER JOIN \"TimeRegApprover\"", query.CommandText);
        // The EmpId filter must appear twice, once as a parameter list and once as a subquery over
        // Emp.
        Assert.Contains("\"TimeReg\".\"EmpId\" IN (@", query.CommandText);
        Assert.Contains("\"TimeReg\".\"EmpId\" IN (SELECT DISTINCT \"Emp\".\"EmpId\"", query.CommandText);
        Assert.Contains("\"TimeRegApprover\".\"ResourceID\" = @", query.CommandText);
        // The not-equal filter on EmpId keeps the approver's own entries out of the approver read.
        Assert.Contains("\"TimeReg\".\"EmpId\" <> @", query.CommandText);
        // Status 20 must reach the query as a bound parameter rather than as text in the SQL.
        Assert.Contains(20, query.Values.Values);
    }

    [Fact]
    public async Task Own_drafts_of_the_author_role_are_appended_when_the_system_variable_asks_for_them()
    {
        using var host = Host("1");

        var rows = await host.SendAsync<List<TimeEntryApproverDTO>>(new TimeEntryApproverRequest { ResourceId = 7 }, "GET");

        // The ids keep their order, 40 from the approver read and then 41 from the LEFT JOIN read,
        // which shows that the own drafts are appended after the approver rows.
        Assert.Equal(new[] { 40, 41 }, rows.Select(x => x.Id));
        // The own-draft read is recognised by its LEFT JOIN on Task. It filters approver rows by
        // role, with 10 bound as the role value.
        var own = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("LEFT JOIN \"Task\""));
        Assert.Contains("\"TimeRegApprover\".\"RoleId\" = @", own.CommandText);
        Assert.Contains(10, own.Values.Values);
        // Unlike the approver read, the own-draft read has no not-equal filter, because it returns
        // the user's own entries.
        Assert.DoesNotContain("<>", own.CommandText);
    }

    [Fact]
    public async Task The_week_list_falls_back_to_the_user()
    {
        using var host = Host("0");

        // The week request sets no resource, so the procedure must receive the session user's id,
        // 1, as ResourceId.
        await host.SendAsync<List<TimeEntryWeekApprovalVisualization>>(new TimeEntryWeekApproveRequest(), "GET");

        // Only the list procedure runs. No version or system variable query comes before it.
        var cmd = Assert.Single(host.Connection.Commands);
        Assert.Contains("GetTimeEntryWeekApprovalList", cmd.CommandText);
        Assert.Equal(1, cmd.Values["ResourceId"]);
    }

    [Fact]
    public async Task An_entry_past_the_project_manager_approval_cannot_be_approved()
    {
        using var host = Host("0");
        // Replaces the shared answers: the entry comes back with status 60, and GetMsgTxt supplies
        // the text of the thrown message.
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Already approved" })
            : c.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "RecId", "EmpId", "ApprovalStatus", "JournNo" }, new object[] { 40, 7, 60, 0 })
            : null;

        var error = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new TimeEntryApproverApproveRequest { Id = 40 }, "POST"));

        Assert.Equal(MessageEnum.TimeRegAlreadyApprovedForReview, error.MessageEnum);

        // The status check stops the request before any approver row is read or written.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("TimeRegApprover"));
    }

    [Fact]
    public async Task A_rejection_runs_the_reject_procedure_for_the_entries_the_user_approves()
    {
        using var host = Host("0");
        // Every EXISTS check answers 1, the approver table yields record 40, and the reject
        // procedure returns 1. The version and system variable answers are kept so that the
        // follow-up list can still run.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.Contains("TimeRegApproveRejectEntry") ? RecordingConnection.Table(new[] { "r" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"TimeRegApprover\"") ? RecordingConnection.Table(new[] { "TimeRecId" }, new object[] { 40 })
            : c.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "RecId", "EmpId" }, new object[] { 40, 7 })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : null;

        // Two rejections are sent as one batch. Only record 40 is among the entries the approver
        // table returns, so record 99, which also has no text, gets no reject call.
        await host.SendAsync<object>(new[] { new TimeEntryApproverRejectRequest { RecordId = 40, RejectionText = "Wrong job" }, new TimeEntryApproverRejectRequest { RecordId = 99 } }, "PUT");

        var reject = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("TimeRegApproveRejectEntry"));
        // The procedure runs once, for record 40 only, and the rejection text is passed as
        // RejectComment.
        Assert.Equal((40, "Wrong job"), ((int)reject.Values["TimeRecId"], (string)reject.Values["RejectComment"]));
        // The user approves the entry, so no employee access check runs: the one company query is the follow-up list's.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("SELECT DISTINCT \"Emp\".\"EmpId\""));
    }

    [Fact]
    public async Task A_week_rejection_needs_a_text()
    {
        using var host = Host("0");
        // Only the message text is answered. The week request names employee 7 but carries no
        // rejection text.
        host.Connection.Answer = c => c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Text missing" }) : null;

        var error = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<object>(new TimeEntryApproverWeekRejectRequest { EmployeeId = 7 }, "POST"));

        Assert.Equal(MessageEnum.RejectTextMissingForTimeEntries, error.MessageEnum);
        // The missing text is caught before any approver command is issued.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("TimeRegApprover"));
    }

    [Fact]
    public async Task Adding_approvers_rebuilds_the_entries_approvers_and_status_in_one_transaction()
    {
        using var host = Host("0");

        // The shared answers apply, and the update of record 40 must report true.
        Assert.True(await host.SendAsync<bool>(new TimeEntryApproverUpdateRequest { Id = 40 }, "POST"));

        // Every recorded command, reads included, must carry a transaction, so the whole rebuild
        // commits or rolls back as one.
        Assert.All(host.Connection.Commands, c => Assert.NotNull(c.Transaction));
        // The first command binds the record id under the parameter name 2.
        Assert.Equal(40, host.Connection.Commands[0].Values["2"]);
        // The approval status of TimeReg is updated twice during the rebuild.
        Assert.Equal(2, host.Connection.Commands.Count(c => c.CommandText.StartsWith("UPDATE \"TimeReg\" SET \"ApprovalStatus\"")));
        // The last ApprovalSubstituteUpdate call runs for the session user, id 1.
        Assert.Equal(1, host.Connection.Commands.Last(c => c.CommandText == "ApprovalSubstituteUpdate").Values["userId"]);
    }
}
