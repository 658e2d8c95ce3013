/*
 * Sends the intercompany voucher copy request through a module test host. The document storage's
 * file copy is replaced by a service that only records what it is asked to copy. A recording
 * connection answers three kinds of query: the journal's vouchers, their intercompany
 * counterparts, and each company's voucher archive path and storage provider. One test expects a
 * single copy into the counterpart archive and an update of the counterpart row. The other leaves
 * the counterpart company without a storage provider and expects a failure, with nothing copied
 * and nothing updated.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(CopyInterCompanyVouchersToNewJournalRequest) (CreditorInvoiceService.23), as FinanceAdministrationModule
/// registers the service: a journal's voucher files go to their intercompany counterparts.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceInterCompanyVoucherCopyTests
{
    /// <summary>
    /// The list is static because the framework creates the recording service itself. Host clears
    /// it, so each test sees only its own copies.
    /// </summary>
    public static readonly List<DocumentsFileModifyRequest> Copies = new();

    /// <summary>The document storage's file copy, recorded.</summary>
    public class DocumentCopies : Service
    {
        /// <summary>
        /// Records the request instead of copying any file.
        /// </summary>
        public void Any(DocumentsFileModifyRequest request) => Copies.Add(request);
    }

    private sealed class DocumentCopiesPlugin : IPlugin
    {
        /// <summary>
        /// Registers the recorder under the request type the module sends, so the module's copy
        /// call reaches this service.
        /// </summary>
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(DocumentCopies));
    }

    /// <summary>
    /// The targetStorageProviderId parameter becomes company 2's archive provider id, and extra
    /// plugins are added after the module.
    /// </summary>
    private static ModuleTestHost Host(int? targetStorageProviderId, params IPlugin[] extra)
    {
        Copies.Clear();
        var host = new ModuleTestHost(new IPlugin[] { new FinanceAdministrationModule() }.Concat(extra).ToArray());
        // For journal queries, voucher V1 of company 1 has the file scan.pdf. Its counterpart is
        // row 20, voucher W5 in company 2. Company 1 archives under "A" with provider 3, and
        // company 2 archives under "B" with the given provider.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VendInv\"") && c.CommandText.Contains("\"JournNo\" = @") ? RecordingConnection.Table(new[] { "VouchNo", "VoucherFileName", "CompId" }, new object[] { "V1", "scan.pdf", 1 })
            : c.CommandText.Contains("FROM \"VendInv\"") && c.CommandText.Contains("\"CompIdOrigin\" = Ids0") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "CompIdOrigin", "VouchNoOrigin" }, new object[] { 20, 2, "W5", 1, "V1" })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "VoucherFileArchivePath", "VoucherFileArchivePathStorageProviderId" },
                new object[] { 1, "A", 3 }, new object[] { 2, "B", targetStorageProviderId })
            : null;
        return host;
    }

    [Fact]
    public async Task The_voucher_file_is_copied_into_the_counterpart_company_archive_under_the_counterpart_voucher_number()
    {
        using var host = Host(4, new DocumentCopiesPlugin());

        await host.SendAsync<object>(new CopyInterCompanyVouchersToNewJournalRequest { JournalNumber = 77, CompanyId = 1 });

        var copy = Assert.Single(Copies);
        // The destination is traced from the answers: company 2's path "B" is combined with
        // counterpart voucher W5 and the source's ".pdf", giving B/W5.pdf. Id 3 is the source
        // provider and 4 is the target provider.
        Assert.Equal(("A", "scan.pdf", Path.Combine("B", "W5.pdf"), 3, 4), (copy.DirectoryPath, copy.FileName, copy.Destination, copy.Id, copy.DestinationProviderId));
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"VendInv\""));
        Assert.Contains("W5.pdf", update.Values.Values);
        // Row 20 gets the new file name W5.pdf.
        Assert.Contains(20, update.Values.Values);
    }

    [Fact]
    public async Task A_counterpart_company_without_a_voucher_archive_fails_the_copy_and_writes_nothing()
    {
        // Passing null gives company 2 no archive storage provider.
        using var host = Host(null, new DocumentCopiesPlugin());

        await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<object>(new CopyInterCompanyVouchersToNewJournalRequest { JournalNumber = 77, CompanyId = 1 }));

        Assert.Empty(Copies);
        // No copy was recorded and no UPDATE was sent, so the failure comes before any write.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
