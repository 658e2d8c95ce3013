/*
 * Checks that the mileage approver patch writes its Priority, and refuses a patch of any other
 * field before an UPDATE is issued. Host gives every select the same approver row, id 6 with
 * priority 1, and reports one affected row for each write. This lets the patch read the approver
 * and see its update go through.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's mileage approver handlers as PersonalExpenseModule registers MileageEntryService.</summary>
[Collection(ModuleHostCollection.Name)]
public class MileageApproverTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd => cmd.CommandText.StartsWith("SELECT")
            ? RecordingConnection.Table(new[] { "RecordID", "JobMileageId", "RoleId", "ResourceID", "Priority", "IsDeleted" },
                new object[] { 6, 40, 30, 9, 1, false })
            : null;
        // Every write reports one affected row.
        host.Connection.RowsAffected = 1;
        return host;
    }

    [Fact]
    public async Task An_approver_patch_writes_its_priority()
    {
        using var host = Host();

        await host.SendAsync<MileageApprover>(new MileageApproverPatchRequest
        {
            Id = 6,
            Patch = new Dictionary<string, string> { { "Id", "6" }, { "Priority", "3" } }
        }, "PATCH");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"Priority\"", update.CommandText);
        // The patch string "3" is bound as the integer 3, so the value is converted to the
        // column's type before writing.
        Assert.Contains(3, update.Values.Values);
    }

    [Fact]
    public async Task An_approver_patch_of_another_field_is_refused_before_any_write()
    {
        using var host = Host();

        // RoleId is not accepted in this patch. The refusal must come before any UPDATE is
        // recorded.
        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<MileageApprover>(new MileageApproverPatchRequest
        {
            Id = 6,
            Patch = new Dictionary<string, string> { { "Id", "6" }, { "RoleId", "10" } }
        }, "PATCH"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
