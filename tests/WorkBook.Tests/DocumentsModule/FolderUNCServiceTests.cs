/*
 * Checks that the job folder list comes from the GetJobFolderUncList database function. The
 * function is called once with the job id and a portal-user flag taken from the session, and each
 * result row is given the requested job id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FolderManagement;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DocumentsModule;

/// <summary>030's job folder list, run through FolderUNCService as DocumentsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class FolderUNCServiceTests
{
    [Fact]
    public async Task A_portal_user_gets_the_job_folders_the_database_function_gives_a_portal_user()
    {
        using var host = new ModuleTestHost(new WorkBook.Documents.Module.DocumentsModule());
        // The session's resource type id decides the IsPortalUser parameter; the value 10 makes it
        // true here.
        host.Session.ResourceTypeId = 10; // a portal user
        host.Connection.Answer = c => c.CommandText.Contains("GetJobFolderUncList")
            ? RecordingConnection.Table(new[] { "JobFolderId", "StorageProviderId", "UNC", "IsPrimary" },
                new object[] { 3, 1, @"\\files\jobs\4711", true })
            : null;

        var folders = await host.SendAsync<List<GetJobFolderUncListResultDTO>>(new GetJobFolderUncListInternalRequest { JobId = 4711 }, "GET");

        var folder = Assert.Single(folders);
        // The answered row has no JobId column, so the 4711 checked here is set by the service
        // from the request.
        Assert.Equal(4711, folder.JobId);
        Assert.Equal(@"\\files\jobs\4711", folder.UNC);
        var command = Assert.Single(host.Connection.Commands);
        Assert.Equal(4711, command.Values["JobId"]);
        Assert.Equal(true, command.Values["IsPortalUser"]);
    }
}
