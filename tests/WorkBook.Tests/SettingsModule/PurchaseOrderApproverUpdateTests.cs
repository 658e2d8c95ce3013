/*
 * Tests the purchase order approver update. The order gets as approver the resource of each role
 * of its company whose amount trigger its cost reaches. The host also needs the job module to
 * write the order log rows.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's approver update services of single approval kinds (here purchase orders), run through the service as
/// SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class PurchaseOrderApproverUpdateTests
{
    [Fact]
    public async Task An_order_gets_the_resource_of_each_role_of_its_company_whose_amount_trigger_its_cost_reaches()
    {
        // The order log rows are written by 074's PurchaseOrderLogService, which JobModule registers.
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule(), new WorkBook.Jobs.Module.JobModule());
        // Both order reads mention the order table. The branch that needs the job join must come
        // first, or the cost branch would catch it. The roles are: role 7 with trigger 100 and
        // resource 42; role 8 with trigger 1000 and resource 43, both in company 1; and role 9 of
        // company 2 with no trigger.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobReq\"") && c.CommandText.Contains("JOIN \"Job\"")
                ? RecordingConnection.Table(new[] { "Id", "CompanyId", "ApprovalFlowLimitationJobId", "ApprovalFlowLimitationJobIsBillable" }, new object[] { 5, 1, 77, true })
            : c.CommandText.Contains("FROM \"JobReq\"") && c.CommandText.Contains("\"Cost\"")
                ? RecordingConnection.Table(new[] { "Id", "Cost" }, new object[] { 5, 250m })
            : c.CommandText.Contains("FROM \"ApprovalRole\"")
                ? RecordingConnection.Table(new[] { "RoleId", "Priority", "CompanyId", "ResourceId", "TriggerAmount" },
                    new object[] { 7, 1, 1, 42, 100m }, new object[] { 8, 2, 1, 43, 1000m }, new object[] { 9, 1, 2, 44, null })
            : null;

        Assert.True(await host.SendAsync<bool>(new PurchaseOrderApproverUpdateRequest { Id = 5 }, "POST"));

        var inserts = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT INTO \"JobReqApprover\"")).ToList();
        // The cost is 250, so it reaches role 7's trigger of 100 but not role 8's trigger of 1000.
        // Role 9 is in another company, which leaves one approver row.
        var insert = Assert.Single(inserts);
        Assert.Equal(5, insert.Values["ReqId"]);
        Assert.Equal(7, insert.Values["RoleId"]);
        // The insert's parameter key is spelled ResourceID, so this lookup must match it exactly.
        Assert.Equal(42, insert.Values["ResourceID"]);
    }
}
