/*
 * Checks the SQL that the budget read builds from its request filters, on a host that loads only
 * the finance module. One test answers a FinBud row and requires the id, company and active
 * filters as bound parameters, with no approval condition in the WHERE clause. The other asks for
 * budgets that are not approved, with no answer set, and requires null checks on both approval
 * columns.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's finance budget read (FinanceBudgetService), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceBudgetTests
{
    [Fact]
    public async Task The_budget_is_read_by_id_within_the_company_and_the_active_state_asked_for()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"FinBud\"")
            ? RecordingConnection.Table(new[] { "FbId", "CompId", "Title", "IsActive" }, new object[] { 5, 3, "Budget 2026", true })
            : null;

        // Approved is left unset here, so no approval filter is expected.
        var budget = await host.SendAsync<FinanceBudget>(new FinanceBudgetRequest { Id = 5, CompanyId = 3, Active = true }, "GET");

        Assert.Equal("Budget 2026", budget.Title);
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinBud\""));
        Assert.Contains("\"FbId\" = @", query.CommandText);
        Assert.Contains("\"CompId\" = @", query.CommandText);
        Assert.Contains("\"IsActive\" = @", query.CommandText);
        // Only the text after WHERE is searched, so ApprResId may still appear among the selected
        // columns.
        Assert.DoesNotContain("\"ApprResId\"", query.CommandText.Substring(query.CommandText.IndexOf("WHERE")));
    }

    [Fact]
    public async Task Non_approved_budgets_are_those_without_approver_and_approval_date()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        // Approved = false is sent with no CompanyId and no Active filter.
        var budget = await host.SendAsync<FinanceBudget>(new FinanceBudgetRequest { Id = 5, Approved = false }, "GET");

        // No Answer is set, so no row comes back and the result is null.
        Assert.Null(budget);
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinBud\""));
        Assert.Contains("\"ApprResId\" IS NULL", query.CommandText);
        Assert.Contains("\"ApprDate\" IS NULL", query.CommandText);
    }
}
