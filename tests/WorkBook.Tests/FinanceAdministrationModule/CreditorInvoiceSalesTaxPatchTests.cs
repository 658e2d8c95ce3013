using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Patch(VendorInvoiceSaleTaxPatchRequest) (moved into SalesTaxService.14 with the batch it runs), as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceSalesTaxPatchTests
{
    private static ModuleTestHost Host()
    {
        // RatesPlugin is hosted beside the module so the currency rate lookup the service may call
        // is answered by Rates instead of failing to resolve.
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new RatesPlugin());
        // Channels is both the sink factory and the sink, and it discards every notification, so
        // sending one has no effect on the assertions.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // The patterns are tried from top to bottom and the first match answers. The existence
        // check returns 1 only when the statement mentions EmpComp or wbEnum, and 0 for every
        // other existence check. Any statement that matches no pattern is answered with null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VendInvdtlsalestax\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VouchdtlId", "LevelNumber", "TaxRate", "TaxAmount", "TaxAmountEdited" }, new object[] { 40, 1, "V1", 5, 1, 0.05m, 5m, false })
            : c.CommandText.Contains("FROM \"VendInvDtl\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "LineType", "AmtNetCurr", "AmtTotCurr", "BasedOnAmount", "TaxManualEdited" }, new object[] { 5, 1, "V1", 1, 100m, 105m, 0, 1 })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VouchType", "VouchStat", "VendId", "CurrencyId" }, new object[] { 1, 1, "V1", 0, 10, 4, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "SalesTaxMethodID", "IsActive", "CurrencyID", "CurrencyTableID" }, new object[] { 1, 1, true, 1, 2 })
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { c.CommandText.Contains("\"EmpComp\"") || c.CommandText.Contains("wbEnum") ? 1 : 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_new_rate_is_written_to_the_tax_line_and_the_invoice_line_is_patched_as_manually_taxed()
    {
        using var host = Host();

        // The patch maps field names to string values. Id 40 selects the tax line served by
        // Host(), and Rate "0.1" replaces its 0.05.
        await host.SendAsync<CreditorInvoiceSalesTax>(new VendorInvoiceSaleTaxPatchRequest { Patch = new() { { "Id", "40" }, { "Rate", "0.1" } } }, "PATCH");

        // Exactly one UPDATE of the tax table may run. Its values must carry the new rate 0.1 and
        // the record id 40 taken from the patch.
        var taxLine = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"VendInvdtlsalestax\""));
        Assert.Equal((0.1m, 40), ((decimal)taxLine.Values["TaxRate"], (int)taxLine.Values["RecId"]));
        // The invoice line update is recognised by its TaxManualEdited assignment, so other
        // updates of VendInvDtl are not counted. The flag must be written as 1.
        var line = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("UPDATE \"VendInvDtl\"") && c.CommandText.Contains("\"TaxManualEdited\"=@"));
        Assert.Equal(1, line.Values["TaxManualEdited"]);
    }

    [Fact]
    public async Task A_tax_line_cannot_be_moved_to_another_voucher()
    {
        using var host = Host();

        // VoucherNumber is not an editable column, so the request fails with a
        // WorkBookServerException instead of reassigning the tax line.
        var refused = await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<CreditorInvoiceSalesTax>(new VendorInvoiceSaleTaxPatchRequest { Patch = new() { { "Id", "40" }, { "VoucherNumber", "V2" } } }, "PATCH"));

        Assert.StartsWith("Cannot edit the following columns: ", refused.Message);
        // No UPDATE of any table may have run, which means the column check happens before the
        // first write.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("UPDATE"));
    }

    /// <summary>The core currency service's rate lookup: one rate of 1, no rate table rows for the batch form.</summary>
    public class Rates : ServiceStack.Service
    {
        /// <summary>
        /// Every single rate lookup gets rate 1, so amounts are not changed by any currency
        /// conversion.
        /// </summary>
        public CurrencyRateLookupResult Get(CurrencyRateLookupRequest request) => new() { Rate = 1m };
        /// <summary>
        /// The batch form always answers an empty list.
        /// </summary>
        public List<CurrencyRateLookupResult> Get(CurrencyRateLookupRequest[] requests) => new();
    }

    private sealed class RatesPlugin : ServiceStack.IPlugin
    {
        public void Register(ServiceStack.IAppHost appHost) => appHost.RegisterService(typeof(Rates));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        /// <summary>
        /// Returns the same instance for every connector, so all notifications arrive at
        /// IngestNotification, which ignores them.
        /// </summary>
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
