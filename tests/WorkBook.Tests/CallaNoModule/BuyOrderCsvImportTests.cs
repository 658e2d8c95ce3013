/*
 * Runs the buy order CSV import through a test host with the CallaNo module registered. A request
 * carrying no file must fail with the parsing-failed message, and no INSERT may appear among the
 * recorded commands.
 */
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CallaNoModule;

/// <summary>052's buy order CSV import (moved into CallaNoService.5), run as CallaNoModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class BuyOrderCsvImportTests
{
    [Fact]
    public async Task An_import_without_a_file_is_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule());
        // Only the message text lookup gets an answer. The template's {0} receives the reason,
        // which the assertions below look for.
        host.Connection.Answer = c => c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Parsing failed: {0}" }) : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CallaNoBuyOrderImport>(new CallaNoBuyOrderCreateImportFromCSVRequest(), "PUT"));

        Assert.Equal(MessageEnum.IncomingCallaNoFileParsingFailed, ex.MessageEnum);
        Assert.Contains("No files found in import", ex.Message);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }
}
