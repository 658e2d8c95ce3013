/*
 * Tests the VAT rate PUT: a new rate is inserted under header 3 with its start date cut to the
 * day. A negative rate passes only when the account VAT row that the header points to is marked
 * for vendor invoice VAT lines. Host gives each case a fake connection that links header 3 to
 * account VAT 9 and answers the VatRate insert with id 55.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's VAT rate put (VATService.cs, with the header / account VAT reads it joins), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class VatRateTests
{
    /// <summary>
    /// Builds a new host on each call, which the caller disposes. The flag becomes the
    /// UseOnVendInvVatLine column of the ArpVat row and is the only thing that differs between
    /// cases.
    /// </summary>
    private static ModuleTestHost Host(bool vendorInvoiceVatLine)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VatHdr\"") ? RecordingConnection.Table(new[] { "VatHdrId", "CompId", "ArpVatId" }, new object[] { 3, 1, 9 })
            : c.CommandText.Contains("FROM \"ArpVat\"") ? RecordingConnection.Table(new[] { "ArpVatId", "CompId", "UseOnVendInvVatLine" }, new object[] { 9, 1, vendorInvoiceVatLine })
            : c.CommandText.StartsWith("INSERT INTO \"VatRate\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 55 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_new_rate_is_written_under_its_header_from_the_day_of_its_start_date()
    {
        using var host = Host(vendorInvoiceVatLine: false);

        // The 14:30 start time is there to be dropped: the insert must carry midnight of the same
        // day.
        var rate = await host.SendAsync<VATRate>(new VATRateInsertRequest { VATHeaderId = 3, Rate = 0.25m, StartDate = new DateTime(2026, 3, 1, 14, 30, 0) }, "PUT");

        Assert.Equal(55, rate.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"VatRate\""));
        Assert.Equal(3, insert.Values["VatHdrId"]);
        Assert.Equal(0.25m, insert.Values["Rate"]);
        Assert.Equal(new DateTime(2026, 3, 1), insert.Values["StartDate"]);
    }

    [Fact]
    public async Task A_negative_rate_is_refused_unless_the_account_vat_is_a_vendor_invoice_line()
    {
        // Separate hosts keep the commands recorded with the flag off apart from the flag-on case.
        using (var host = Host(vendorInvoiceVatLine: false))
        {
            var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
                host.SendAsync<VATRate>(new VATRateInsertRequest { VATHeaderId = 3, Rate = -0.25m, StartDate = new DateTime(2026, 3, 1) }, "PUT"));
            // The refusal must carry MessageEnum.Negative29793 and come before any insert is sent.
            Assert.Equal(MessageEnum.Negative29793, ex.MessageEnum);
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        }

        using (var host = Host(vendorInvoiceVatLine: true))
        {
            await host.SendAsync<VATRate>(new VATRateInsertRequest { VATHeaderId = 3, Rate = -0.25m, StartDate = new DateTime(2026, 3, 1) }, "PUT");
            Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"VatRate\""));
        }
    }
}
