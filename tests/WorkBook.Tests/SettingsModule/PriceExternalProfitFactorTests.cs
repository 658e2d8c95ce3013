/*
 * Tests the price factor lookup. The factor is expected to be the database price function's answer
 * for the job, the activity and the lookup date, returned unchanged.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's price factor lookup (PriceListService, GET PriceExternalProfitFactorRequest, which creditor invoices, invoice lines and job prices send), through SettingsModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class PriceExternalProfitFactorTests
{
    [Fact]
    public async Task The_factor_is_the_price_functions_answer_for_the_job_activity_and_date()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Only the command that calls the price function gets an answer, a single factor of 1.25.
        host.Connection.Answer = c => c.CommandText.Contains("dbo.GetPriceExternalProfitFactor")
            ? RecordingConnection.Table(new[] { "Factor" }, new object[] { 1.25m })
            : null;

        var factor = await host.SendAsync<decimal?>(new PriceExternalProfitFactorRequest
        {
            JobId = 5, ActivityId = 4, PriceLookupDate = new DateTime(2026, 3, 1)
        }, "GET");

        Assert.Equal(1.25m, factor);
        // Exactly one command calls the function. It passes the job, activity and date under the
        // lower-case parameter names jobid, activityid and date.
        var lookup = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("dbo.GetPriceExternalProfitFactor"));
        Assert.Equal(5, lookup.Values["jobid"]);
        Assert.Equal(4, lookup.Values["activityid"]);
        Assert.Equal(new DateTime(2026, 3, 1), lookup.Values["date"]);
    }
}
