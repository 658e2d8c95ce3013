/*
 * Checks the PUT that adds an approver by hand to creditor voucher V-9 of company 1. Rows builds
 * the connection's answers, with periodOpen deciding whether the period read finds a row. The add
 * runs through the VendInvApproverAddManual procedure, whose return value parameter is set to 0.
 * The procedure must run with the request's values when the period is open, and the request must
 * be refused without it when the period is closed.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's manual approver add to a creditor voucher (CreditorInvoiceService.33, moved from .27), run as
/// FinanceAdministrationModule registers the service: voucher V-9 of company 1, an open invoice in an open period.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorVoucherAddApproverTests
{
    private static Func<RecordingCommand, DataTable> Rows(bool periodOpen) => c =>
    {
        if (c.CommandText == "VendInvApproverAddManual")
        {
            // TrimStart('@') matches the return value parameter whether or not its name carries
            // the prefix; returning null gives the procedure no rows.
            foreach (DbParameter p in c.Parameters)
                if (p.ParameterName.TrimStart('@') == "ReturnValue") p.Value = 0;
            return null;
        }
        // A closed period is modelled by an empty FinPeriod read. The other branches answer the
        // existence check, the voucher row, the active resource 7 and the company with one row
        // each.
        return c.CommandText.Contains("FROM \"FinPeriod\"") ? periodOpen ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 }) : null
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VouchType", "VouchStat", "VendId", "JournNo", "Postdate" }, new object[] { 5, 1, "V-9", 1, 10, 30, 0, new DateTime(2026, 5, 4) })
            : c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessID", "RessNavn", "RessTypeID", "RessAktiv", "UserAcountType" }, new object[] { 7, "Approver", (short)40, true, 3 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : null;
    };

    [Fact]
    public async Task The_approver_is_added_to_the_voucher_by_VendInvApproverAddManual()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = Rows(periodOpen: true);

        Assert.True(await host.SendAsync<bool>(new CreditorVoucherAddApproverRequest { CompanyId = 1, VoucherNumber = "V-9", ResourceId = 7, Comment = "Holiday" }, "PUT"));

        var add = Assert.Single(host.Connection.Commands, c => c.CommandText == "VendInvApproverAddManual");
        Assert.Equal((1, "V-9", 7), ((int)add.Values["CompId"], (string)add.Values["VouchNo"], (int)add.Values["ResourceId"]));
        // Only the prefix is fixed: the stored comment starts with the request's text followed by
        // " (@", and what comes after is not checked.
        Assert.StartsWith("Holiday (@", (string)add.Values["Comment"]);
    }

    [Fact]
    public async Task No_approver_is_added_in_a_period_closed_for_vouchers()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = Rows(periodOpen: false);

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new CreditorVoucherAddApproverRequest { CompanyId = 1, VoucherNumber = "V-9", ResourceId = 7 }, "PUT"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "VendInvApproverAddManual");
    }
}
