/*
 * Checks how the company default creditor payment method is picked when no method row is marked
 * default. The recording connection answers the PayModeCrComp read only when its SQL lacks the
 * DefaultPayMethodId filter. The first, filtered read therefore comes back empty, and the service
 * must fall back to a second, unfiltered read of the same company, whose row gives payment mode
 * 17.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's company creditor payment methods (moved from CreditorService.8 into CreditorService.3), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentMethodTests
{
    [Fact]
    public async Task Without_a_method_marked_default_the_company_default_is_any_method_of_the_company()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"PayModeCrComp\"") && !c.CommandText.Contains("\"DefaultPayMethodId\" =")
                ? RecordingConnection.Table(new[] { "RecId", "PayModeId", "CompId" }, new object[] { 4, 17, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var method = await host.SendAsync<PaymentModeCreditorCompany>(new CompanyDefaultPaymentMethodRequest { CompanyId = 1 }, "GET");

        Assert.Equal(17, method.PaymentModeId);
        var reads = host.Connection.Commands.Where(c => c.CommandText.Contains("FROM \"PayModeCrComp\"")).ToList();
        // There must be exactly two reads, the filtered one first. Both carry company 1, which
        // keeps the fallback within the company.
        Assert.Equal(2, reads.Count);
        Assert.Contains("\"DefaultPayMethodId\" =", reads[0].CommandText);
        Assert.All(reads, r => Assert.Contains(1, r.Values.Values));
    }
}
