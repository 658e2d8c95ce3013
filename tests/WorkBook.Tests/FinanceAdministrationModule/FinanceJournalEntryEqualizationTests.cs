/*
 * Checks the equalize handler for a journal entry: it lists the transactions that may be equalized
 * against entry 21 and runs the equalization only for a transaction on that list. The shared Host
 * gives both tests the same canned data. The list returns only transaction 44, while the ArpTrans
 * table holds both 44 and 45. That gap is what separates the accepted case from the refused one.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal entry equalizations (GeneralService.9: the list and the equalize handler), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalEntryEqualizationTests
{
    /// <summary>
    /// Each test builds a fresh host, and each test disposes the host it gets.
    /// </summary>
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The list branch matches the whole command text, not a substring, so only a command whose
        // text is exactly "ArpTransEqList" gets it. The entry row is EntryType 1 with Amount -250.
        // Both ArpTrans rows belong to company 1, so 45 is refused only because it is absent from
        // the list.
        host.Connection.Answer = c =>
            c.CommandText == "ArpTransEqList" ? RecordingConnection.Table(new[] { "ArpTransId" }, new object[] { 44 })
            : c.CommandText.Contains("FROM \"FinJournalEntry\"") ? RecordingConnection.Table(new[] { "JournEntryId", "CompId", "JournNo", "EntryType", "Amount" }, new object[] { 21, 1, 12, 1, -250m })
            : c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "JournHdrId", "CompId", "JournNo", "SourceType" }, new object[] { 5, 3, 1, 12, 1 })
            : c.CommandText.Contains("FROM \"ArpTrans\"") ? RecordingConnection.Table(new[] { "ArpTransId", "CompId" }, new object[] { 44, 1 }, new object[] { 45, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task Equalizing_an_open_transaction_runs_the_equalization_for_the_entry_and_answers_its_row()
    {
        using var host = Host();

        // Id is the transaction to equalize (44, which is on the list), and Equalize true asks to
        // set the equalization rather than clear it.
        var row = await host.SendAsync<FinanceJournalEntryEqualizationVisualization>(new FinanceJournalEntryChangeEqualizationRequest { FinanceJournalEntryId = 21, Id = 44, Equalize = true }, "POST");

        Assert.Equal(44, row.TransactionId);
        var list = host.Connection.Commands.First(c => c.CommandText == "ArpTransEqList");
        // The list is read with Multi set to 1. First is used because the list may be read more
        // than once.
        Assert.Equal(1, list.Values["Multi"]);
        // Exactly one equalization call is made for the entry, with entry 21, transaction 44 and
        // IsEQ true taken straight from the request.
        var equalize = Assert.Single(host.Connection.Commands, c => c.CommandText == "FinJournalEntryEq");
        Assert.Equal(21, equalize.Values["JournEntryId"]);
        Assert.Equal(44, equalize.Values["ArpTransID"]);
        Assert.Equal(true, equalize.Values["IsEQ"]);
    }

    [Fact]
    public async Task A_transaction_outside_the_entrys_list_is_refused()
    {
        using var host = Host();

        // Transaction 45 exists in ArpTrans but is not on the entry's list, so the handler throws
        // a WorkBookServerException, not a message exception.
        await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<FinanceJournalEntryEqualizationVisualization>(new FinanceJournalEntryChangeEqualizationRequest { FinanceJournalEntryId = 21, Id = 45, Equalize = true }, "POST"));

        // The refusal comes before the equalization call is issued.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "FinJournalEntryEq");
    }
}
