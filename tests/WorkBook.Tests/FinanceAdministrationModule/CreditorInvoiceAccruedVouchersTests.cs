/*
 * Tests reading the accrued vouchers of a purchase order from
 * CreditorInvoiceAccruedVouchersVisualization. One row is served, and the test checks that the
 * VouchNo column reaches VouchNumber and that the single query filters ReqId by a parameter
 * holding 7.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Get(AccruedVouchersVisualizationRequest) (moved into VoucherVisualizationService.Approvers), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceAccruedVouchersTests
{
    [Fact]
    public async Task The_accrued_vouchers_of_the_purchase_order_are_read_from_the_visualization()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The row's ReqId 7 matches the request id.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"CreditorInvoiceAccruedVouchersVisualization\"")
            ? RecordingConnection.Table(new[] { "RowId", "ReqId", "VouchNo", "AmtNet" }, new object[] { 1, 7, "V3", 250m })
            : null;

        var vouchers = await host.SendAsync<List<CreditorInvoiceAccruedVouchersVisualization>>(new AccruedVouchersVisualizationRequest { Id = 7 }, "GET");

        // The VouchNo column fills the VouchNumber property.
        Assert.Equal("V3", Assert.Single(vouchers).VouchNumber);
        // The read is the only command sent, so no access or company lookup comes before it.
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"ReqId\" = @", read.CommandText);
        Assert.Contains(7, read.Values.Values);
    }
}
