/*
 * Host scripts the data in a chain. Journal 5 sits on header 3, header 3 carries sequence 6 in
 * company 1, and the FinGetVouchSeq procedure hands out "V100" together with the return code the
 * caller picks. The first test starts from journal 5 and checks that the procedure gets the
 * sequence and company found through that chain. The second test starts from header 3 directly and
 * gets a non-zero return code. It expects WorkBookServerException, raised after the one procedure
 * call.
 */
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal voucher number (GeneralService.17: the journal's type gives the sequence, whose next number dbo.FinGetVouchSeq hands out), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalVoucherSequenceTests
{
    private static ModuleTestHost Host(object returnCode)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
        {
            if (c.CommandText == "FinGetVouchSeq")
            {
                // Every parameter is rewritten. Names are compared with any leading @ trimmed, so
                // both naming styles match. VouchNo and ReturnValue get the scripted values, and
                // all other parameters keep the values the service set.
                foreach (DbParameter p in c.Parameters)
                    p.Value = p.ParameterName.TrimStart('@') == "VouchNo" ? "V100" : p.ParameterName.TrimStart('@') == "ReturnValue" ? returnCode : p.Value;
                return null;
            }
            // Only the header row carries FinSeqId 6, so a sequence of 6 can only have come from
            // following the journal's JournHdrId 3 to its header.
            return c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "FinSeqId" }, new object[] { 3, 1, 6 })
                : c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "JournHdrId", "CompId", "JournNo" }, new object[] { 5, 3, 1, 12 })
                : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
                : null;
        };
        return host;
    }

    [Fact]
    public async Task The_journal_takes_the_next_number_of_its_types_sequence()
    {
        // Return code 0 is the success case here, so the voucher number is expected back
        // unchanged.
        using var host = Host(returnCode: 0);

        var voucherNumber = await host.SendAsync<string>(new FinanceJournalVoucherNumberRequest { CompanyId = 1, FinanceJournalId = 5 }, "GET");

        Assert.Equal("V100", voucherNumber);
        var sequence = Assert.Single(host.Connection.Commands, c => c.CommandText == "FinGetVouchSeq");
        // The chain is journal 5 → header 3 → sequence 6. CompId 1 matches both the request and
        // the scripted rows.
        Assert.Equal(6, sequence.Values["FinSeqId"]);
        Assert.Equal(1, sequence.Values["CompId"]);
    }

    [Fact]
    public async Task An_error_code_of_the_sequence_is_raised()
    {
        using var host = Host(returnCode: 50001);

        // This request names the header directly, so no journal lookup is needed to find the
        // sequence.
        await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<string>(new FinanceJournalVoucherNumberRequest { CompanyId = 1, FinanceJournalHeaderId = 3 }, "GET"));

        // The procedure must still have been called exactly once, so the error comes from its
        // return value and is not a check made before the call.
        Assert.Single(host.Connection.Commands, c => c.CommandText == "FinGetVouchSeq");
    }
}
