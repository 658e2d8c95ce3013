/*
 * Checks five follow-up services: adding purchase order approvers, adding task completion
 * approvers, reading invoices for approval, filtering tasks awaiting closure by resource scope,
 * and the subsistence list. Each test looks at the recorded stored procedure or query and its
 * named parameters, and sometimes at the returned value. The signed-in user's id is 1, which
 * appears as UID, UserId or resid.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's purchase order, sales invoice, task completion and subsistence follow-ups (FollowUpService.2/.3/.4),
/// run through FollowUpService as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class PurchaseOrderInvoiceAndTaskCompletionFollowUpTests
{
    [Fact]
    public async Task Adding_a_purchase_order_approver_runs_the_approver_procedure_for_the_order_and_resource()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // Every command is answered with one row, Id 42, which becomes the returned approver id.
        host.Connection.Answer = cmd => RecordingConnection.Table(new[] { "Id" }, new object[] { 42 });

        var approverId = await host.SendAsync<int>(new FollowUpPurchaseAddApproverRequest { Id = 5, ResourceId = 9 }, "POST");

        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("JobReqApproverAdd", command.CommandText);
        // UID 1 is the signed-in user; 5 is the order and 9 the resource of the request.
        Assert.Equal(new object[] { 1, 5, 9 }, new[] { command.Values["UID"], command.Values["ReqId"], command.Values["ResourceID"] });
        Assert.Equal(42, approverId);
    }

    [Fact]
    public async Task The_invoices_for_approval_of_a_job_are_read_with_the_job_and_invoice_of_the_request()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        await host.SendAsync<List<InvoicesForApprovalVisualization>>(new FollowUpInvoiceBillingMethodRequest { Id = 1, JobId = 3, InvoiceId = 8 }, "GET");

        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("JobInvoicesForApproval", command.CommandText);
        // The request's own Id 1 is not checked; jobId and invoiceId come from JobId 3 and
        // InvoiceId 8.
        Assert.Equal(3, command.Values["jobId"]);
        Assert.Equal(8, command.Values["invoiceId"]);
    }

    [Fact]
    public async Task A_task_completion_approver_is_added_by_the_signed_in_user()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        var added = await host.SendAsync<bool>(new FollowupTaskCompletionApproverAddRequest { Id = 12, ResourceId = 4 }, "POST");

        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("TaskResApproverAdd", command.CommandText);
        // UserId 1 comes from the session; Id 12 and ResourceId 4 come from the request.
        Assert.Equal(new object[] { 1, 12, 4 }, new[] { command.Values["UserId"], command.Values["Id"], command.Values["ResourceId"] });
        Assert.True(added);
    }

    [Fact]
    public async Task The_tasks_awaiting_closure_filter_sends_only_active_resources_and_skips_scopes_left_empty()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // Customer 10 is active, employee 7 is not; skill 2 is not checked; scope 9 is no scope.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("SELECT")
            ? RecordingConnection.Table(new[] { "Id" }, new object[] { 10 }) : null;

        // The scope is a comma-separated list of type_id pairs: 1_10, 3_7, 4_2 and 9_5.
        await host.SendAsync<List<int>>(new SchedulingFilterTasksAwaitingClosureRequest { ResourceScope = "1_10,3_7,4_2,9_5", ShowNotDueTask = true }, "POST");

        // Last is used in case more than one filter command is recorded.
        var filter = host.Connection.Commands.Last(c => c.CommandText.Contains("ScheduleTasksAwaitingClosureFilter"));
        // Customer 10 passes because it is in the SELECT answer.
        Assert.Equal(new[] { 10 }, ((DataTable)filter.Values["Customers"]).Rows.Cast<DataRow>().Select(r => (int)r[0]));
        // Skill 2 is passed through without a SELECT check.
        Assert.Equal(new[] { 2 }, ((DataTable)filter.Values["Skills"]).Rows.Cast<DataRow>().Select(r => (int)r[0]));
        // Employee 7 is absent from the answer and is dropped. The emptied list is left out of the
        // parameters rather than sent empty, and scope 9_5 adds nothing.
        Assert.False(filter.Values.ContainsKey("Employees"));
        // ShowNotDueTask reaches the procedure as given in the request.
        Assert.Equal(true, filter.Values["ShowNotDueTask"]);
    }

    [Fact]
    public async Task The_subsistence_follow_up_list_is_the_signed_in_users_when_no_resource_is_given()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        await host.SendAsync<List<FollowUpSubsistenceDTO>>(new FollowUpSubsistencesRequest(), "GET");

        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("GetJobSubsistenceForApproval", query.CommandText);
        // With no resource given, resid is the signed-in user's id, 1.
        Assert.Equal(1, query.Values["resid"]);
    }
}
