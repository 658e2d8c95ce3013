using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DocumentModule;

/// <summary>080's rich-text approvals, run through RichTextApprovalService as DocumentModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class RichTextApprovalServiceTests
{
    [Fact]
    public async Task Only_an_active_internal_resource_can_be_added_as_approver()
    {
        using var host = new ModuleTestHost(new WorkBook.Document.Module.DocumentModule());

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<object>(new RichTextApproverRequest { Id = 12, ResourceId = 7 }, "PUT"));

        Assert.Equal(MessageEnum.RICH_TEXT_RESOURCE_UNAVAILABLE, ex.MessageEnum);
        // The resource is looked up as an active resource of an account type below the trade read-only users; nothing
        // is written.
        var lookup = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"Ress\""));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") || c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"UserAcountType\" <", lookup.CommandText);
        Assert.Contains((int)UserAccountType.TradeReadOnly, lookup.Values.Values);
        Assert.Contains(7, lookup.Values.Values);
    }
}
