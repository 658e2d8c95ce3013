using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's material entry service, run as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MaterialEntryServiceTests
{
    [Theory]
    [InlineData(30, 1, true)]    // a manual approver the user added is removed
    [InlineData(10, 1, false)]   // an approver of the approval flow stays
    [InlineData(30, 2, false)]   // a manual approver another user added stays
    public async Task Only_a_manual_approver_added_by_the_user_is_deleted(int roleId, int addedBy, bool deleted)
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd => cmd.CommandText.StartsWith("SELECT")
            ? RecordingConnection.Table(new[] { "RecordID", "JobMatExpId", "RoleId", "ResourceID", "AddedByResourceId" },
                new object[] { 6, 40, roleId, 9, addedBy })
            : null;

        var request = new MaterialApproverDeleteRequest { Id = 6 };
        if (deleted)
            Assert.True(await host.SendAsync<bool>(request, "DELETE"));
        else
            await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(request, "DELETE"));

        Assert.Equal(deleted, host.Connection.Commands.Exists(c => c.CommandText.StartsWith("DELETE")));
    }
}
