/*
 * Checks that the journal edit check and the voucher number check refuse bad input with a
 * WorkBookMessageException that carries a specific MessageEnum. Each test builds its own
 * ModuleTestHost around FinanceAdministrationModule. Canned rows come from the host's recording
 * connection, and the request is sent through SendAsync.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal edit and voucher number validation routes (GeneralService.7), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalEditValidationTests
{
    [Fact]
    public async Task A_booked_journal_cannot_be_edited()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The answer tests each command's text against the branches in order and returns the first
        // matching table. The message text lookup comes first so that the refusal can be given
        // text. The header row has Booked true, which is the state under test. Any other command
        // gets null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "The journal is booked" })
            : c.CommandText.Contains("\"FinJournalHdr\"") ? RecordingConnection.Table(new[] { "Id", "Automatic", "Booked", "SourceType", "ApprovalStatus", "Cancelled", "CompanyId", "JournalNumber" }, new object[] { 3, false, true, 1, 10, false, 1, 12 })
            : c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "Id", "CompId", "JournNo" }, new object[] { 3, 1, 12 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // Journal 3 matches the Id in the header row, so the edit check reads a booked journal and
        // has to throw instead of returning a list of GenericBoolResponse.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<List<GenericBoolResponse>>(new JournalCanEditRequest { JournalId = 3 }, "GET"));

        Assert.Equal(MessageEnum.FinanceJournalIsBooked, ex.MessageEnum);
    }

    /// <summary>
    /// There are two refused forms, each with its own message: "A/12" has a sign other than a
    /// digit, and " 12" has a leading space. The space is refused as out of sequence, not as a
    /// foreign sign.
    /// </summary>
    [Theory]
    [InlineData("A/12", MessageEnum.FinanceVoucherNumberContains)]
    [InlineData(" 12", MessageEnum.FinanceVoucherNumberIsNotValidInSequence)]
    public async Task A_voucher_number_with_a_foreign_sign_or_surrounding_space_is_refused(string voucherNumber, MessageEnum message)
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // No answer is set on the connection, so the refusal has to come from the voucher number
        // string alone.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new CheckVoucherNumberRequest { VoucherNumber = voucherNumber }, "GET"));

        Assert.Equal(message, ex.MessageEnum);
    }
}
