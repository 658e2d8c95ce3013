/*
 * Checks that releasing voucher numbers by journal id marks them free in the number sequence of
 * the journal's header, and that the request answers true.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's release of voucher numbers of an uninterrupted sequence (GeneralService.17: the journal's release hands the numbers to the sequence's), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class VoucherNumberReleaseTests
{
    [Fact]
    public async Task The_journals_numbers_are_no_longer_in_use_in_its_types_sequence()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The rows chain journal 5 to header 3 and header 3 to sequence 6, all in company 1.
        // Sequence 6 therefore reaches the update only through the header.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "FinSeqId" }, new object[] { 3, 1, 6 })
            : c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "JournHdrId", "CompId", "JournNo" }, new object[] { 5, 3, 1, 12 })
            : c.CommandText.Contains("FROM \"FinSeq\"") ? RecordingConnection.Table(new[] { "FinSeqId", "CompId" }, new object[] { 6, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // One number is released, for journal 5.
        var released = await host.SendAsync<bool>(new FinanceJournalVoucherNumberUninterruptedUpdateByJournalIdRequest { Id = 5, VoucherNumber = new List<string> { "V7" } }, "POST");

        Assert.True(released);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"FinSeqNoUsed\""));
        // The update must set the Free column and carry sequence 6 and the released number V7 as
        // parameters.
        Assert.Contains("\"Free\"", update.CommandText);
        Assert.Contains(6, update.Values.Values);
        Assert.Contains("V7", update.Values.Values);
    }
}
