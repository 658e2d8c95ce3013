using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Post(VendorInvoiceSaleTaxResetRequest) (moved into SalesTaxService.14), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceSalesTaxResetTests
{
    private static ModuleTestHost Host(int journalNumber, Channels channels)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // The three lookups all use the WBMultiValues statement form and are told apart by table
        // alias: ArpVat answers creditor VAT 21, CompAct answers activity VAT 31, and VatHdr
        // answers rate 0.25 with full deductible share. ArpAccount queries get null before the
        // table checks below, so a query that also names an invoice table does not pick up their
        // rows.
        host.Connection.Answer = c =>
            c.CommandText.Contains("WBMultiValues") && c.CommandText.Contains("ArpVat avc") ? RecordingConnection.Table(new[] { "VendorInvoiceDetailId", "ArpVatId" }, new object[] { 5, 21 })
            : c.CommandText.Contains("WBMultiValues") && c.CommandText.Contains("CompAct ca") ? RecordingConnection.Table(new[] { "VendorInvoiceDetailId", "AV" }, new object[] { 5, 31 })
            : c.CommandText.Contains("WBMultiValues") && c.CommandText.Contains("VatHdr h") ? RecordingConnection.Table(new[] { "Id", "Rate", "DeductableShare" }, new object[] { 5, 0.25m, 1m })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? null
            : c.CommandText.Contains("FROM \"VendInvDtl\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "JournNo", "LineType" }, new object[] { 5, 1, "V1", journalNumber, 1 })
            : c.CommandText.Contains("FROM \"VendInvdtlsalestax\"") ? RecordingConnection.Table(new[] { "RecId", "VouchdtlId", "VouchNo" }, new object[] { 70, 5, "V1" })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VouchStat", "VendId", "VouchType" }, new object[] { 9, 1, "V1", 10, 4, 1 })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id", "SalesTaxMethodID" }, new object[] { 1, 3 })
            : null;
        return host;
    }

    [Fact]
    public async Task An_open_line_gets_its_creditor_and_activity_VAT_and_rate_again_and_the_invoice_totals_are_updated()
    {
        var channels = new Channels();
        using var host = Host(journalNumber: 0, channels);

        // The request carries only the invoice line id. What comes back is the list of that line's
        // tax lines.
        var taxes = await host.SendAsync<List<CreditorInvoiceSalesTax>>(new VendorInvoiceSaleTaxResetRequest { Id = 5 });

        // The single tax row served, RecId 70, comes back as the only result.
        Assert.Equal(70, Assert.Single(taxes).Id);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"VendInvDtl\""));
        // Parameter names are stripped of their @ prefix so the values can be looked up by column
        // name.
        var values = update.Parameters.Cast<System.Data.IDataParameter>().ToDictionary(p => p.ParameterName.TrimStart('@'), p => p.Value);
        // The three written values are exactly the ones the ArpVat, CompAct and VatHdr lookups
        // answered.
        Assert.Equal(21, values["ArpVatId"]);
        Assert.Equal(31, values["ActVatId"]);
        Assert.Equal(0.25m, values["VatRate"]);
        // The totals recalculation runs as a separate command named VendInvAmtUpdate, after the
        // line update.
        Assert.Contains(host.Connection.Commands, c => c.CommandText == "VendInvAmtUpdate");
        // Exactly one notification is sent, on the invoice detail channel.
        Assert.Equal(new[] { "VendorInvoiceDetailNotification" }, channels.Sent);
    }

    [Fact]
    public async Task A_booked_line_keeps_its_VAT_and_only_its_tax_lines_are_read()
    {
        var channels = new Channels();
        // Journal number 3 marks the served line as booked.
        using var host = Host(journalNumber: 3, channels);

        var taxes = await host.SendAsync<List<CreditorInvoiceSalesTax>>(new VendorInvoiceSaleTaxResetRequest { Id = 5 });

        Assert.Single(taxes);
        // For a booked line none of the WBMultiValues lookups run and nothing is updated, yet the
        // tax line list is still returned.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("WBMultiValues") || c.CommandText.StartsWith("UPDATE"));
        Assert.Empty(channels.Sent);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Only the channel name is kept, in the order of arrival.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
