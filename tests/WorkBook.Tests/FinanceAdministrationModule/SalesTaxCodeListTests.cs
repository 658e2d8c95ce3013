/*
 * Checks four read paths of the sales tax service through a ModuleTestHost whose recording
 * connection answers commands by matching their SQL text. Each test sends one request and then
 * inspects both the answer and the recorded commands, showing which query ran and with which
 * parameter values. The cases are a tax code list narrowed by company, an id-only filter, the
 * stored tax lines of a hand-edited expense entry, and a company tax code list behind an access
 * check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's sales tax code list and id filter (SalesTaxService), expense entry sales tax read (SalesTaxService.14) and a company's
/// tax code list (SalesTaxService.3), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SalesTaxCodeListTests
{
    [Fact]
    public async Task A_company_filter_lists_the_codes_of_the_companys_tax_method_not_the_requested_one()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The company row carries SalesTaxMethodID 2 while the request asks for TaxMethod 1, so
        // the two sources can be told apart by value.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "SalesTaxMethodID" }, new object[] { 3, 2 })
            : c.CommandText.Contains("FROM \"SalesTaxCode\"") ? RecordingConnection.Table(new[] { "TaxCodeId", "SalesTaxMethodId" }, new object[] { 7, 2 })
            : null;

        var codes = await host.SendAsync<List<SalesTaxCodeDTO>>(new SalesTaxCodesRequest { CompanyId = 3, TaxMethod = 1 }, "GET");

        Assert.Equal(7, Assert.Single(codes).Id);
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"SalesTaxCode\""));
        Assert.Contains("SalesTaxMethodId", select.CommandText);
        // Finding 2 among the select's parameters and no 1 shows the company's method replaces the
        // requested one.
        Assert.Contains(2, select.Values.Values);
        Assert.DoesNotContain(1, select.Values.Values);
    }

    [Fact]
    public async Task The_filter_answers_only_the_ids_of_the_matching_codes()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SalesTaxCode\"") ? RecordingConnection.Table(new[] { "TaxCodeId" }, new object[] { 7 }, new object[] { 9 }) : null;

        var ids = await host.SendAsync<List<int>>(new SalesTaxCodesFilterRequest { Active = true, LevelNumber = 2 }, "GET");

        Assert.Equal(new[] { 7, 9 }, ids);
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"SalesTaxCode\""));
        // Replace folds a double space after SELECT, so the check holds however the statement is
        // spaced. The select must name TaxCodeId first.
        Assert.StartsWith("SELECT \"TaxCodeId\"", select.CommandText.Replace("SELECT  ", "SELECT "));
        // LevelNumber 2 from the request reaches the select as a parameter.
        Assert.Contains(2, select.Values.Values);
    }

    [Fact]
    public async Task A_hand_edited_expense_entry_answers_its_stored_tax_lines_without_recalculating()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // TaxManualEdited 1 on expense entry 40 marks it hand edited. Its one stored line has
        // TaxAmount 100 and Deductable 0.5.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ExpenseEntrySalesTax\"") ? RecordingConnection.Table(new[] { "RecId", "ExpenseEntryId", "TaxAmount", "Deductable" }, new object[] { 5, 40, 100m, 0.5m })
            : c.CommandText.Contains("FROM \"ExpenseEntry\"") ? RecordingConnection.Table(new[] { "Id", "TaxManualEdited" }, new object[] { 40, 1 })
            : null;

        var lines = await host.SendAsync<List<SalesTaxVisualization>>(new SalesTaxExpenseEntryRequest { Id = 40 }, "GET");

        var line = Assert.Single(lines);
        // The expected TemporaryDeductable 50 equals TaxAmount 100 times Deductable 0.5. The
        // line's RecId 5 is expected as TaxReferenceId and entry 40 as ReferenceId.
        Assert.Equal((5, 1, 40, 50m), (line.TaxReferenceId, line.ReferenceType, line.ReferenceId, line.TemporaryDeductable));
        // Neither ExpenseEntrySetTax nor any UPDATE may appear, so the stored lines are answered
        // as they are.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("ExpenseEntrySetTax") || c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_companys_tax_code_list_is_read_only_by_a_user_linked_to_that_company()
    {
        // Unlike the other tests in this class, CoreModule is registered as well.
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new CoreModule());
        // A basic user linked to company 1 (with no finance right there), not to company 2.
        host.Session.UserAccountType = 3;
        // EmpComp answers company 1 only, while Comp lists companies 1 and 2, so company 2 exists
        // but is not linked to the user. GetMsgTxt supplies the refusal text.
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetCompanyTaxCodeList") ? RecordingConnection.Table(new[] { "RowId", "TaxCodeId", "TaxCodeText" }, new object[] { 1, 7, "VAT 25" })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumId", "EnumVal", "EnumName" }, new object[] { 1, 1024, "Finance" })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "No {0} access to {1}" })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : null;

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<List<CompanyTaxCodeList>>(new CompanyTaxCodeListRequest { CompanyId = 2 }, "GET"));
        // The refusal carries the CompaniesNoAccessToAccess message id, and the list procedure
        // never runs for company 2.
        Assert.Equal((int)MessageEnum.CompaniesNoAccessToAccess, refused.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("GetCompanyTaxCodeList"));

        // The same host then serves company 1, which the user is linked to.
        var codes = await host.SendAsync<List<CompanyTaxCodeList>>(new CompanyTaxCodeListRequest { CompanyId = 1 }, "GET");
        Assert.Equal(7, Assert.Single(codes).TaxCodeId);
        // No AllowFinance read appears, so the linked company's list is answered without checking
        // a finance right.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"AllowFinance\""));
    }
}
