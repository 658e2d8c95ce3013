using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Put(CreditorInvoiceAddLineRequest) (written in CreditorInvoiceService.19 over the line patch), as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceAddLineTests
{
    // The procedure gives the new line's id through its RecId output parameter.
    private static DataTable SetNewLineId(RecordingCommand command)
    {
        // Any leading @ is trimmed, so the parameter matches whether or not its name carries the
        // prefix. The method returns null, so the procedure call yields no table.
        foreach (DbParameter p in command.Parameters)
            if (p.ParameterName.TrimStart('@') == "RecId") p.Value = 5;
        return null;
    }

    [Fact]
    public async Task The_line_is_added_for_the_invoice_vendor_by_the_procedure_and_gets_the_request_values()
    {
        // The core module is registered with the finance module.
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new WorkBook.Core.Module.CoreModule());
        // Notifications are registered so that sending them does not fail. Their content is not
        // checked.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // EXISTS checks answer 1 only when their SQL mentions EmpComp or wbEnum, and 0 otherwise.
        // The invoice row gives vendor 4 and currency 1.
        host.Connection.Answer = c =>
            c.CommandText == "VendInvDtlAddLine" ? SetNewLineId(c)
            : c.CommandText.Contains("FROM \"VendInvDtl\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "LineType", "AId", "TaxManualEdited" }, new object[] { 5, 1, "V1", 1, 8, 1 })
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { c.CommandText.Contains("\"EmpComp\"") || c.CommandText.Contains("wbEnum") ? 1 : 0 })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VendId", "CurrencyId", "VouchStat", "VouchType" }, new object[] { 1, 1, "V1", 4, 1, 10, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "SalesTaxMethodID", "IsActive", "CurrencyID", "CurrencyTableID" }, new object[] { 1, 1, true, 1, 2 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : null;

        await host.SendAsync<CreditorInvoiceDetail>(new CreditorInvoiceAddLineRequest { Id = 1, CopyValuesFromPreviousLine = false, Comment = "Freight" }, "PUT");

        var add = Assert.Single(host.Connection.Commands, c => c.CommandText == "VendInvDtlAddLine");
        // The vendor of the invoice (4) is passed as ArpAccId, together with the invoice's company
        // 1 and voucher V1.
        Assert.Equal((1, "V1", 4), ((int)add.Values["CompId"], (string)add.Values["VouchNo"], (int)add.Values["ArpAccId"]));
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("UPDATE \"VendInvDtl\""));
        Assert.Contains("Freight", update.Values.Values);
        // Line id 5 comes from the RecId output that SetNewLineId set, so the update targets the
        // new line.
        Assert.Contains(5, update.Values.Values);
    }

    /// <summary>
    /// A sink that discards every notification.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
