/*
 * Tests of the project posting suggestion lists. Host answers every command that does not involve
 * JobIcSettle with a single Id 1. Among JobIcSettle reads, those containing "<> @" get the posted
 * job ids and all others get the unposted ones. Tests check either the boolean reply or the
 * parameters bound to the voucher read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's project posting suggestion lists (ProjectPostingsSuggestionsService.cs, over 018's
/// ProjectPostingsSuggestionsDbContext and 086's logic), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProjectPostingSuggestionListsTests
{
    private static ModuleTestHost Host(object[][] unposted, object[][] posted)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            !c.CommandText.Contains("FROM \"JobIcSettle\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : c.CommandText.Contains("<> @") ? RecordingConnection.Table(new[] { "JobId" }, posted)
            : RecordingConnection.Table(new[] { "JobId" }, unposted);
        return host;
    }

    [Fact]
    public async Task Intercompany_settlements_are_booked_first_while_a_job_with_unposted_settlements_has_none_posted()
    {
        // Unposted jobs are 5 and 6 and only job 5 has postings, so job 6 has unposted settlements
        // and none posted, which gives true.
        using (var host = Host(new[] { new object[] { 5 }, new object[] { 6 } }, new[] { new object[] { 5 } }))
        {
            Assert.True(await host.SendAsync<bool>(new IntercompanyTransactionsIsBookingFirstRequest { CompanyId = 1, EndDate = new DateTime(2026, 3, 31) }, "GET"));
        }

        // Job 5 is both unposted and posted, so no job qualifies and the answer is false.
        using (var host = Host(new[] { new object[] { 5 } }, new[] { new object[] { 5 } }))
        {
            Assert.False(await host.SendAsync<bool>(new IntercompanyTransactionsIsBookingFirstRequest { CompanyId = 1, EndDate = new DateTime(2026, 3, 31) }, "GET"));
        }
    }

    [Fact]
    public async Task Vouchers_to_edit_the_date_of_are_the_journals_vouchers_of_the_status_not_on_hold_and_not_cross_company()
    {
        using var host = Host(new object[0][], new object[0][]);

        await host.SendAsync<List<VouchersEditDateVisualization>>(new VouchersEditDateVisualizationRequest { CompanyId = 1, VoucherStatusId = 2, JournalNumber = 40, Date = new DateTime(2026, 3, 31) }, "GET");

        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"VendInv\""));
        Assert.Contains("INNER JOIN \"ArpAccount\"", read.CommandText);
        // ToArray fixes the order: company 1, status 2, journal 40, false, date, false. The two
        // false values are where the test name's not-on-hold and not-cross-company conditions are
        // expected.
        Assert.Equal(new object[] { 1, 2, 40, false, new DateTime(2026, 3, 31), false }, read.Values.Values.ToArray());
    }

    [Fact]
    public async Task No_intercompany_booking_conversation_is_made_for_an_unknown_owner_company()
    {
        // No answer function is set here; company 9 is expected to be unknown after the Comp
        // lookup.
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        Assert.False(await host.SendAsync<bool>(new IntercompanyTransactionsBookingCreateConversationRequest { OwnerCompanyId = 9, OwnerJournalNumber = 40 }, "POST"));

        Assert.Contains(host.Connection.Sql, s => s.Contains("FROM \"Comp\""));
        // For an unknown owner company, no JobIcSettle query may run.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("JobIcSettle"));
    }
}
