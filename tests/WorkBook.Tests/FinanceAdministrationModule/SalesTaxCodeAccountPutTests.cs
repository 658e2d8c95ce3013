using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's insert of a tax code's missing company accounts (SalesTaxService.cs), run as FinanceAdministrationModule
/// registers the service: finance companies 1, 2 and 3, of which 2 already has an account for tax code 4.</summary>
[Collection(ModuleHostCollection.Name)]
public class SalesTaxCodeAccountPutTests
{
    [Fact]
    public async Task Only_the_companies_without_an_account_for_the_code_get_one()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 40 })
            : c.CommandText.Contains("FROM \"SalesTaxCodeAccount\"") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 2 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 }, new object[] { 3 })
            : null;

        var accounts = await host.SendAsync<List<SalesTaxCodeAccount>>(new SalesTaxCodeAccountPutRequest { TaxCodeId = 4 }, "PUT");

        Assert.Equal(new[] { 1, 3 }, accounts.Select(x => x.CompanyId).OrderBy(x => x));
        Assert.All(accounts, x => Assert.Equal(4, x.TaxCodeId));
        Assert.Equal(2, host.Connection.Commands.Count(c => c.CommandText.StartsWith("INSERT")));
    }
}
