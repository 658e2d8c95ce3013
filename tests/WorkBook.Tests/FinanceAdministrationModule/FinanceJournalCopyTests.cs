/*
 * Checks that copying journal 12 into journal type 8 is refused when that type's header row is
 * blocked. The host answers the FinJournalHdr read with type 8 of company 1, not automatic but
 * blocked, plus the company-access reads. The test expects a JournalTypeNotValid message and no
 * call of the procedure that makes the new journal.
 */
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal copy (FinanceJournalListService.8), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalCopyTests
{
    [Fact]
    public async Task A_copy_into_a_blocked_journal_type_is_refused_and_no_journal_is_made()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // IsBlocked true on the header is the only reason for refusal set up here.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "JournHdrId", "CompId", "IsAutomatic", "IsBlocked" }, new object[] { 8, 1, false, true })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<FinanceJournalVisualizationList>(new FinanceJournalCopyRequest { CompanyId = 1, JournalNumber = 12, JournalType = 8 }, "POST"));

        Assert.Equal(MessageEnum.JournalTypeNotValid, ex.MessageEnum);
        // The procedure is matched by its bare name, so its absence shows the refusal came first.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "FinJournalCopyTurnNewJournal");
    }
}
