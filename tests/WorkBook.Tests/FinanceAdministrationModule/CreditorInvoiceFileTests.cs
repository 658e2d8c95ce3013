/*
 * Drives the voucher file upload and delete requests for invoice 9 (voucher V7 in company 1).
 * HostWithInvoice sets the stored file name and the company's archive storage provider id. An
 * upload checks the archive provider and the extension, then writes the new file name onto the
 * invoice before the storage hand-over. Each refusal test checks that no UPDATE happened. Deleting
 * needs a file name already on the invoice.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's CreditorInvoiceFileHandler (the voucher file of a creditor invoice), reached through the service's
/// Put(CreditorInvoiceUploadFileRequest) / Delete(CreditorInvoiceDeleteFileRequest) as FinanceAdministrationModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceFileTests
{
    private static ModuleTestHost HostWithInvoice(string voucherFileName, int? storageProviderId)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The EmpComp branch comes first, so a header query that also touches EmpComp gets the
        // single-value answer rather than the invoice row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VouchStat", "VoucherFileName" }, new object[] { 9, 1, "V7", 10, voucherFileName })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "VoucherFileArchivePathStorageProviderId", "VoucherFileArchivePath" }, new object[] { 1, storageProviderId, "vouchers" })
            : null;
        return host;
    }

    private static CreditorInvoiceUploadFileRequest Upload(string extension) =>
        new() { Id = 9, FileExtension = extension, RequestStream = new MemoryStream(new byte[] { 1, 2, 3 }) };

    [Fact]
    public async Task An_upload_names_the_file_after_the_voucher_on_the_invoice_before_handing_it_to_the_storage()
    {
        using var host = HostWithInvoice(null, 4);

        // The documents service that stores the file is not registered in this host, so the hand-over itself fails.
        var handOver = await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<object>(Upload("pdf"), "PUT"));

        Assert.Contains("DocumentsFileUploadSimpleRequest", handOver.Message);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"VendInv\""));
        // The file name is the voucher number plus the requested extension, so V7 and pdf give
        // V7.pdf.
        Assert.Contains("V7.pdf", update.Values.Values);
        // An EmpComp query is part of the upload as well.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"EmpComp\""));
    }

    [Fact]
    public async Task A_company_without_a_voucher_archive_refuses_the_upload_before_the_invoice_changes()
    {
        using var host = HostWithInvoice(null, null);

        // The null storage provider id on the company row leads to this refusal.
        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() => host.SendAsync<object>(Upload("pdf"), "PUT"));

        Assert.Equal((int)MessageEnum.VoucherFileArchiveStorageProviderNotFound, refused.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task An_extension_that_leaves_the_archive_folder_is_refused()
    {
        using var host = HostWithInvoice(null, 4);

        // The extension is refused before any UPDATE, so no file name with path parts is stored on
        // the invoice.
        await Assert.ThrowsAnyAsync<ArgumentException>(() => host.SendAsync<object>(Upload("pdf/../../x"), "PUT"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task Deleting_needs_a_file_on_the_invoice()
    {
        using var host = HostWithInvoice(null, 4);

        var refused = await Assert.ThrowsAnyAsync<WorkBookServerException>(() => host.SendAsync<object>(new CreditorInvoiceDeleteFileRequest { Id = 9 }, "DELETE"));

        // The host returns a null VoucherFileName, so the delete stops with this server message.
        Assert.Contains("VoucherFileName is empty", refused.Message);
    }
}
