using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.CheckList;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Core.Module.Services.Tests;

/// <summary>061's checklist item insert (CheckListService, Put(CheckListItem)), run as CoreModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CheckListItemInsertTests
{
    [Fact]
    public async Task A_new_item_is_refused_when_its_checklist_is_locked()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Checklist 5 is locked: the lock check's EXISTS answers 1 when it asks for that checklist.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") && c.CommandText.Contains("\"Locked\"") && c.Values.Values.Contains(5)
            ? RecordingConnection.Table(new[] { "Exists" }, new object[] { 1 })
            : null;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CheckListItem>(
            new CheckListItem { CheckListId = 5, Label = "Signed off" }, "PUT"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }
}
