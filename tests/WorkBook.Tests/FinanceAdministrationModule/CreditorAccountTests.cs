/*
 * Tests creditor account operations: deletion with its notifications, refusal to delete a bank's
 * account, the payment identification procedure call, social security number format validation,
 * and whether the posting group may change. Host registers a recording notification fake before
 * any request and serves creditor account 30 in company 1. The BankId of that account comes from
 * the test: null for an ordinary creditor and 4 for a bank's account. The last two tests build
 * their own hosts. The posting group test loops over two balances, with a fresh host each time.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor account delete and posting group check (moved from CreditorService.2 into CreditorService.cs), as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorAccountTests
{
    /// <summary>
    /// Every host here shares the same account row, so BankId is the only thing that decides
    /// whether deletion is allowed.
    /// </summary>
    private static ModuleTestHost Host(Channels channels, object bankId)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The fake is registered before any request so that the service picks it up instead of a
        // real sink.
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId", "ArpAccType", "BankId" }, new object[] { 30, 1, 1, bankId })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_creditor_is_deleted_by_ArpAccountDelete_and_the_change_notified()
    {
        var channels = new Channels();
        using var host = Host(channels, null);

        // On success the delete returns true.
        Assert.True(await host.SendAsync<bool>(new AccountDeleteRequest { Id = 30 }, "DELETE"));

        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "ArpAccountDelete");
        // The stored procedure gets user 1, company 1 and account 30 under the parameter names
        // shown.
        Assert.Equal((1, 1, 30), ((int)procedure.Values["Userid"], (int)procedure.Values["CompanyID"], (int)procedure.Values["AccountID"]));
        // Two notifications are sent. Only AccountUpdated is checked by name.
        Assert.Equal(2, channels.Sent.Count);
        Assert.Contains("AccountUpdated", channels.Sent);
    }

    [Fact]
    public async Task An_account_of_a_bank_is_not_deleted()
    {
        var channels = new Channels();
        // A non-null BankId of 4 marks the account as belonging to a bank.
        using var host = Host(channels, 4);

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new AccountDeleteRequest { Id = 30 }, "DELETE"));

        // The refusal comes before the delete procedure runs and before any notification is sent.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "ArpAccountDelete");
        Assert.Empty(channels.Sent);
    }

    [Fact]
    public async Task A_payment_identification_number_is_generated_by_the_procedure_for_the_creditor_of_the_request()
    {
        using var host = Host(new Channels(), null);

        // The returned number is not checked. Only the procedure's inputs are.
        await host.SendAsync<string>(new CreditorInvoiceGeneratePaymentIdentificationNumberRequest { Id = 30, PaymentMethodId = 6, InvoiceNumber = "F-77" }, "GET");

        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "VendInvCheckCreditorPayIdentifyingNum");
        // The invoice number F-77 goes to the CreditorRefId parameter, and payment method 6 is
        // passed through unchanged.
        Assert.Equal((1, 1, 30, 6, "F-77"), ((int)procedure.Values["UserId"], (int)procedure.Values["CompanyId"], (int)procedure.Values["CreditorId"], (int)procedure.Values["PaymentMethodId"], (string)procedure.Values["CreditorRefId"]));
    }

    [Fact]
    public async Task A_social_security_number_without_the_ddd_dd_dddd_form_is_refused()
    {
        // No answers are configured, so the validation needs no database rows to reach either
        // result.
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // "123-45-6789" in the 3-2-4 digit form returns true. "12345-6789" lacks the first dash
        // and throws a message exception instead of returning false.
        Assert.True(await host.SendAsync<bool>(new ValidateSocialSecurityNumberRequest { SocialSecurityNumber = "123-45-6789" }, "POST"));
        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new ValidateSocialSecurityNumberRequest { SocialSecurityNumber = "12345-6789" }, "POST"));
    }

    [Fact]
    public async Task The_posting_group_may_change_only_while_the_creditor_has_no_open_balance()
    {
        // Zero open balance allows the change. 12.5 refuses it.
        foreach (var (balance, allowed) in new[] { (0m, true), (12.5m, false) })
        {
            using var host = new ModuleTestHost(new FinanceAdministrationModule());
            // The RemAmtTotal row is what the service reads as the creditor's open balance.
            host.Connection.Answer = c =>
                c.CommandText.Contains("FROM \"ArpListBalance\"") ? RecordingConnection.Table(new[] { "RemAmtTotal" }, new object[] { balance })
                : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId", "ArpAccType" }, new object[] { 30, 1, 1 })
                : null;

            Assert.Equal(allowed, await host.SendAsync<bool>(new CreditorPostingGroupChangeAllowedRequest { Id = 30 }, "GET"));
        }
    }

    /// <summary>
    /// Serves as both factory and sink: CreateNotificationSink returns this object, so every
    /// IngestNotification call appends its channel name to Sent and ignores users and data.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
