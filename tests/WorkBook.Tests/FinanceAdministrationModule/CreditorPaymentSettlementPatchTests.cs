using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's payment proposal settlement amount patch (CreditorService.PaymentProposal), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentSettlementPatchTests
{
    /// <summary>
    /// Takes the Channels from the caller so the test can count notifications after the request.
    /// </summary>
    private static ModuleTestHost Host(Channels channels)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPaySettle\"") ? RecordingConnection.Table(new[] { "ArpPaySettleId", "CompId", "SettleAmt", "OrgSettleAmt", "ArpPayPaymentId" }, new object[] { 8, 1, 1000m, 1000m, 3 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_lower_amount_is_written_with_the_unpaid_rest_as_difference_and_the_payment_line_notified()
    {
        var channels = new Channels();
        using var host = Host(channels);

        // The patch is a map from field name to string: Id picks the settlement and Amount is sent
        // as text.
        var settlement = await host.SendAsync<FinancialPartnerPaymentProposalSettlement>(
            new FinancialPartnerPaymentProposalSettlementPatchRequest { Patch = new Dictionary<string, string> { { "Id", "8" }, { "Amount", "750" } } }, "PATCH");

        // Worked numbers: the original 1000 minus the new amount 750 leaves a difference of 250,
        // and both figures must appear as decimals in the UPDATE.
        Assert.Equal((750m, 250m), (settlement.Amount, settlement.Difference!.Value));
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ArpPaySettle\""));
        Assert.Contains(750m, update.Values.Values.OfType<decimal>());
        Assert.Contains(250m, update.Values.Values.OfType<decimal>());
        Assert.Single(channels.Sent);
    }

    [Fact]
    public async Task An_amount_above_the_original_or_of_the_other_sign_is_refused_before_anything_is_written()
    {
        // 1200 exceeds the original 1000; -100 has the opposite sign of the positive 1000.
        foreach (var amount in new[] { "1200", "-100" })
        {
            var channels = new Channels();
            // A fresh host and Channels for each amount keep each run's commands and notifications
            // apart.
            using var host = Host(channels);

            await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<FinancialPartnerPaymentProposalSettlement>(
                new FinancialPartnerPaymentProposalSettlementPatchRequest { Patch = new Dictionary<string, string> { { "Id", "8" }, { "Amount", amount } } }, "PATCH"));

            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
            Assert.Empty(channels.Sent);
        }
    }

    /// <summary>
    /// Records only each notification's channel name.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}

/// <summary>087's creditor payment setup patch (CreditorService.10), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentSetupPatchTests
{
    [Fact]
    public async Task Cheque_fields_of_a_payment_mode_that_is_not_a_cheque_mode_are_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // PayModeTypeId is one above the Cheque enum value, so the payment mode is of a type other
        // than cheque.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"PayModeCrComp\"") ? RecordingConnection.Table(new[] { "RecId", "PayModeId", "CompId", "PayModeTypeId" }, new object[] { 4, 9, 1, (int)WorkBook.Shared.Constants.PayModeTypeEnum.Cheque + 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // ChequeBookName is the cheque field the test sends; the expected error message must
        // mention non-cheque.
        var ex = await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.CreditorPaymentProposalSetupVisualization>(
            new CreditorPaymentProposalPatchRequest { CompanyId = 1, Patch = new Dictionary<string, string> { { "Id", "4" }, { "PaymentModeId", "9" }, { "ChequeBookName", "Main" } } }, "PATCH"));

        Assert.Contains("non-cheque", ex.Message);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
