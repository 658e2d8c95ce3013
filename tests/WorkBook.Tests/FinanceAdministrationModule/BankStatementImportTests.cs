using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's bank statement imports list (BankService.12), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class BankStatementImportTests
{
    [Fact]
    public async Task The_imports_of_a_bank_are_read_by_bank_and_company()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ABRBankStatementImport\"") ? RecordingConnection.Table(new[] { "ABRBankStatementImportId", "CompId", "BankId" }, new object[] { 9, 1, 7 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var imports = await host.SendAsync<List<ABRBankStatementImport>>(new ABRBankStatementImportsRequest { CompanyId = 1, BankId = 7 }, "GET");

        Assert.Equal(9, Assert.Single(imports).Id);
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ABRBankStatementImport\""));
        Assert.Contains("\"BankId\"", select.CommandText);
        Assert.Contains("\"CompId\"", select.CommandText);
        Assert.Contains(7, select.Values.Values);
        Assert.Contains(1, select.Values.Values);
    }
}
