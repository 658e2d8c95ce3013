/*
 * Checks that a POST of the done-approver update for booking 5 inserts exactly one TaskResApprover
 * row. That row names resource 42, which holds role 7 in the booking's company 1, and not resource
 * 44, whose role belongs to company 2. The approval substitute update must also run.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's done approvers of bookings (TaskResourceDoneApproverUpdateService), run through the service as
/// SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskResourceDoneApproverUpdateTests
{
    [Fact]
    public async Task A_booking_gets_the_resource_of_each_role_of_its_jobs_company_as_done_approver()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // The TaskRes query joined to Job returns booking 5 with company 1 and priority 2. The
        // ApprovalRole query returns two roles, both with priority 1 but in companies 1 and 2, so
        // only the company decides which resource is picked.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"TaskRes\"") && c.CommandText.Contains("JOIN \"Job\"") && c.CommandText.Contains("AS \"Priority\"")
                ? RecordingConnection.Table(new[] { "Id", "ResourceId", "CompanyId", "Priority", "TicketType" }, new object[] { 5, 20, 1, 2, null })
            : c.CommandText.Contains("FROM \"ApprovalRole\"")
                ? RecordingConnection.Table(new[] { "RoleId", "Priority", "CompanyId", "ResourceId" },
                    new object[] { 7, 1, 1, 42 }, new object[] { 9, 1, 2, 44 })
            : null;

        Assert.True(await host.SendAsync<bool>(new TaskResourceDoneApproverUpdateRequest { Id = 5 }, "POST"));

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"TaskResApprover\""));
        Assert.Contains(42, insert.Values.Values);
        Assert.DoesNotContain(44, insert.Values.Values);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("ApprovalSubstituteUpdate"));
    }
}
