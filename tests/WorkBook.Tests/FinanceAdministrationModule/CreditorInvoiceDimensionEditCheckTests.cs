using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Get(DimensionEditCheckCreditorInvoiceRequest) (moved into CreditorInvoiceService.4), as FinanceAdministrationModule
/// registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceDimensionEditCheckTests
{
    private static ModuleTestHost Host(int journalNumber)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The header branch must join both tables and must not be an EXISTS check. That way the
        // plain line read gets the second branch and the access check the third. The header
        // carries company 7 and the chosen journal number.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VendInv\"") && c.CommandText.Contains("\"VendInvDtl\"") && !c.CommandText.StartsWith("SELECT CASE")
                ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VouchStat", "JournNo" }, new object[] { 1, 7, "V1", 10, journalNumber })
            : c.CommandText.Contains("FROM \"VendInvDtl\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo" }, new object[] { 5, 7, "V1" })
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "x" }, new object[] { "Exported" })
            : null;
        return host;
    }

    [Fact]
    public async Task Without_changes_the_line_is_checked_and_its_invoice_company_answered()
    {
        using var host = Host(journalNumber: 0);

        var response = await host.SendAsync<DimensionEditCheckResponse>(new DimensionEditCheckCreditorInvoiceRequest { Id = 5 }, "GET");

        // Company 7 appears nowhere in the request, so this proves the value comes from the
        // invoice header row.
        Assert.Equal(7, response.CompanyId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("UPDATE"));
    }

    [Fact]
    public async Task The_dimensions_of_an_exported_invoice_cannot_be_changed()
    {
        using var host = Host(journalNumber: 12);

        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<DimensionEditCheckResponse>(new DimensionEditCheckCreditorInvoiceRequest { Id = 5 }, "GET"));

        Assert.Equal((int)MessageEnum.SubledgerCannotBeChangedVendorInvoiceExported, refused.MessageId);
    }
}
