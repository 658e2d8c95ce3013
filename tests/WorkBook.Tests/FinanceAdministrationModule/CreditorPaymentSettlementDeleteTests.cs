/*
 * Checks the DELETE that removes a payment proposal's settlements through the
 * ArpCrPayDeleteSettleErr procedure. It runs first for a found payment, then for an unknown one on
 * the same host.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's payment proposal settlement delete (CreditorService.21), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentSettlementDeleteTests
{
    [Fact]
    public async Task The_settlements_of_a_found_payment_are_deleted_by_ArpCrPayDeleteSettleErr_and_an_unknown_payment_deletes_nothing()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The header read answers only when 7 is among its parameter values, so payment 8 is not
        // found.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayHdr\"") && c.Values.Values.Contains(7) ? RecordingConnection.Table(new[] { "ArpPayId", "CompId" }, new object[] { 7, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        Assert.True(await host.SendAsync<bool>(new FinancialPartnerPaymentProposalSettlementDeleteRequest { FinancialPartnerPayId = 7 }, "DELETE"));
        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "ArpCrPayDeleteSettleErr");
        // The payment id reaches the procedure as its FinancialPartnerPayId parameter.
        Assert.Equal(7, procedure.Values["FinancialPartnerPayId"]);

        Assert.True(await host.SendAsync<bool>(new FinancialPartnerPaymentProposalSettlementDeleteRequest { FinancialPartnerPayId = 8 }, "DELETE"));
        // There is still one procedure call in total: the request for payment 8 answers true
        // without running it.
        Assert.Single(host.Connection.Commands.Where(c => c.CommandText == "ArpCrPayDeleteSettleErr"));
    }
}
