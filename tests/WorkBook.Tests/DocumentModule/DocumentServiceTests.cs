/*
 * Checks that DuplicateDocumentRequest, sent through a module test host over a recording
 * connection, refuses a destination reference type that the enum-table query does not return, and
 * does so before any other command is issued.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DocumentModule;

/// <summary>080's stored documents, run through DocumentService as DocumentModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class DocumentServiceTests
{
    [Fact]
    public async Task A_document_is_not_copied_to_a_reference_type_the_enum_table_does_not_list()
    {
        using var host = new ModuleTestHost(new WorkBook.Document.Module.DocumentModule());
        // Only the enum-table query is answered, with the values 8 and 9; any other command gets
        // null from Answer, and the destination type 99 is in neither row.
        host.Connection.Answer = c => c.CommandText.Contains("EnumTable(730)")
            ? RecordingConnection.Table(new[] { "EnumVal" }, new object[] { 8 }, new object[] { 9 })
            : null;

        var error = await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => host.SendAsync<object>(
            new DuplicateDocumentRequest { RefType = 8, RefId = 5, DestinationRefType = 99, DestinationRefId = 6 }, "POST"));

        Assert.Equal("DestinationRefType", error.ParamName);
        // A single recorded command means the refusal comes right after the lookup, before any
        // copy is written.
        Assert.Single(host.Connection.Commands);
    }
}
