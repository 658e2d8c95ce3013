/*
 * Runs the dimension edit check for a journal entry against three journal states and expects each
 * one to be refused with its own message. One answer covers every query that names FinJournal, so
 * the journal row is built from the theory's booked, cancelled and approval-status values. The
 * test also requires entry id 5 to be bound into that read.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal edit check (GeneralService), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalEditCheckTests
{
    /// <summary>
    /// A booked journal is refused as booked, a cancelled one as cancelled, and approval status 20
    /// with neither flag set gets the rejected-edit message.
    /// </summary>
    [Theory]
    [InlineData(true, false, 10, MessageEnum.FinanceJournalBookedCannotBeEdited)]
    [InlineData(false, true, 10, MessageEnum.FinanceJournalCancelledCannotBeEdited)]
    [InlineData(false, false, 20, MessageEnum.FinanceJournalMustBeEditedAsRejected)]
    public async Task Dimension_edit_check_of_a_journal_entry_refuses_a_journal_that_may_not_be_edited(bool booked, bool cancelled, int approvalStatus, MessageEnum expected)
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("FinJournal")
            ? RecordingConnection.Table(new[] { "JournalId", "CompId", "JournNo", "IsBooked", "IsCancelled", "ApprovalStatus" }, new object[] { 9, 1, 42, booked, cancelled, approvalStatus })
            : null;

        // Entry id 5 is the only input; the journal's state comes from the answered row.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<DimensionEditCheckResponse>(new DimensionEditCheckFinanceJournalRequest { Id = 5 }, "GET"));

        Assert.Equal(expected, ex.MessageEnum);
        // Single requires exactly one FinJournal read before the refusal.
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FinJournal"));
        Assert.Contains(5, select.Values.Values);
    }
}
