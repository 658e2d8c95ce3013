/*
 * Exercises several DocumentsService paths against a module test host whose recording connection
 * returns canned rows chosen by matching command text. The paths are listing added documents
 * without content, redeeming a one-time zip token, validating a boolean storage-provider setting
 * and reading back a newly inserted content row. Each host test then inspects the recorded
 * commands for SQL fragments and bound values. The last test runs VoucherDocument.Stamp directly
 * on an image written with ImageMagick, without the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ImageMagick;
using WorkBook.Documents.Module.VoucherFile;
using WorkBook.Shared.Constants;
using DocumentRow = WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document.Document;
using DocumentContent = WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document.DocumentContent;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DocumentsModule;

/// <summary>030's DocumentsService (its pieces built together), run as DocumentsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class DocumentsServiceTests
{
    [Fact]
    public async Task The_agent_gets_the_added_files_of_the_allowed_types_that_have_no_content_yet()
    {
        using var host = new ModuleTestHost(new WorkBook.Documents.Module.DocumentsModule());
        // Any query naming Documents returns one PDF row, whatever filter it carries, so it is the
        // asserts on the SQL text below that prove the filtering.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Documents\"")
            ? RecordingConnection.Table(new[] { "Id", "Name", "MimeType" }, new object[] { 7, "offer.pdf", "application/pdf" })
            : null;

        var documents = await host.SendAsync<List<DocumentRow>>(new AddedDocumentsRequest { AllowedMimeTypes = new[] { "application/pdf" } }, "GET");

        Assert.Equal("offer.pdf", Assert.Single(documents).Name);
        var command = Assert.Single(host.Connection.Commands);
        // NOT together with DocumentsContent shows that rows which already have content are left
        // out, and Deleted IS NULL keeps deleted rows out. The directory mime type is bound as a
        // parameter next to the allowed type.
        Assert.Contains("NOT", command.CommandText);
        Assert.Contains("\"DocumentsContent\"", command.CommandText);
        Assert.Contains("\"Deleted\" IS NULL", command.CommandText);
        Assert.Contains(ResourceMimeType.Directory, command.Values.Values);
        Assert.Contains("application/pdf", command.Values.Values);
    }

    [Fact]
    public async Task A_zip_download_token_is_used_once()
    {
        using var host = new ModuleTestHost(new WorkBook.Documents.Module.DocumentsModule());
        var token = Guid.NewGuid();
        // Only a SELECT on OneTimeToken is answered, with the token's id, type 102 and the JSON
        // text [] as its first value.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"OneTimeToken\"")
            ? RecordingConnection.Table(new[] { "TokenId", "TokenType", "TokenValue1" }, new object[] { token, 102, "[]" })
            : null;

        var answer = await host.SendAsync<object>(new DocumentsDownloadZipRequest { Token = token.ToString() }, "GET");

        Assert.NotNull(answer);
        // Single requires exactly one DELETE. It removes the token row by its id once the token is
        // redeemed, which is what makes the token usable only once.
        var delete = host.Connection.Commands.Single(c => c.CommandText.StartsWith("DELETE"));
        Assert.Contains("\"OneTimeToken\"", delete.CommandText);
        Assert.Contains(token, delete.Values.Values);
    }

    [Fact]
    public async Task A_boolean_storage_provider_setting_takes_only_true_or_false()
    {
        using var host = new ModuleTestHost(new WorkBook.Documents.Module.DocumentsModule());
        // Any query naming SettingType reports the setting as Boolean, so the value "yes" must be
        // rejected before an UPDATE is issued.
        host.Connection.Answer = c => c.CommandText.Contains("\"SettingType\"")
            ? RecordingConnection.Table(new[] { "SettingType" }, new object[] { "Boolean" })
            : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<StorageProviderSetting>(new StorageProviderSettingPostRequest { Id = 4, Value = "yes" }, "POST"));

        Assert.Equal(MessageEnum.VALUE_MUST_BE_BOOLEAN, ex.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_new_document_content_row_is_read_back_by_its_new_id()
    {
        using var host = new ModuleTestHost(new WorkBook.Documents.Module.DocumentsModule());
        host.Session.Roles = new() { "Agent" };
        // The INSERT answers with the new id 42, and only a SELECT bound to 42 returns the row,
        // which ties the returned content to the inserted id.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 42 })
            : c.CommandText.StartsWith("SELECT") && c.Values.Values.Contains(42) ? RecordingConnection.Table(new[] { "Id", "DocumentId", "Content" }, new object[] { 42, 7, "Offer text" })
            : null;

        var content = await host.SendAsync<DocumentContent>(new DocumentContent { DocumentId = 7, Content = "Offer text" }, "PUT");

        Assert.Equal(42, content.Id);
    }

    [Fact]
    public void A_voucher_image_is_stamped_from_a_stream_left_at_its_end()
    {
        using var written = new System.IO.MemoryStream();
        using (var image = new MagickImage(MagickColors.White, 40, 20))
        {
            // Write leaves the MemoryStream positioned at its end. Stamp is handed that stream
            // without rewinding it, so it must seek back itself for the 40 by 20 image to be read.
            image.Write(written, MagickFormat.Png);
        }

        using var stamped = new VoucherDocument("receipt.png") { FileStream = written }.Stamp();

        // Reading the stamped output back as an image and finding 40 by 20 shows that stamping
        // kept the source dimensions.
        using var result = new MagickImage(stamped);
        Assert.Equal(40, (int)result.Width);
        Assert.Equal(20, (int)result.Height);
    }
}
