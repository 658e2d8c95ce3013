/*
 * Two tests release voucher numbers, one addressed by company and journal number and the other by
 * journal id. Both expect false. In the first test the journal exists, but its header read gets no
 * row. In the second, no Answer is set, so the journal read itself finds nothing and the service
 * must stop after that single read.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's voucher number release by journal number and by journal id (GeneralService.17), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalVoucherNumberTests
{
    [Fact]
    public async Task A_journal_whose_header_has_no_sequence_releases_nothing()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // "FROM \"FinJournal\"" with its closing quote does not match FinJournalHdr. So only the
        // journal read gets a row (header 8), and any read of header 8 gets null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "JournNo", "CompId", "JournHdrId" }, new object[] { 3, 12, 1, 8 })
            : null;

        var released = await host.SendAsync<bool>(new FinanceJournalVoucherNumberUninterruptedUpdateByJournalNumberRequest
        {
            CompanyId = 1, JournalNumber = 12, VoucherNumber = new List<string> { "1001" }
        }, "POST");

        Assert.False(released);
        // The first command sent must be the journal lookup, and its parameters must include the
        // journal number 12 and company 1 from the request.
        var journal = host.Connection.Commands[0];
        Assert.Contains(12, journal.Values.Values);
        Assert.Contains(1, journal.Values.Values);
    }

    [Fact]
    public async Task Releasing_by_journal_id_reads_the_journal_by_its_id_and_an_unknown_journal_releases_nothing()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // No Answer is scripted for this host, so the lookup of journal 3 finds nothing.
        var released = await host.SendAsync<bool>(new FinanceJournalVoucherNumberUninterruptedUpdateByJournalIdRequest
        {
            Id = 3, VoucherNumber = new List<string> { "1001" }
        }, "POST");

        Assert.False(released);
        // Exactly one command is allowed: the journal read filtered on JournalId with 3. Nothing
        // else may run once the journal is unknown.
        var journal = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"JournalId\"", journal.CommandText);
        Assert.Contains(3, journal.Values.Values);
    }
}
