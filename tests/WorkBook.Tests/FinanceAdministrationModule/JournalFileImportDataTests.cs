/*
 * Two tests cover the staged rows of a journal file import. Listing import 7 must first find the
 * user's latest upload, sequence 3, through the DESC query. The final read must then carry both 3
 * and 7. Deleting must succeed and must filter by the session user, 1, even though the request
 * names user 99.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal file import data (GeneralLedgerEntryImportService), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class JournalFileImportDataTests
{
    [Fact]
    public async Task The_staged_rows_of_the_users_latest_upload_are_listed()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The DESC branch is checked first because it also answers the latest-sequence lookup.
        // Every other FinanceJournalFileImportData read gets the staged row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("DESC") ? RecordingConnection.Table(new[] { "SequenceNumber" }, new object[] { 3 })
            : c.CommandText.Contains("FinanceJournalFileImportData") ? RecordingConnection.Table(new[] { "ImportId", "UserId", "SequenceNumber" }, new object[] { 7, 1, 3 })
            : null;

        var rows = await host.SendAsync<List<FinanceJournalFileImportData>>(new FinanceJournalFileImportDataRequest { Id = 7 }, "GET");

        Assert.Equal(3, Assert.Single(rows).SequenceNumber);
        // Last() relies on the rows being read after the sequence lookup. That read must carry the
        // latest upload 3 and the import 7.
        var read = host.Connection.Commands.Last();
        Assert.Contains(3, read.Values.Values);
        Assert.Contains(7, read.Values.Values);
    }

    [Fact]
    public async Task The_delete_clears_the_session_users_rows_whatever_user_the_request_names()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // staged starts true so existence checks see rows. The delete flips it, and after that the
        // same checks find nothing.
        var staged = true;
        host.Connection.Answer = c =>
        {
            // Any command starting "with cte" is treated as the delete. It answers null and clears
            // staged.
            if (c.CommandText.StartsWith("with cte")) { staged = false; return null; }
            // Only import-data commands see the Exists row, and only until the delete has run.
            return staged && c.CommandText.Contains("FinanceJournalFileImportData") ? RecordingConnection.Table(new[] { "Exists" }, new object[] { 1 }) : null;
        };

        var response = await host.SendAsync<GenericBoolResponse>(new JournalFileImportDataDeleteRequest { Id = 7, UserId = 99 }, "DELETE");

        Assert.True(response.Success);
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("with cte"));
        Assert.Equal(7, delete.Values["ImportId"]);
        // 99 from the request is ignored. The delete takes UserId 1, which is the session user.
        Assert.Equal(1, delete.Values["UserId"]);
    }
}
