/*
 * StoredFiles is a ServiceStack service that answers DocumentsFileRequest with a fixed two-line
 * text, and StoredFilesPlugin registers it next to the finance module. The test posts setup 7. The
 * spec read answers import 7, and the DESC query says the latest upload is 4. Each file line,
 * header included, must be returned and inserted as its own row. Every row is for import 7,
 * session user 1 and upload 5.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(JournalImportDataImportedRequest) (written in GeneralLedgerEntryImportService), as FinanceAdministrationModule
/// registers the service: a stored journal file is staged line by line for the session user.</summary>
[Collection(ModuleHostCollection.Name)]
public class JournalFileImportUploadTests
{
    /// <summary>The document storage's file read: a two-line journal file.</summary>
    public class StoredFiles : Service
    {
        /// <summary>
        /// The text ends with a newline. The test expects exactly two rows, so the empty piece
        /// after that newline must not be staged.
        /// </summary>
        public HttpResult Any(DocumentsFileRequest request) =>
            new(new MemoryStream(Encoding.UTF8.GetBytes("Date;Text;Amount\n2026-01-31;Rent;1000\n")), "text/plain");
    }

    private sealed class StoredFilesPlugin : IPlugin
    {
        /// <summary>
        /// Registering through a plugin lets the module's file read reach this service inside the
        /// test host.
        /// </summary>
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(StoredFiles));
    }

    [Fact]
    public async Task Each_line_of_the_file_is_staged_under_the_next_upload_number_for_the_session_user()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new StoredFilesPlugin());
        // Only the spec read and the latest-sequence query are answered. Inserts and other
        // commands get null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournalFileImportSpec\"") ? RecordingConnection.Table(new[] { "ImportId", "ImportTypeId" }, new object[] { 7, 1 })
            : c.CommandText.Contains("DESC") ? RecordingConnection.Table(new[] { "SequenceNumber" }, new object[] { 4 })
            : null;

        var rows = await host.SendAsync<List<FinanceJournalFileImportData>>(new JournalImportDataImportedRequest { SetupId = 7, StorageProviderId = 2, FileName = "in/journal.csv" });

        Assert.Equal(new[] { (1, "Date;Text;Amount"), (2, "2026-01-31;Rent;1000") }, rows.Select(x => (x.LineNumber, x.BulkData)));
        // The upload number is the latest, 4, plus one, which gives 5. User 1 is the session user,
        // since the request names none.
        Assert.All(rows, x => Assert.Equal((7, 1, 5), (x.ImportId, x.UserId, x.SequenceNumber)));
        var inserts = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT INTO \"FinanceAdministration.FinanceJournalFileImportData\"")).ToList();
        Assert.Equal(2, inserts.Count);
        // The second INSERT carries the data line, so rows are inserted in file order.
        Assert.Contains("2026-01-31;Rent;1000", inserts[1].Values.Values);
    }
}
