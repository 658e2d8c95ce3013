using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(VendorInvoiceDetailLineTypeRequest) (written in CreditorInvoiceService.30 over the line type patch moved
/// there from .4), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceLineTypeTests
{
    private static ModuleTestHost Host(int lineType)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VendInvDtl\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "LineType", "AId", "JobId" }, new object[] { 5, 1, "V1", lineType, 8, 30 })
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VendId", "CurrencyId", "VouchStat" }, new object[] { 1, 1, "V1", 4, 1, 10 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id", "SalesTaxMethodID", "IsActive", "CurrencyID" }, new object[] { 1, 3, true, 1 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("GetCompanySetting") ? RecordingConnection.Table(new[] { "x" }, new object[] { "0" })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : null;
        return host;
    }

    [Fact]
    public async Task An_unchanged_line_type_is_answered_as_stored_without_the_type_update()
    {
        using var host = Host(lineType: 1);

        var line = await host.SendAsync<CreditorInvoiceDetail>(new VendorInvoiceDetailLineTypeRequest { Id = 5, LineType = 1 });

        Assert.Equal((5, 8), (line.Id, line.ActivityId));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "VendInvDtlLinetypeUpdate");
    }

    [Fact]
    public async Task A_fixed_asset_line_needs_the_company_variable_and_is_refused_before_the_type_update()
    {
        using var host = Host(lineType: 1);

        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<CreditorInvoiceDetail>(new VendorInvoiceDetailLineTypeRequest { Id = 5, LineType = 4 }));

        Assert.Equal((int)MessageEnum.CreditorInvoiceLineTypeFixedAssetNotAllowedDueToVariableSetting, refused.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "VendInvDtlLinetypeUpdate" || c.CommandText.StartsWith("UPDATE"));
    }
}
