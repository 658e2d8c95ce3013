/*
 * Two tests run the finance module inside ModuleTestHost, and a scripted RecordingConnection picks
 * each answer by matching the command text. The first test reverses journal 12. It checks the
 * parameters sent to the copy procedure, and it checks that the response and the follow-up list
 * read both use the journal number the procedure wrote back. The second test PUTs a journal onto a
 * header flagged as automatic. It expects a specific message and no INSERT.
 */
using System.Data.Common;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal reverse and journal create (FinanceJournalListService.9), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalReverseTests
{
    [Fact]
    public async Task Reversing_a_journal_runs_the_copy_procedure_as_a_reversal_and_answers_the_new_journal()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The procedure branch writes 40 into the NewJournNo parameter and returns null, so 40 can
        // only reach the response if the service reads that parameter after the call.
        host.Connection.Answer = c =>
        {
            if (c.CommandText == "FinJournalCopyTurnNewJournal") { ((DbParameter)c.Parameters[c.Parameters.IndexOf("NewJournNo")]).Value = 40; return null; }
            // The header row is neither automatic nor blocked, so the reversal passes the header
            // checks. The FinJournalList row is journal 40. Comp and EmpComp both answer company
            // 1, which gives the user finance access to the company in the request.
            return c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "IsAutomatic", "IsBlocked" }, new object[] { 8, 1, false, false })
                : c.CommandText.Contains("FROM \"FinJournalList\"") ? RecordingConnection.Table(new[] { "JournalId", "CompId", "JournNo" }, new object[] { 5, 1, 40 })
                : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
                : null;
        };

        var journal = await host.SendAsync<FinanceJournalVisualizationList>(
            new FinanceJournalReverseRequest { CompanyId = 1, JournalNumber = 12, VoucherNumber = "R-1", JournalType = 8 }, "POST");

        // The request names journal 12, so getting 40 back proves the answer follows the
        // procedure's output and not the request.
        Assert.Equal(40, journal.JournalNumber);
        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText == "FinJournalCopyTurnNewJournal");
        // ReverseRecreate = 1 marks the copy as a reversal. The other three values pass straight
        // through from the request, with JournalType sent as JournalTypeId.
        Assert.Equal(1, proc.Values["ReverseRecreate"]);
        Assert.Equal(12, proc.Values["JournalNumber"]);
        Assert.Equal("R-1", proc.Values["VoucherNumber"]);
        Assert.Equal(8, proc.Values["JournalTypeId"]);
        // Exactly one FinJournalList read is allowed, and it must carry 40. So the journal read
        // back is the newly created one, not the reversed one.
        Assert.Contains(40, Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinJournalList\"")).Values.Values);
    }

    [Fact]
    public async Task A_journal_on_an_automatic_header_is_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // IsAutomatic is true on header 8, and every EXISTS check answers 1, so the automatic flag
        // is the only reason left for the refusal.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "IsAutomatic", "IsBlocked" }, new object[] { 8, 1, true, false })
            : c.CommandText.Contains("EXISTS") ? RecordingConnection.Table(new[] { "E" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<FinanceJournal>(new FinanceJournalPutRequest { HeaderId = 8 }, "PUT"));

        Assert.Equal(MessageEnum.FinCannotPerformThisActionOnAutomaticJournalHeader, ex.MessageEnum);
        // No INSERT may be recorded, which places the header check ahead of any write.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }
}
