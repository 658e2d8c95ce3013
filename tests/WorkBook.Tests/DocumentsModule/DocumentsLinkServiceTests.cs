/*
 * Checks the download-limit rule of a document link. The host is given the application settings
 * the service needs for the caller's address, the recording connection serves the link row and a
 * download count, and the request must fail with the max-download message. The count query is then
 * inspected for the link id and the Downloaded action value.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DocumentsModule;

/// <summary>030's document links, run through DocumentsLinkService as DocumentsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class DocumentsLinkServiceTests
{
    [Fact]
    public async Task A_link_whose_downloads_reached_its_limit_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.Documents.Module.DocumentsModule());
        // The service reads the caller's address through the application settings (UseForwardFor), as 059 registers them.
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        var linkId = Guid.NewGuid();
        // The COUNT branch is tested first, so a count query that also names DocumentLink still
        // gets the count of 2. The link row has a MaxDownloads of 2 and a validity window from a
        // day back to a day ahead, so the window does not end it, and 2 counted downloads reach
        // the limit of 2.
        host.Connection.Answer = c =>
            c.CommandText.Contains("COUNT(") ? RecordingConnection.Table(new[] { "Count" }, new object[] { 2 })
            : c.CommandText.Contains("FROM \"DocumentLink\"")
                ? RecordingConnection.Table(new[] { "Id", "DocumentId", "Description", "ValidFrom", "ValidTo", "LoginRequired", "MaxDownloads" },
                    new object[] { linkId, 5, "offer", DateTime.UtcNow.AddDays(-1), DateTime.UtcNow.AddDays(1), false, 2 })
                : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<object>(new DownloadDocumentsLinkRequest { Id = linkId }, "GET"));

        Assert.Equal(MessageEnum.DocumentLinkMaxDownloadExceeded, ex.MessageEnum);
        // The downloads are counted from the link's log rows of the Downloaded action.
        var count = host.Connection.Commands.Single(c => c.CommandText.Contains("COUNT("));
        Assert.Contains(linkId, count.Values.Values);
        Assert.Contains((int)WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.DocumentLinkLog.DocumentLinkAction.Downloaded, count.Values.Values);
    }
}
