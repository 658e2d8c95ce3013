/*
 * Sends the journal approval request through a host that loads only the finance module, with a
 * no-op notification sink, and checks what reaches the approver procedure. Host answers journal 9
 * as unbooked, uncancelled journal number 42 of company 1. It also answers the build and
 * system-variable reads the handler makes and, when asked, one entry of that journal. With an
 * entry, FinJournalCheckAndAddApprovers is called with the company, number and user. Without an
 * entry the request is refused before that call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's journal approval (GeneralService), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceJournalApprovalTests
{
    private static ModuleTestHost Host(bool hasEntries)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // When hasEntries is false the entry read gets null, so the journal looks incomplete.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinJournal\"") ? RecordingConnection.Table(new[] { "JournalId", "CompId", "JournNo", "IsBooked", "IsCancelled", "ApprovalStatus" }, new object[] { 9, 1, 42, false, false, 10 })
            : c.CommandText.Contains("FROM \"FinJournalEntry\"") ? (!hasEntries ? null : RecordingConnection.Table(new[] { "JournEntryId", "CompId", "JournNo" }, new object[] { 5, 1, 42 }))
            // The system variables the handler reads (approval without entries: "0") and the database version they key on.
            : c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("IsProductionDatabase") ? RecordingConnection.Table(new[] { "P" }, new object[] { false })
            : c.CommandText.Contains("Vaerdi") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "Variable", "0" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task Approving_a_journal_hands_its_company_and_number_to_the_approver_procedure()
    {
        using var host = Host(hasEntries: true);

        var journal = await host.SendAsync<FinanceJournal>(new FinanceJournalApproveRequest { Id = 9 });

        // The returned journal carries the number from the FinJournal row.
        Assert.Equal(42, journal.JournalNumber);
        // The procedure is matched by its bare name as the command text.
        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText == "FinJournalCheckAndAddApprovers");
        // CompId and JournNo come from the FinJournal row; the request carries only Id 9.
        Assert.Equal(1, proc.Values["CompId"]);
        Assert.Equal(42, proc.Values["JournNo"]);
        Assert.Equal(1, proc.Values["UID"]);
    }

    [Fact]
    public async Task A_journal_without_entries_is_not_approved()
    {
        using var host = Host(hasEntries: false);

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<FinanceJournal>(new FinanceJournalApproveRequest { Id = 9 }));

        // The refusal must be the incomplete-journal message.
        Assert.Equal(MessageEnum.NotAllowedToApprovedIncompleteJournals, ex.MessageEnum);
        // Checking the recorded commands shows the approver procedure was never called.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "FinJournalCheckAndAddApprovers");
    }

    /// <summary>
    /// Acts as both sink factory and sink: it returns itself and ignores every notification.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
