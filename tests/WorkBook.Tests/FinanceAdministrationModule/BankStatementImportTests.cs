/*
 * Checks bank statement imports through the module host. The list request must filter by both bank
 * and company. A delete or balance update on another company's import must be refused before it
 * writes anything. The second test loads CoreModule and the answers used by the access check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's bank statement imports list (BankService.12) and an import's delete and balance update (BankService.3), run as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class BankStatementImportTests
{
    [Fact]
    public async Task The_imports_of_a_bank_are_read_by_bank_and_company()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Every command on ABRBankStatementImport gets the same row: import 9 of company 1 on bank
        // 7.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ABRBankStatementImport\"") ? RecordingConnection.Table(new[] { "ABRBankStatementImportId", "CompId", "BankId" }, new object[] { 9, 1, 7 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var imports = await host.SendAsync<List<ABRBankStatementImport>>(new ABRBankStatementImportsRequest { CompanyId = 1, BankId = 7 }, "GET");

        Assert.Equal(9, Assert.Single(imports).Id);
        // Exactly one read on the import table runs, and its text names both BankId and CompId.
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ABRBankStatementImport\""));
        Assert.Contains("\"BankId\"", select.CommandText);
        Assert.Contains("\"CompId\"", select.CommandText);
        Assert.Contains(7, select.Values.Values);
        // The bank and company values of the request, 7 and 1, are both among the query's
        // parameters.
        Assert.Contains(1, select.Values.Values);
    }

    [Fact]
    public async Task An_import_is_deleted_or_its_balance_updated_only_with_finance_access_to_its_company()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new CoreModule());
        // Import 9 is company 2's; the user has finance access to company 1 alone.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ABRBankStatementImport\"") ? RecordingConnection.Table(new[] { "ABRBankStatementImportId", "CompId", "BankId" }, new object[] { 9, 2, 7 })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumId", "EnumVal", "EnumName" }, new object[] { 1, 1024, "Finance" })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "No {0} access to {1}" })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : null;

        var deleteRefused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new ABRBankStatementImportDeleteRequest { Id = 9 }, "DELETE"));
        var updateRefused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<ABRBankStatementImport>(new ABRBankStatementImportUpdateBalanceRequest { Id = 9, BankStatementStartingBalance = 100m }, "POST"));

        Assert.Equal((int)MessageEnum.CompaniesNoAccessToAccess, deleteRefused.MessageId);
        Assert.Equal((int)MessageEnum.CompaniesNoAccessToAccess, updateRefused.MessageId);
        // Neither refusal may reach the delete procedure or any UPDATE.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("sp_DeleteABRStatementImport") || c.CommandText.StartsWith("UPDATE"));
    }
}
