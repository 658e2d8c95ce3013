/*
 * Runs finance requests through a host that loads only the finance module and checks the SQL they
 * produce. The change-log tests cover the account change-log read, which turns one id and two
 * date-times into bound parameters and limits rows to companies with finance access. Another test
 * checks the copy of journal template entries into a journal. The last checks that each of several
 * request types, sent by its own route, reaches its own handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Module;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's chart of accounts and journal handlers, run through the services as FinanceAdministrationModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceAdministrationRouteTests
{
    [Fact]
    public async Task Account_change_log_takes_the_single_id_into_the_ids_and_whole_days_from_start_to_end()
    {
        // No Answer is set here; the test looks only at the recorded parameters.
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        await host.SendAsync<List<ChangeLog>>(new ChangeLogsRequest
        {
            Id = 7,
            FromDate = new DateTime(2024, 3, 1, 15, 30, 0),
            EndDate = new DateTime(2024, 3, 2, 9, 0, 0),
        }, "GET");

        // Values are the bound parameters of the single change-log query.
        var values = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"TableChangeLogView\"")).Values.Values.ToList();
        // The single Id 7 must appear among the bound ids.
        Assert.Contains(7, values);
        // A FromDate at 15:30 is cut back to midnight of its day.
        Assert.Contains(new DateTime(2024, 3, 1), values);
        // An EndDate at 09:00 is pushed to 23:59:59.999 of its own day, so the whole last day is
        // included.
        Assert.Contains(new DateTime(2024, 3, 2, 23, 59, 59, 999), values);
    }

    [Fact]
    public async Task Account_change_logs_are_read_only_for_the_companies_the_user_has_finance_access_to()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Companies 1 and 2 exist, but the EmpComp read grants finance access to company 1 only.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // An empty request has no id and no dates, so the company filter is the only bound value
        // left.
        await host.SendAsync<List<ChangeLog>>(new ChangeLogsRequest(), "GET");

        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"TableChangeLogView\""));
        Assert.Contains("\"TableChangeLogView\".\"CompId\" = ", read.CommandText);
        // Exactly one value, company 1, is bound; company 2 is left out.
        Assert.Equal(new object[] { 1 }, read.Values.Values);
    }

    [Fact]
    public async Task Journal_template_entries_are_copied_into_the_journal_in_the_open_period_without_amounts()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // INSERT is tested first so that the copy's insert gets null even if its text names one of
        // the tables below. The template header 900 excludes amounts, its entry carries 250 and
        // voucher T-1, and period 3 belongs to company 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("INSERT") ? null
            : c.CommandText.Contains("FinJournalHdr") ? RecordingConnection.Table(new[] { "JournHdrId", "TemplJournNo", "TemplInclAmounts" }, new object[] { 2, 900, false })
            : c.CommandText.Contains("FinJournalEntry") ? RecordingConnection.Table(new[] { "JournEntryId", "CompId", "JournNo", "Amount", "VouchNo" }, new object[] { 5, 1, 900, 250m, "T-1" })
            : c.CommandText.Contains("FinPeriod") ? RecordingConnection.Table(new[] { "FinPeriodId", "CompId" }, new object[] { 3, 1 })
            : null;

        // Journal 42, voucher V-42 and the posting date come from the request, not from the
        // template.
        await host.SendAsync<object>(new FinanceJournalCopyTemplateEntriesRequest
        {
            CompanyId = 1,
            JournalNumber = 42,
            VoucherNumber = "V-42",
            PostingDate = new DateTime(2024, 5, 10),
        });

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));
        Assert.Contains(42, insert.Values.Values);
        Assert.Contains("V-42", insert.Values.Values);
        // 3 is the FinPeriodId from the period row, so the copied entry is placed in that period.
        Assert.Contains(3, insert.Values.Values);
        // TemplInclAmounts is false, so the template's amount of 250 must not be copied.
        Assert.DoesNotContain(250m, insert.Values.Values);
        // The template voucher T-1 is replaced by the request's V-42.
        Assert.DoesNotContain("T-1", insert.Values.Values);
    }

    [Fact]
    public void Requests_that_shared_a_route_reach_their_own_handlers_when_sent_by_their_routes()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // Each listed type is sent by its own route and must reach its own handler.
        host.AssertRoutesReachTheirOwnTypes(
            typeof(ChartOfAccountDimensionsRequest), typeof(ChartOfAccountDimensionsBasedOnCostCodesRequest),
            typeof(DebtorInvoiceMultiInvoiceRequest), typeof(AccountInvoiceElectronicFileContentRequest),
            typeof(SubscriptionCustomerItemConcentrateRequest), typeof(SubscriptionCustomerItemSetDeleteforUnusedRequest));
    }
}
