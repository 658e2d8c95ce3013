using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Get(VendorInvoiceDetailsRequest) (moved from CreditorInvoiceService.5 into the built .33), as
/// FinanceAdministrationModule registers the service: each line's voucher status is read through CreditorInvoiceQuerier
/// before a missing costing code is filled in from the line's purchase order, task or job.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceDetailCostingCodeTests
{
    private static ModuleTestHost HostWithLine(int voucherStatus, int? jobId)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"VendInvDtl\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "JobId", "AmtVat" }, new object[] { 5, 1, "V7", jobId, null })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VouchStat" }, new object[] { 9, 1, "V7", voucherStatus })
            : null;
        return host;
    }

    [Fact]
    public async Task The_voucher_status_of_each_line_is_read_by_voucher_number_and_company()
    {
        using var host = HostWithLine(10, null);

        var lines = await host.SendAsync<List<CreditorInvoiceDetail>>(new VendorInvoiceDetailsRequest { Id = 9 }, "GET");

        var line = Assert.Single(lines);
        Assert.Equal(0.00m, line.VATAmount);
        Assert.Null(line.CostingCodeId);
        var status = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"VendInv\"") && !c.CommandText.Contains("\"VendInvDtl\""));
        Assert.Contains("V7", status.Values.Values);
        Assert.Contains(1, status.Values.Values);
    }

    [Fact]
    public async Task A_booked_voucher_keeps_its_lines_without_costing_code_and_asks_the_job_for_none()
    {
        // Status 50: the job's costing code is not looked up (no job service is registered here, so a lookup would fail).
        using var host = HostWithLine(50, 3);

        var lines = await host.SendAsync<List<CreditorInvoiceDetail>>(new VendorInvoiceDetailsRequest { Id = 9 }, "GET");

        Assert.Null(Assert.Single(lines).CostingCodeId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("FROM \"Job\""));
    }
}
