/*
 * Tests creating a creditor invoice by PUT. The VendInvAddCreditorInvoiceSimple procedure adds the
 * invoice, an UPDATE on VendInv then writes the fields the procedure does not take, and one
 * notification is sent. An invoice number the creditor already used stops the procedure from
 * running. Rows fakes every read on that path, and Channels replaces the notification sink so sent
 * channels can be counted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor invoice create (CreditorInvoiceService.33, moved from .Post), run as FinanceAdministrationModule
/// registers the service: creditor 30 of company 1, the new invoice 12.</summary>
[Collection(ModuleHostCollection.Name)]
public class VendorInvoiceCreateTests
{
    /// <summary>
    /// Returns the answer function for the fake connection; duplicate changes only the result of
    /// the invoice number existence check.
    /// </summary>
    private static Func<RecordingCommand, DataTable> Rows(bool duplicate) => c =>
    {
        if (c.CommandText == "VendInvAddCreditorInvoiceSimple")
        {
            // The procedure returns no table and reports through its parameters: RecordId becomes
            // the new invoice id 12 and ReturnValue becomes 0, while other parameters keep their
            // values.
            foreach (DbParameter p in c.Parameters)
                p.Value = p.ParameterName.TrimStart('@') switch { "RecordId" => 12, "ReturnValue" => 0, _ => p.Value };
            return null;
        }
        // Each EXISTS check finds a row (1) except the one on InvNo while duplicate is false,
        // which finds none (0). With duplicate true, that check also finds a row and the create is
        // refused.
        return c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { c.CommandText.Contains("\"InvNo\" =") && !duplicate ? 0 : 1 })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "AllowVouchReg" }, new object[] { true })
            : c.CommandText.Contains("FROM \"ArpAccount\"") || c.CommandText.Contains("FROM \"Currency\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VendId", "InvNo" }, new object[] { 12, 1, "V-20", 30, "F-100" })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
            : null;
    };

    private static VendorInvoiceCreateRequest Request() => new()
    {
        CompanyId = 1, CreditorId = 30, VoucherNumber = "V-20", InvoiceNumber = "F-100", InvoiceDate = new DateTime(2026, 6, 1), CurrencyId = 2, TotalCurrencyAmount = 125m, Comment = "Rent"
    };

    [Fact]
    public async Task The_invoice_is_added_by_the_procedure_and_the_fields_it_does_not_take_are_written_on_it()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        var channels = new Channels();
        // Registering Channels as the factory routes every notification into its Sent list.
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = Rows(duplicate: false);

        var invoice = await host.SendAsync<CreditorInvoice>(Request(), "PUT");

        Assert.Equal(12, invoice.Id);
        var add = Assert.Single(host.Connection.Commands, c => c.CommandText == "VendInvAddCreditorInvoiceSimple");
        // The procedure gets company 1, creditor 30, invoice number F-100 and the currency total
        // 125 from the request.
        Assert.Equal((1, 30, "F-100", 125m), ((int)add.Values["CompId"], (int)add.Values["CreditorId"], (string)add.Values["CreditorInvoiceNumber"], (decimal)add.Values["AmtTotCurr"]));
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"VendInv\""));
        // Comment is not among the procedure's inputs, so it must reach the row through this
        // UPDATE.
        Assert.Contains("\"Comment\"", update.CommandText);
        Assert.Contains("Rent", update.Values.Values);
        Assert.Single(channels.Sent);
    }

    [Fact]
    public async Task An_invoice_number_the_creditor_already_used_is_refused()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = Rows(duplicate: true);

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CreditorInvoice>(Request(), "PUT"));

        // The refusal comes before the add procedure is called.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "VendInvAddCreditorInvoiceSimple");
    }

    /// <summary>
    /// Serves as both factory and sink: CreateNotificationSink ignores the connector and returns
    /// itself, and IngestNotification keeps only the channel name.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
