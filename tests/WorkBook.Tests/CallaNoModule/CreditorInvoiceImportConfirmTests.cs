using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CallaNoModule;

/// <summary>052's confirm of a CallaNo creditor invoice import (CallaNoService.7), run as CallaNoModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceImportConfirmTests
{
    [Fact]
    public async Task A_confirm_that_fails_marks_the_import_failed_with_its_message_and_creates_no_creditor_invoice()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // import 6 of company 2
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CallaNoCreditorInvoiceImport\"") ? RecordingConnection.Table(new[] { "Id", "CompanyId", "ImportStatus" }, new object[] { 6, 2, (int)CallaNoImportStatus.Confirmed })
            : c.CommandText.StartsWith("SELECT") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 2 })
            : null;

        var response = await host.SendAsync<GenericStringResponse>(new CallaNoCreditorInvoiceImportConfirmImportRequest { Id = 6 });

        // the confirm fails (here already at the import's read, whose access filter names no company), so the import is
        // patched to Failed with the message, its "###id$$$" turned into "(id)", and nothing is created
        Assert.False(response.Success);
        Assert.NotNull(response.MessageId);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"CallaNoCreditorInvoiceImport\"", update.CommandText);
        Assert.Contains((int)CallaNoImportStatus.Failed, update.Values.Values);
        Assert.Contains(update.Values.Values, v => v is string text && text.StartsWith("(") && !text.Contains("###"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Single(channels.Sent);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
