/*
 * Checks how a patched month amount is validated against the row's price quote. The script returns
 * detail 51 of row 9 holding 100, and a remaining amount of 700 on the row. It returns 300 for the
 * sum of the row's other months, and the forecast's PriceQuoteLimitations as each test sets it.
 * The caller is the row's reviewer. With limitation 2, the new month plus the other months may not
 * exceed the remaining amount. With limitation 1, they must equal it. A saved patch updates the
 * detail, marks it manually edited and sends ProfitForecastDataDetailUpdated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's patch of a forecast month (ProfitForecastService.41), run as FinanceAdministrationModule registers the
/// service, by the reviewer of job row 9 (remaining amount 700; another month holds 300).</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastDetailPatchTests
{
    [Fact]
    public async Task A_month_amount_within_the_price_quote_is_saved_as_a_manual_edit()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c => Rows(c, limitation: 2);

        // 400 + 300 = 700, exactly the remaining amount, so limitation 2 accepts it.
        var detail = await host.SendAsync<ProfitForecastDataDetail>(Patch("400"), "PATCH");

        Assert.Equal((400m, true), (detail.Amount, detail.ManualEdited));
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("UPDATE \"ProfitForecastDataDtl\""));
        Assert.Single(channels.Sent, x => x == "ProfitForecastDataDetailUpdated");
    }

    [Fact]
    public async Task A_month_amount_that_takes_the_row_past_its_price_quote_is_refused_when_it_may_not_exceed()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => Rows(c, limitation: 2);

        // 500 + 300 = 800, which exceeds the remaining 700, so the patch throws before any update.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ProfitForecastDataDetail>(Patch("500"), "PATCH"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_month_amount_that_does_not_balance_is_refused_when_the_amounts_must_balance()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => Rows(c, limitation: 1);

        // 300 + 300 = 600, which does not equal the remaining 700, so limitation 1 refuses it.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ProfitForecastDataDetail>(Patch("300"), "PATCH"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }

    /// <summary>
    /// The patch arrives as string pairs: Id 51 names the detail and Amount carries the new value
    /// as text.
    /// </summary>
    private static ProfitForecastDataDetailPatchInternalRequest Patch(string amount) =>
        new() { Patch = new Dictionary<string, string> { { "Id", "51" }, { "Amount", amount } } };

    /// <summary>
    /// The SUM branch must come before the plain detail branch, because both queries read
    /// ProfitForecastDataDtl. In the other order, the sum query would receive the detail row. The
    /// row is not time and material, and the tests vary only PriceQuoteLimitations.
    /// </summary>
    private static DataTable Rows(RecordingCommand c, int limitation) =>
        c.CommandText.Contains("FROM \"ProfitForecastDataResponsibleEmployee\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 70 })
        : c.CommandText.Contains("FROM \"ProfitForecastDataDtl\"") && c.CommandText.Contains("SUM(") ? RecordingConnection.Table(new[] { "Sum" }, new object[] { 300m })
        : c.CommandText.Contains("FROM \"ProfitForecastDataDtl\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForecastDataId", "MonthDate", "Amount", "ManualEdited" }, new object[] { 51, 9, new DateTime(2026, 3, 1), 100m, false })
        : c.CommandText.Contains("FROM \"ProfitForecastData\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForeCastId", "ReferenceTypeId", "RemainingAmount", "RemainingFollowingYears", "TimeAndMaterial" }, new object[] { 9, 4, 1, 700m, 0m, false })
        : c.CommandText.Contains("FROM \"ProfitForecast\"") ? RecordingConnection.Table(new[] { "ProfitForecastId", "Companies", "PriceQuoteLimitations", "PriceQuoteLimitationsTimeAndMaterial" }, new object[] { 4, "1", limitation, 3 })
        : null;

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        /// <summary>
        /// Only channel names are recorded, which is all the update test compares.
        /// </summary>
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
