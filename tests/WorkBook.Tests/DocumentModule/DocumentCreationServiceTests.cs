/*
 * Checks that the merge fields for a document come from the DocumentMergeDataset call, fed with
 * the session user and the requested job.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DocumentModule;

/// <summary>080's document merge, run through DocumentCreationService as DocumentModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class DocumentCreationServiceTests
{
    [Fact]
    public async Task The_merge_fields_come_from_the_data_set_of_the_user_and_the_job()
    {
        using var host = new ModuleTestHost(new WorkBook.Document.Module.DocumentModule());
        host.Session.UserId = 3;
        // The stub answers only commands naming DocumentMergeDataset, with one JobName field.
        host.Connection.Answer = c => c.CommandText.Contains("DocumentMergeDataset")
            ? RecordingConnection.Table(new[] { "FieldTag", "Value" }, new object[] { "<JobName>", "Spring campaign" })
            : null;

        var fields = await host.SendAsync<List<MergeDataSet>>(new DocumentMergeDatasetRequest { JobId = 4711 }, "GET");

        Assert.Equal("Spring campaign", Assert.Single(fields).Value);
        var command = Assert.Single(host.Connection.Commands);
        Assert.Equal(3, command.Values["UserId"]);
        // The single command must bind UserId 3 from the session and JobId 4711 from the request
        // under those exact names.
        Assert.Equal(4711, command.Values["JobId"]);
    }
}
