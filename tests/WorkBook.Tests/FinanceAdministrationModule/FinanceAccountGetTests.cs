/*
 * Covers two chart-of-accounts reads through a host that loads only the finance module. The
 * dimension test answers account 42 and its dimension 3, and requires the account to be loaded
 * once by its id. The balance test runs under the da-DK culture and requires the dates to be
 * written into the balance procedure's SQL text in ISO form. It restores the previous culture
 * afterwards.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's FinanceAccountService (FinanaceAccountRequest), as ChartOfAccountService resolves it in process.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceAccountGetTests
{
    [Fact]
    public async Task Chart_of_account_dimension_loads_its_account_by_id_before_the_dimension()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinAccount\"") ? RecordingConnection.Table(new[] { "AccId", "CompId", "AccNo", "AccType" }, new object[] { 42, 1, "1000", 1 })
            : c.CommandText.Contains("FROM \"FinAccountDim\"") ? RecordingConnection.Table(new[] { "AccId", "DimNum" }, new object[] { 42, 3 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // The dimension number in the result comes from the FinAccountDim row.
        var dimension = await host.SendAsync<FinanceAccountDimension>(new ChartOfAccountDimensionRequest { FinanceAccountId = 42, DimensionId = 3 }, "GET");

        Assert.Equal(3, dimension.DimensionNumber);
        var load = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinAccount\""));
        // The account must be found through a bound AccId parameter.
        Assert.Contains("\"AccId\" = @", load.CommandText);
    }

    [Fact]
    public async Task Chart_of_account_balances_are_read_for_the_dates_in_iso_form_whatever_the_culture()
    {
        // The culture is saved so that the finally block can put back the one that the other tests
        // run under.
        var culture = CultureInfo.CurrentCulture;
        try
        {
            // da-DK writes dates day first, so a culture-dependent format would not match the
            // expected text.
            CultureInfo.CurrentCulture = new CultureInfo("da-DK");
            using var host = new ModuleTestHost(new FinanceAdministrationModule());
            // Only the company-access reads are answered; the balance read itself returns nothing.
            host.Connection.Answer = c =>
                c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
                : null;

            await host.SendAsync<ChartOfAccountsVisualization>(new ChartOfAccountRequest { CompanyId = 1, Id = 42, FromDate = new DateTime(2024, 5, 1), EndDate = new DateTime(2024, 5, 31) }, "GET");

            var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("[GetFinAccountBalance]"));
            // Both dates are inlined as quoted ISO 8601 strings with a time part, start date first
            // and end date second.
            Assert.Contains("'2024-05-01T00:00:00', '2024-05-31T00:00:00'", read.CommandText);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }
}
