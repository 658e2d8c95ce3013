/*
 * Runs the sales tax line preview and the expense entry tax update against one shared stub. Host
 * answers the GetSalesTaxLines procedure with a single line, expense entry 40 with ApprovalStatus
 * 20, and the version, system variable and company reads with one row each. The preview test reads
 * the DataTable passed as the procedure's InputData parameter. The other two tests check that a
 * refusal stops the procedure or the UPDATE from running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's sales tax line preview (SalesTaxService.14) and expense entry sales tax update (SalesTaxService.13),
/// as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SalesTaxLinePreviewTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("EXEC GetSalesTaxLines") ? RecordingConnection.Table(new[] { "TaxCodeId", "TaxAmount" }, new object[] { 4, 25m })
            : c.CommandText.Contains("FROM \"ExpenseEntry\"") ? RecordingConnection.Table(new[] { "RecID", "ApprovalStatus" }, new object[] { 40, 20 })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_total_amount_preview_runs_the_tax_line_procedure_for_the_company()
    {
        using var host = Host();

        var lines = await host.SendAsync<List<SalesTaxLinesAdvanceVisualization>>(new SalesTaxLinesSalesVisualizationRequest
            { TaxCodeId = 4, Date = new DateTime(2026, 5, 1), NetAmount = 125m, CompanyId = 1, UseType = 2, Type = 1 }, "GET");

        Assert.Single(lines);
        // The procedure's input is a DataTable parameter. Its first row must hold TaxCodeId 4,
        // Amount 125 taken from NetAmount, UseType 2 and CompanyId 1.
        var input = (DataTable)Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("EXEC GetSalesTaxLines")).Values["InputData"];
        Assert.Equal((4, 125m, 2, 1), ((int)input.Rows[0]["TaxCodeId"], (decimal)input.Rows[0]["Amount"], (int)input.Rows[0]["UseType"], (int)input.Rows[0]["CompanyId"]));
    }

    [Fact]
    public async Task An_unknown_calculation_type_is_refused_without_running_the_procedure()
    {
        using var host = Host();

        // Type 2 instead of 1 is refused with WorkBookServerException before any EXEC is recorded.
        await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<List<SalesTaxLinesAdvanceVisualization>>(
            new SalesTaxLinesSalesVisualizationRequest { TaxCodeId = 4, Date = new DateTime(2026, 5, 1), CompanyId = 1, Type = 2 }, "GET"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("EXEC"));
    }

    [Fact]
    public async Task The_tax_of_an_expense_entry_sent_for_approval_cannot_be_changed()
    {
        using var host = Host();

        // Entry 40 is the stubbed entry with ApprovalStatus 20. The refusal's text mentions
        // approval, and no UPDATE follows.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<ExpenseEntrySalesTax>(
            new SalesTaxExpenseEntryUpdateRequest { Id = 7, ExpenseEntryId = 40, TaxRate = 0.25m }, "POST"));

        Assert.Contains("for approval", ex.Message);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
