/*
 * Tests of PUT for a sales tax code's accounts. An account is inserted only for finance companies
 * that do not yet have one for that code, and only the new accounts are returned. A request
 * without a tax code is refused before any command runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's insert of a sales tax code's missing accounts (SalesTaxService, moved from
/// SalesTaxService_CalculateInternalExpenseEntry), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SalesTaxCodeAccountPutTests
{
    [Fact]
    public async Task Only_the_finance_companies_without_an_account_for_the_code_get_one()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The sender has finance access to companies 1 and 2, and company 1 already has an account
        // for the code, so only company 2 should get one. The INSERT answers id 30 as a long.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SalesTaxCodeAccount\"") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 1 })
            : c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 30L })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : null;

        var accounts = await host.SendAsync<List<SalesTaxCodeAccount>>(new SalesTaxCodeAccountPutRequest { TaxCodeId = 7 }, "PUT");

        var account = Assert.Single(accounts);
        // The single returned account has id 30 from the insert, company 2 and tax code 7.
        Assert.Equal((30, 2, 7), (account.Id, account.CompanyId, account.TaxCodeId));
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    [Fact]
    public async Task A_put_without_a_tax_code_is_refused()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<List<SalesTaxCodeAccount>>(new SalesTaxCodeAccountPutRequest(), "PUT"));

        // Not even a company lookup may be recorded, so the check on the tax code comes before any
        // database access.
        Assert.Empty(host.Connection.Commands);
    }
}
