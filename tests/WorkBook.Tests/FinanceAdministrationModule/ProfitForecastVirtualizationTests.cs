/*
 * Tests of the profit forecast view, which arranges forecast rows by dimension and by month. Rows
 * answers each command by table name. Detail and dimension reads that contain "<>" get data, and
 * the same reads with "=" get null. The test asks for forecast 3 in finance mode on dimension 15
 * and traces one job row from the month amount up to the customer's totals.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's profit forecast view (ProfitForecastService.28), run as FinanceAdministrationModule registers the service:
/// forecast 3 (finance year from January) with job row 31 of customer 900 and a March amount of 100.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastVirtualizationTests
{
    [Fact]
    public async Task A_customer_row_carries_its_months_from_the_finance_year_start_and_their_totals()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = Rows;

        // DimensionNumber 15 matches dimension row 50, which links row 31 to customer 900.
        var view = await host.SendAsync<ProfitForecastVirtualization>(
            new ProfitForecastVirtualizationRequest { Id = 3, DimensionNumber = 15, ViewMode = ProfitForecastViewMode.Finance }, "GET");

        var row = Assert.Single(view.Datas);
        Assert.Equal((31, 77), (row.Id, row.ReferenceId));
        var customer = Assert.Single(row.Dimension);
        // Customer 900's Ress row has RessAnsvar 7, which becomes the dimension's ResourceId.
        Assert.Equal((900, 7), (customer.DimensionDetailId, customer.ResourceId));
        var months = Assert.Single(customer.Details);
        // There are 12 slots because the forecast runs 12 months from FinYearStartDate, January
        // 2026.
        Assert.Equal(12, months.Length);
        // Index 2 is March when January is index 0, so detail 60's 100 lands there.
        Assert.Equal(100m, months[2].JobAmount);
        // January has no detail, so its slot stays null instead of holding a zero amount.
        Assert.Null(months[0]);
        // Row 31's detail has ReferenceType 1, so all 100 counts as job amount and pipelines stay
        // at 0.
        Assert.Equal((100m, 100m, 0m), (customer.TotalAmount, customer.TotalAmountJobs, customer.TotalAmountPipelines));
    }

    private static DataTable Rows(RecordingCommand c)
    {
        // The view's own rows (the budget rows, reference type 5, are read with "=": none here).
        var notBudget = c.CommandText.Contains("<>");
        // A detail or dimension read without "<>" gets null, so only the non-budget read
        // contributes rows. Any other command falls through to null.
        return c.CommandText.Contains("FROM \"ProfitForecastDataDtl\"") ? notBudget ? RecordingConnection.Table(new[] { "Id", "ProfitForecastDataId", "MonthDate", "Amount", "ReferenceType" }, new object[] { 60, 31, new DateTime(2026, 3, 1), 100m, 1 }) : null
            : c.CommandText.Contains("FROM \"ProfitForecastDataDimension\"") ? notBudget ? RecordingConnection.Table(new[] { "Id", "ProfitForecastDataId", "DimensionNumber", "DimensionDetailId", "ReferenceTypeId" }, new object[] { 50, 31, 15, 900, 1 }) : null
            : c.CommandText.Contains("FROM \"ProfitForecastData\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForeCastId", "ReferenceTypeId", "ReferenceId" }, new object[] { 31, 3, 1, 77 })
            : c.CommandText.Contains("FROM \"ProfitForecast\"") ? RecordingConnection.Table(new[] { "ProfitForecastId", "Companies", "FinYearStartDate", "StartDate", "Months", "ApprovalStatus" }, new object[] { 3, "1", new DateTime(2026, 1, 1), new DateTime(2026, 1, 1), 12, 10 })
            : c.CommandText.Contains("FROM \"FinYear\"") ? RecordingConnection.Table(new[] { "FinYearId", "CompId" }, new object[] { 4, 1 })
            : c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId", "RessAnsvar" }, new object[] { 900, 7 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
    }
}
