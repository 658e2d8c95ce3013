/*
 * Checks that reading the account of a journal entry side takes entry type and account id into the
 * ArpAccount query and picks the VAT id for that side. A single canned ArpAccount row stands in
 * for the database, and the assertions inspect the command the service recorded.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal entry account visualization (GeneralService.4 over 086's account loaders), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalEntryAccountVisualizationTests
{
    [Fact]
    public async Task A_debtor_side_reads_the_debtor_account_and_gives_its_receivable_vat()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The row holds two VAT ids, DbVatId 31 and CrVatId 32, so the result shows which of the
        // two the debtor side takes.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "ArpAccType", "DbVatId", "CrVatId" }, new object[] { 8, 1, 31, 32 })
            : null;

        // EntryType 1 is the debtor side in this test, and AccountId 8 is the row's ArpAccId.
        var account = await host.SendAsync<FinanceJournalEntryAccountVisualization>(new FinanceJournalEntryAccountVisualizationRequest { EntryType = 1, AccountId = 8 }, "GET");

        // The service picked DbVatId: 31 is expected, not 32.
        Assert.Equal(31, account.AccountReceiveableOrPayableVATId);
        // Assert.Single also proves the account was read only once. Both the type and the id must
        // be bound as parameter values, not spliced into the SQL text.
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ArpAccount\""));
        Assert.Contains("\"ArpAccType\" = @", query.CommandText);
        Assert.Contains(1, query.Values.Values);
        Assert.Contains(8, query.Values.Values);
    }
}
