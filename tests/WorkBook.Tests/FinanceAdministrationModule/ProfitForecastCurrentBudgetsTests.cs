using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's current budgets of a profit forecast (ProfitForecastService.26), run as FinanceAdministrationModule registers
/// the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastCurrentBudgetsTests
{
    [Fact]
    public async Task The_forecasts_budgets_of_the_companies_come_with_their_finance_year()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ProfitForecastBudget\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForecastId", "FinanceBudgetId", "Title", "StartDate", "EndDate", "CompanyId" }, new object[] { 5, 3, 8, "Budget 2026", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var budgets = await host.SendAsync<List<ProfitForecastBudgetVisualization>>(new ProfitForecastBudgetsCurrentVisualizationRequest { ProfitForecastId = 3, CompanyIds = [1] }, "GET");

        var budget = Assert.Single(budgets);
        Assert.Equal(("Budget 2026", new DateTime(2026, 12, 31)), (budget.Title, budget.EndDate));
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ProfitForecastBudget\""));
        Assert.Contains("JOIN \"FinBud\"", read.CommandText);
        Assert.Contains("JOIN \"FinYear\"", read.CommandText);
        Assert.Contains(3, read.Values.Values);
    }
}
