using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's voucher number release by journal number (GeneralService.17), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalVoucherNumberTests
{
    [Fact]
    public async Task A_journal_whose_header_has_no_sequence_releases_nothing()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "JournNo", "CompId", "JournHdrId" }, new object[] { 3, 12, 1, 8 })
            : null;

        var released = await host.SendAsync<bool>(new FinanceJournalVoucherNumberUninterruptedUpdateByJournalNumberRequest
        {
            CompanyId = 1, JournalNumber = 12, VoucherNumber = new List<string> { "1001" }
        }, "POST");

        Assert.False(released);
        var journal = host.Connection.Commands[0];
        Assert.Contains(12, journal.Values.Values);
        Assert.Contains(1, journal.Values.Values);
    }
}
