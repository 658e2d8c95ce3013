/*
 * Deletes sales tax code rate 5 and checks the follow-up write on its tax code. Reads of
 * SalesTaxCodeRate without a join to SalesTaxCode return rate 5 of code 7. The joined read gets
 * null, the same answer as any unmatched command.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's single sales tax code rate delete (SalesTaxService.cs), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SalesTaxCodeRateDeleteTests
{
    [Fact]
    public async Task The_rate_is_deleted_and_its_codes_rate_flag_brought_up_to_date()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SalesTaxCodeRate\"") && !c.CommandText.Contains("JOIN \"SalesTaxCode\"") ? RecordingConnection.Table(new[] { "TaxCodeRateId", "TaxCodeId" }, new object[] { 5, 7 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var answer = await host.SendAsync<GenericBoolResponse>(new SalesTaxCodeRateDeleteRequest { Id = 5 }, "DELETE");

        Assert.True(answer.Success);
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE FROM \"SalesTaxCodeRate\""));
        Assert.Contains(5, delete.Values.Values);
        // With the joined read unanswered, the update of code 7 is expected to carry false
        // alongside the code's id.
        var flag = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"SalesTaxCode\""));
        Assert.Contains(7, flag.Values.Values);
        Assert.Contains(false, flag.Values.Values);
    }
}
