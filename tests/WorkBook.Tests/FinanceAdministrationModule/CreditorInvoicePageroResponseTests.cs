/*
 * Drives the application response requests through a module test host whose recording connection
 * treats every existence check as true, resolves any voucher or company read to id 7, and serves
 * one stored response for invoice 7. One test reads a voucher's logs and expects them to be looked
 * up by invoice id 7. The other sends a rejection with no reason code and expects a refusal with
 * no SQL touching the response table.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's application response handlers (moved from CreditorInvoiceService.5 into the built .33) over 086's
/// PageroApplicationResponseLogic and 018's PageroApplicationResponseRepository, as FinanceAdministrationModule registers
/// the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoicePageroResponseTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"PageroApplicationResponse\"") ? RecordingConnection.Table(new[] { "Id", "InvoiceId", "PageroInvoiceId", "ResponseCode", "StatusReasonCode", "ResponseSuccess" }, new object[] { 3, 7, "P-1", "RE", "REF", true })
            : c.CommandText.Contains("FROM \"VendInv\"") || c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 7 })
            : null;
        return host;
    }

    [Fact]
    public async Task The_logs_of_a_voucher_are_read_through_its_invoice_id()
    {
        using var host = Host();

        var logs = await host.SendAsync<List<ApplicationResponseLogDto>>(new CreditorInvoiceApplicationResponseLogsRequest { CompanyId = 1, VoucherNumber = "V1" }, "GET");

        var log = Assert.Single(logs);
        Assert.Equal((3, "P-1", "RE", "REF", true), (log.Id, log.PageroInvoiceId, log.ResponseCode, log.StatusReasonCode, log.ResponseSuccess));
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"PageroApplicationResponse\""));
        // The log read binds exactly one value, 7, so it filters by the resolved invoice id and
        // not by the voucher number.
        Assert.Equal(7, (int)Assert.Single(read.Values.Values));
    }

    [Fact]
    public async Task A_rejection_without_a_reason_code_is_refused_before_anything_is_logged()
    {
        using var host = Host();

        var refused = await Assert.ThrowsAnyAsync<Exception>(() =>
            host.SendAsync<BackgroundWorkResponse>(new CreditorInvoicePageroResponseRequest { CompanyId = 1, VoucherNumber = "V1", ResponseCode = "RE" }, "PUT"));

        Assert.Contains("Reason code is required", refused.Message);
        // Connection.Sql is checked here, not Commands, so no SQL text at all may name the
        // response table.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("PageroApplicationResponse"));
    }
}
