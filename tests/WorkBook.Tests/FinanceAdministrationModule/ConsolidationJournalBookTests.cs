/*
 * Tests booking of consolidation journal 9 through a host whose answers are chosen by command
 * text. Host serves the journal (company 1, operating company 2), the posting rows each test
 * passes in (posting id, consolidation account, amount, post date, voucher), a build version row,
 * one system variable row and companies 1 and 2. The system variable answer is the same row
 * whatever variable is asked for, with value "1" or "0" taken from correcting. One test books a
 * voucher that nets to zero and checks the date update and the ConsolidationPost call. The other
 * turns the check on with an unbalanced voucher and expects one message and no writes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's consolidation journal booking (ConsolidationAccountService with 086's ConsolidationJournalLogic.Book),
/// run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class ConsolidationJournalBookTests
{
    // correcting: the system variable ConsolidationJournalCorrectingEntryCalculationType (the voucher balance check runs when it is on).
    private static ModuleTestHost Host(bool correcting, params object[][] postings)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The postings branch matches the unquoted text "FROM ConsolidationJournalPosting cjp"
        // including its alias. If the service's SQL changes that text, the postings query falls
        // through to null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ConsolidationJournal\"")
                ? RecordingConnection.Table(new[] { "ConsolidationJournalId", "CompId", "OperatingCompanyId" }, new object[] { 9, 1, 2 })
            : c.CommandText.Contains("FROM ConsolidationJournalPosting cjp")
                ? RecordingConnection.Table(new[] { "ConsolidationJournalPostingId", "ConsolidationAccountId", "ConsolidationAmount", "PostDate", "VoucherNumber" }, postings)
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", correcting ? "1" : "0" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_balanced_journal_is_booked_on_the_payment_date_by_the_user()
    {
        // 50 and -50 on voucher V1 add up to zero. correcting is false here, so the voucher
        // balance check is off in any case.
        using var host = Host(false, new object[] { 1, 10, 50m, new DateTime(2026, 3, 31), "V1" }, new object[] { 2, 11, -50m, new DateTime(2026, 3, 31), "V1" });

        var booked = await host.SendAsync<ConsolidationJournalVisualization>(
            new BookConsolidationJournalRequest { ConsolidationJournalId = 9, PaymentDate = new DateTime(2026, 4, 2) }, "POST");

        // An empty message list is how a successful booking reports itself.
        Assert.Empty(booked.Messages);
        Assert.Equal(1, booked.ConsolidationCompanyId);
        Assert.Equal(2, booked.OperatingCompanyId);
        var date = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ConsolidationJournal\""));
        // The request's PaymentDate (2 April) is written, not the postings' date (31 March).
        Assert.Contains(new DateTime(2026, 4, 2), date.Values.Values);
        var post = Assert.Single(host.Connection.Commands, c => c.CommandText == "ConsolidationPost");
        // The procedure gets its values as named parameters: UID 1, consolidation company 1 and
        // journal 9.
        Assert.Equal(1, post.Values["UID"]);
        Assert.Equal(1, post.Values["CompId"]);
        Assert.Equal(9, post.Values["ConsolidationJournalId"]);
        // A successful booking leaves the posting rows untouched.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ConsolidationJournalPosting\""));
    }

    [Fact]
    public async Task A_voucher_out_of_balance_by_more_than_a_cent_a_posting_is_not_booked()
    {
        // 50 + (-49.95) leaves 0.05. With two postings, the one-cent-per-posting rule in the test
        // name allows 0.02, so 0.05 must be refused. correcting is true so that the check runs.
        using var host = Host(true, new object[] { 1, 10, 50m, new DateTime(2026, 3, 31), "V1" }, new object[] { 2, 11, -49.95m, new DateTime(2026, 3, 31), "V1" });

        // No PaymentDate is given, which is harmless because the refusal comes before any date is
        // written.
        var refused = await host.SendAsync<ConsolidationJournalVisualization>(new BookConsolidationJournalRequest { ConsolidationJournalId = 9 }, "POST");

        // The refusal comes back as exactly one message id in the result rather than as an
        // exception.
        Assert.Equal("_66673", Assert.Single(refused.Messages));
        // Neither the booking procedure nor any UPDATE may run once the voucher is out of balance.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "ConsolidationPost" || c.CommandText.StartsWith("UPDATE"));
    }
}
