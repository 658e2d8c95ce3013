/*
 * Tests the update of an invoice line's accrual account and accrual rows. Host serves the line
 * joined to its invoice with net amount 100 and grants access. It also serves currency 3, the
 * invoice header, an active company 1, and account 40 whose type the test chooses. Request builds
 * rows dated the 28th of each given month. The first test checks that the line's accrual account
 * is updated, the old rows are deleted and only rows with an amount are inserted. The second
 * checks the three refusals and that they write nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(AccrualVoucherDetailUpdateRequest) (moved from CreditorInvoiceService.22 into .16), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceAccrualUpdateTests
{
    private static ModuleTestHost Host(int accountType = 0)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Order matters. The first branch catches VendInv queries that join VendInvDtl, so the
        // plain VendInv header branch further down only sees the other VendInv queries.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VendInv\"") && c.CommandText.Contains("\"VendInvDtl\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "AmtNetCurr" }, new object[] { 5, 1, "V1", 100m })
            : c.CommandText.Contains("\"EmpComp\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.StartsWith("SELECT \"CurrencyId\"") ? RecordingConnection.Table(new[] { "CurrencyId" }, new object[] { 3 })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VouchStat", "JournNo", "InvDate", "CurrencyId" }, new object[] { 9, 1, "V1", 10, 0, new DateTime(2026, 3, 15), 3 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id", "IsActive" }, new object[] { 1, true })
            : c.CommandText.Contains("FROM \"FinAccount\"") ? RecordingConnection.Table(new[] { "AccId", "CompId", "AccType", "IsBlocked" }, new object[] { 40, 1, accountType, false })
            : null;
        return host;
    }

    private static AccrualVoucherDetailUpdateRequest Request(params (int Month, decimal? Amount)[] rows) => new()
    {
        Id = 5,
        AccrualAccountId = 40,
        AccrualDetails = rows.Select(r => new AccrualDetail { PostDate = new DateTime(2026, r.Month, 28), AmountCurrency = r.Amount }).ToArray(),
    };

    [Fact]
    public async Task The_line_takes_the_accrual_account_and_its_accrual_rows_are_replaced_by_the_rows_with_an_amount()
    {
        using var host = Host();

        // 60 + 40 = 100, which matches the line's net amount. The May row has no amount and is not
        // saved.
        var saved = await host.SendAsync<AccrualDetail[]>(Request((3, 60m), (4, 40m), (5, null)));

        Assert.Equal(new decimal?[] { 60m, 40m }, saved.Select(x => x.AmountCurrency));
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"VendInvDtl\"") && c.CommandText.Contains("\"AccrualAccId\""));
        // The old rows are removed with one DELETE before the new rows are inserted.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE FROM \"AccrualDetail\""));
        var inserts = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT INTO \"AccrualDetail\"")).ToList();
        Assert.Equal(2, inserts.Count);
        Assert.All(inserts, i => Assert.Equal((5, 0, 3), ((int)i.Values["RefId"], (int)i.Values["RefType"], (int)i.Values["CurrencyId"])));
    }

    [Fact]
    public async Task Rows_that_do_not_add_up_to_the_net_amount_or_share_a_month_or_a_non_PAndL_account_are_refused_before_anything_is_written()
    {
        using (var host = Host())
        {
            // 60 + 30 = 90, not the net 100, so the sum check refuses it.
            var sum = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() => host.SendAsync<AccrualDetail[]>(Request((3, 60m), (4, 30m))));
            Assert.Equal((int)MessageEnum.Sum_of_rows_0_and_total_1_does_not_match, sum.MessageId);
            // 60 + 40 matches 100, but both rows fall in March, which breaks the
            // one-accrual-per-month rule.
            var month = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() => host.SendAsync<AccrualDetail[]>(Request((3, 60m), (3, 40m))));
            Assert.Equal((int)MessageEnum.Cannot_have_more_than_one_accrual_per_month_for_each_voucher, month.MessageId);
            // Neither refused call may have written a row.
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") || c.CommandText.StartsWith("DELETE"));
        }

        // Account type 1 is the case the service rejects as not P&L, while the default type 0
        // passes in the first test.
        using (var host = Host(accountType: 1))
        {
            // A single row of 100 passes the sum check, so only the account type can cause this
            // refusal.
            var account = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() => host.SendAsync<AccrualDetail[]>(Request((3, 100m))));
            Assert.Equal((int)MessageEnum.SelectedAccruedAccountIsNotPAndL, account.MessageId);
        }
    }
}
