using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Put(CreditorInvoiceAddPurchaseOrderLine) (CreditorInvoiceService.19, its body from the left-out .9), as
/// FinanceAdministrationModule registers the service: a line for each purchase order line with cost left.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoicePurchaseOrderLinesTests
{
    /// <summary>The jobs module's remaining cost per purchase order line: line 71 has 250 left, line 72 nothing.</summary>
    public class RemainingCosts : Service
    {
        public List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization> Get(PurchaseOrderDetailVendorInvoiceRemainingRequest request) =>
            new() { new() { Id = 71, RemainingCost = 250m, ActivityId = 8 }, new() { Id = 72, RemainingCost = 0m } };
    }

    private sealed class RemainingCostsPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(RemainingCosts));
    }

    /// <summary>
    /// Writes 5 into the RecId parameter, as the procedure's output. It returns null, so the call
    /// yields no rows.
    /// </summary>
    private static DataTable SetNewLineId(RecordingCommand command)
    {
        // The name is compared without a leading @, so "RecId" and "@RecId" both match.
        foreach (DbParameter p in command.Parameters)
            if (p.ParameterName.TrimStart('@') == "RecId") p.Value = 5;
        return null;
    }

    [Fact]
    public async Task Only_the_order_lines_with_cost_left_become_invoice_lines_linked_to_the_order()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new WorkBook.Core.Module.CoreModule(), new RemainingCostsPlugin());
        // Notifications go to a sink that discards them.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
            c.CommandText == "VendInvDtlAddLine" ? SetNewLineId(c)
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { c.CommandText.Contains("\"EmpComp\"") || c.CommandText.Contains("wbEnum") || c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"JobReq\"") ? 1 : 0 })
            : c.CommandText.Contains("FROM \"JobReqDtl\"") ? RecordingConnection.Table(new[] { "RecId", "ReqId", "AID", "UnitCostTotal" }, new object[] { 71, 60, 8, 900m })
            : c.CommandText.Contains("FROM \"JobReq\"") ? RecordingConnection.Table(new[] { "ReqId", "JobId", "ReqStat", "CurrId" }, new object[] { 60, 30, 50, 1 })
            : c.CommandText.Contains("\"VendInvDtl\"") && !c.CommandText.StartsWith("SELECT CASE") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "LineType", "AId", "TaxManualEdited" }, new object[] { 5, 1, "V1", 1, 8, 1 })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VendId", "CurrencyId", "VouchStat", "VouchType" }, new object[] { 1, 1, "V1", 4, 1, 10, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "SalesTaxMethodID", "IsActive", "CurrencyID", "CurrencyTableID" }, new object[] { 1, 1, true, 1, 2 })
            : c.CommandText.Contains("FROM \"DimensionStructure\"") ? RecordingConnection.Table(new[] { "DimNum" }, new object[] { 11 })
            : c.CommandText.Contains("GetCompanySetting") ? RecordingConnection.Table(new[] { "x" }, new object[] { "0" })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : null;

        await host.SendAsync<List<CreditorInvoiceDetail>>(new CreditorInvoiceAddPurchaseOrderLine { Id = 1, PurchaseOrderId = 60 }, "PUT");

        Assert.Single(host.Connection.Commands, c => c.CommandText == "VendInvDtlAddLine");
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"JobReqDtl\""));
        Assert.Contains(71, read.Values.Values);
        Assert.DoesNotContain(72, read.Values.Values);
        var line = host.Connection.Commands.First(c => c.CommandText.Contains("UPDATE \"VendInvDtl\""));
        // The new line's net amount is 250, the remaining cost, not the order line's 900, and it
        // is linked to order 60.
        Assert.Equal((250m, 60), ((decimal)line.Values["AmtNetCurrOrg"], (int)line.Values["ReqId"]));
    }

    /// <summary>
    /// One object plays both the factory and the sink, and it drops every notification.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
