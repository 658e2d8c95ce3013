/*
 * Checks who may add a month to a forecast row. If the reviewer query returns a row, the detail is
 * inserted and a ProfitForecastDataDetailCreated notification is sent. In that case no forecast is
 * read, which shows the company check was skipped. If the reviewer query returns nothing, the
 * forecast's companies "1,2" are read. With no finance access scripted, the add then throws before
 * any insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's add of a profit forecast detail month (ProfitForecastService.14, moved from .3), run as
/// FinanceAdministrationModule registers the service: a reviewer of the row may add, others need finance access.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastDetailAddTests
{
    [Fact]
    public async Task The_reviewer_of_the_row_adds_a_month_without_the_finance_check()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // Any row from the reviewer query counts as the caller reviewing row 9.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"ProfitForecastDataResponsibleEmployee\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 70 }) : null;

        await host.SendAsync<ProfitForecastDataDetail>(new ProfitForecastDataDetail { ProfitForecastDataId = 9, MonthDate = new DateTime(2026, 3, 1), Amount = 250m }, "PUT");

        Assert.Contains(host.Connection.Sql, s => s.StartsWith("INSERT INTO \"ProfitForecastDataDtl\""));
        // The absence of any forecast read shows the reviewer path skips the company lookup that
        // the finance check depends on.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("FROM \"ProfitForecast\""));
        Assert.Single(channels.Sent, x => x.Channel == "ProfitForecastDataDetailCreated");
    }

    [Fact]
    public async Task Someone_else_without_finance_access_to_the_forecast_companies_is_refused()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Only the forecast's companies are scripted, with no reviewer row and no employee-company
        // rows. The caller therefore has no finance access to companies 1 and 2.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"ProfitForecast\"") ? RecordingConnection.Table(new[] { "Companies" }, new object[] { "1,2" }) : null;

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ProfitForecastDataDetail>(new ProfitForecastDataDetail { ProfitForecastDataId = 9, Amount = 250m }, "PUT"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        /// <summary>
        /// Keeps each channel with its payload, so the test can count the created notifications.
        /// </summary>
        public List<(string Channel, object Data)> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add((channel, data));
    }
}
