/*
 * Checks that a journal is read with its header's automatic flag: one joined query keyed by the
 * journal id, mapped into a FinanceJournalHeaderVisualization. The single canned row answers any
 * command that names FinJournalHdr.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal with header information (GeneralService.7), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalHeaderVisualizationTests
{
    [Fact]
    public async Task A_journal_is_read_with_the_automatic_flag_of_its_header()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Any command naming the header table, including a join, gets this row, with Automatic
        // true and JournalNumber 12.
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "Id", "Automatic", "Booked", "CompanyId", "JournalNumber" }, new object[] { 3, true, false, 1, 12 })
            : null;

        // JournalId 3 matches the row's Id.
        var journal = await host.SendAsync<FinanceJournalHeaderVisualization>(new FinanceJournalHeaderVisualizationRequest { JournalId = 3 }, "GET");

        Assert.Equal(12, journal.JournalNumber);
        Assert.True(journal.Automatic);
        // Assert.Single over every command proves that the journal and the header flag come from
        // one query with a JOIN. The id 3 is bound as a parameter.
        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("JOIN", query.CommandText);
        Assert.Contains(3, query.Values.Values);
    }
}
