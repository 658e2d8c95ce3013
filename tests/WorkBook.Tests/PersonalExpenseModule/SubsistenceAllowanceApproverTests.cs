/*
 * Checks several subsistence allowance paths through the registered personal expense module. A
 * manual approver is deleted depending on its entry's approval status, and a patch that clears the
 * job also writes the rate. The employee jobs list is filtered only by custom-query keys it knows,
 * and two setup routes each reach their own read. Most tests answer the connection's selects by
 * table name and then check which commands were recorded.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's subsistence allowance approver delete, employee jobs list and entry patch, as PersonalExpenseModule
/// registers SubsistenceAllowanceEntryService.</summary>
[Collection(ModuleHostCollection.Name)]
public class SubsistenceAllowanceApproverTests
{
    [Theory]
    [InlineData(10, true)]    // an entry not yet approved: the manual approver the user added goes
    [InlineData(20, false)]   // an approved entry (status above 10) keeps its approvers
    public async Task A_manual_approver_is_removed_only_while_the_entry_is_unapproved(int approvalStatus, bool deleted)
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // Non-selects get null. The approver row is a manual approver, role 30, added by user 1
        // for entry 40. Any other select returns entry 40 with the approval status under test.
        host.Connection.Answer = cmd => !cmd.CommandText.StartsWith("SELECT") ? null
            : cmd.CommandText.Contains("\"JobSubsistenceAllowanceApprover\"")
                ? RecordingConnection.Table(new[] { "RecordID", "SubsistenceId", "RoleId", "ResourceID", "AddedByResourceId" },
                    new object[] { 6, 40, 30, 9, 1 })
                : RecordingConnection.Table(new[] { "JobSubsistenceAllowanceId", "ApprovalStatus" }, new object[] { 40, approvalStatus });

        var request = new SubsistenceAllowanceDeleteApproverRequest { Id = 6 };
        // With status 10 the delete returns true and records a DELETE. With status 20 it throws,
        // and no DELETE may appear.
        if (deleted)
            Assert.True(await host.SendAsync<bool>(request, "DELETE"));
        else
            await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(request, "DELETE"));

        Assert.Equal(deleted, host.Connection.Commands.Exists(c => c.CommandText.StartsWith("DELETE")));
    }

    [Fact]
    public async Task A_patch_that_clears_the_job_clears_the_rate_of_the_users_entry()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // The session runs under role Employee and the entry belongs to employee 1, so the patch
        // is made on the user's own entry. Notifications are swallowed.
        host.Session.Roles = new List<string> { "Employee" };
        host.Container.Register<INotificationSinkFactory>(new NoNotifications());
        host.Connection.Answer = cmd => cmd.CommandText.StartsWith("SELECT") && cmd.CommandText.Contains("FROM \"JobSubsistenceAllowance\"")
            ? RecordingConnection.Table(new[] { "JobSubsistenceAllowanceId", "EmployeeId", "JobId", "SubsistenceId", "UnitRate", "ApprovalStatus" },
                new object[] { 40, 1, 12, 5, 100m, 10 })
            : null;

        await host.SendAsync<JobSubsistenceAllowance>(new SubsistenceAllowanceEntryUpdateRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "40" }, { "JobId", null } }
        }, "PATCH");

        // One UPDATE is expected, naming both JobId and UnitRate, so clearing the job writes the
        // rate in the same statement.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"JobId\"", update.CommandText);
        Assert.Contains("\"UnitRate\"", update.CommandText);
    }

    [Fact]
    public async Task The_custom_query_narrows_the_employee_jobs_by_its_columns_only()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        // CompanyId is a known column and is bound as 3. The key Unknown must not appear in the
        // SQL.
        await host.SendAsync<List<JobCustomerVisualization>>(new SubsistenceAllowanceEmployeeJobsRequest
        {
            EmployeeId = 9,
            CustomQuery = new Dictionary<string, string> { { "CompanyId", "3" }, { "Unknown", "x" } }
        }, "GET");

        var select = Assert.Single(host.Connection.Commands);
        // The employee filter and the IsJob condition are present whatever the custom query holds.
        Assert.Contains("\"EmployeeId\"", select.CommandText);
        Assert.Contains("\"IsJob\"", select.CommandText);
        Assert.Contains("\"CompanyId\"", select.CommandText);
        Assert.DoesNotContain("Unknown", select.CommandText);
        Assert.Contains(9, select.Values.Values);
        Assert.Contains(3, select.Values.Values);
    }

    [Fact]
    public void The_setup_entry_and_the_allowances_available_to_a_group_sent_by_their_routes_each_reach_their_own_read()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        // Each request must reach the read for its own type, not the other route's.
        host.AssertRoutesReachTheirOwnTypes(typeof(SubsistenceAllowanceSetupEntryRequest), typeof(SubsistenceAllowanceSetupEntryAvailableRequest));
    }
}
