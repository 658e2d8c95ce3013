/*
 * Tests reading the creditor cheque archive. One ArpPayCheque row is served, and the test checks
 * both the mapped result and the SQL text. The query must join ArpPayPayment and filter ArpAccId
 * by a parameter, and must not refer to PayModeCrComp.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor cheque archive (CreditorService.36, moved from .18), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorChequeArchiveTests
{
    [Fact]
    public async Task The_cheques_of_the_company_are_narrowed_to_the_creditor_paid()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Only queries on ArpPayCheque get the single cheque row. Every other query gets null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayCheque\"") ? RecordingConnection.Table(new[] { "Id", "ChequeNumber", "AccountName", "CompanyId" }, new object[] { 8, "100231", "Supplier A/S", 1 })
            : null;

        // CompanyId picks the company and Id is creditor 30, whose payments narrow the cheques.
        var cheques = await host.SendAsync<List<CreditorPayableChequeVisualization>>(new CreditorPayableChequeVisualizationRequest { CompanyId = 1, Id = 30 }, "GET");

        var cheque = Assert.Single(cheques);
        Assert.Equal(("100231", "Supplier A/S"), (cheque.ChequeNumber, cheque.AccountName));
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ArpPayCheque\""));
        Assert.Contains("\"ArpPayPayment\"", query.CommandText);
        // The creditor filter must be a bound parameter, not a literal.
        Assert.Contains("\"ArpAccId\" = @", query.CommandText);
        Assert.DoesNotContain("PayModeCrComp", query.CommandText);
    }
}
