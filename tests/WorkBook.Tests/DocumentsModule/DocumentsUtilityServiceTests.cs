/*
 * Checks the file-type lookup for an unknown extension. The first query carries the extension and
 * finds nothing, and a second query fetches the type with id 30, which is what the request
 * returns.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Tests.Support;
using Xunit;
using FileType = WorkBook.Shared.ServiceModel.DTO.FolderManagement.FileType;

namespace WorkBook.Tests.DocumentsModule;

/// <summary>030's file type lookup, run through DocumentsUtilityService as DocumentsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class DocumentsUtilityServiceTests
{
    [Fact]
    public async Task An_extension_with_no_known_type_gets_the_fallback_type_30()
    {
        using var host = new ModuleTestHost(new WorkBook.Documents.Module.DocumentsModule());
        // Only a command bound to 30 gets a row, so the lookup for xyz gets null and the service
        // must fall back, giving exactly two recorded commands.
        host.Connection.Answer = c => c.Values.Values.Contains(30)
            ? RecordingConnection.Table(new[] { "FileTypeID", "Extension", "Icon" }, new object[] { 30, "", "file.png" })
            : null;

        var type = await host.SendAsync<FileType>(new FileTypeRequest { Extension = "xyz" }, "GET");

        Assert.Equal(30, type.Id);
        Assert.Equal(2, host.Connection.Commands.Count);
        Assert.Contains("xyz", host.Connection.Commands[0].Values.Values);
    }
}
