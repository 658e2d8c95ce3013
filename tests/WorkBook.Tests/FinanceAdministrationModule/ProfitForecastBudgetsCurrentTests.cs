using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's current budgets of a profit forecast (ProfitForecastService.5, moved from .16), run as
/// FinanceAdministrationModule registers the service: the budget view is read for the forecast, its companies and the
/// budgets still running at the end of this month.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastBudgetsCurrentTests
{
    [Fact]
    public async Task Budgets_of_the_forecast_and_companies_that_run_past_this_month_are_read()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"ProfitForecastBudgetVisualization\"")
            ? RecordingConnection.Table(new[] { "Id", "ProfitForecastId", "FinanceBudgetId", "Title", "CompanyId" }, new object[] { 2, 7, 11, "Budget 2026", 1 })
            : null;

        var budgets = await host.SendAsync<List<ProfitForecastBudgetVisualization>>(new ProfitForecastBudgetsCurrentVisualizationRequest { ProfitForecastId = 7, CompanyIds = [1, 3] }, "GET");

        Assert.Equal("Budget 2026", Assert.Single(budgets).Title);
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ProfitForecastBudgetVisualization\""));
        Assert.Contains("\"FinanceBudgetId\" IS NOT NULL", read.CommandText);
        Assert.Contains("\"CompanyId\" IN (", read.CommandText);
        var monthEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        Assert.Contains(monthEnd, read.Values.Values);
    }
}
