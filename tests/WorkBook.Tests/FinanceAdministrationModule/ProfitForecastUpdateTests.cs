/*
 * Tests of forecast update, intercompany recalculation and the month post. Host builds the module
 * host with a plugin whose service answers the dirty-job update, and registers a Channels instance
 * as the notification sink factory. Its answer function serves one canned table per table name,
 * including three postings on job 30. Channels records each notification it receives, so a test
 * can check which channel was announced. The approvalStatus argument decides whether the forecast
 * accepts writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's forecast update, intercompany recalculation and month post (ProfitForecastService.2), run as
/// FinanceAdministrationModule registers the service, with a dirty-jobs service answering the forced dirty-job update of the jobs module; forecast 4
/// starts March 2026 for 3 months, its intercompany row 9 is on job 30.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastUpdateTests
{
    [Fact]
    public async Task An_update_clears_the_manual_edits_and_announces_the_forecast()
    {
        var channels = new Channels();
        // Approval status 10 lets the update go ahead; the test with status 60 expects a refusal.
        using var host = Host(channels, approvalStatus: 10);

        var forecast = await host.SendAsync<ProfitForecast>(new ProfitForecastUpdateRequest { Id = 4 }, "POST");

        Assert.Equal(4, forecast.Id);
        // The detail table and the row table each get their edit flag reset, and each column name
        // is matched exactly as that table's SQL spells it.
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("UPDATE \"ProfitForecastDataDtl\" SET \"ManualEdited\""));
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("UPDATE \"ProfitForecastData\" SET \"ManuelEdited\""));
        // The Channels sink records the channel name, so this asserts the update was announced on
        // ProfitForecastUpdated.
        Assert.Contains(channels.Sent, x => x.Channel == "ProfitForecastUpdated");
    }

    [Fact]
    public async Task An_update_that_keeps_manual_edits_leaves_the_flags()
    {
        using var host = Host(new Channels(), approvalStatus: 10);

        // With KeepManualEditations set, neither flag-reset statement may run.
        await host.SendAsync<ProfitForecast>(new ProfitForecastUpdateRequest { Id = 4, KeepManualEditations = true }, "POST");

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE \"ProfitForecastDataDtl\" SET \"ManualEdited\"") || s.StartsWith("UPDATE \"ProfitForecastData\" SET \"ManuelEdited\""));
    }

    [Fact]
    public async Task An_approved_forecast_is_not_updated()
    {
        using var host = Host(new Channels(), approvalStatus: 60);

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ProfitForecast>(new ProfitForecastUpdateRequest { Id = 4 }, "POST"));

        // A refused update must write nothing at all, neither UPDATE nor INSERT.
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE") || s.StartsWith("INSERT"));
    }

    [Fact]
    public async Task The_intercompany_recalculation_writes_the_months_postings_of_the_rows_job()
    {
        using var host = Host(new Channels(), approvalStatus: 10);

        Assert.True(await host.SendAsync<bool>(new ProfitForecastInterCompanyRecalculateRequest { Id = 4 }, "POST"));

        // March's existing month (100) takes the postings' 150; April is new with 80; May has no postings.
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("UPDATE \"ProfitForecastDataDtl\""));
        // Only one detail INSERT may occur, because only April gets a new month.
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"ProfitForecastDataDtl\""));
        // Parameters are read through IDataParameter; April's 80 must be bound as a decimal.
        Assert.Contains(insert.Parameters.Cast<IDataParameter>(), p => p.Value is decimal d && d == 80m);
    }

    [Fact]
    public async Task A_month_post_saves_the_amount_and_the_following_years_of_its_row()
    {
        using var host = Host(new Channels(), approvalStatus: 10);

        // Id 51 is the March detail of row 9 in the canned table. The 40 is expected to reach the
        // row's RemainingFollowingYears column through a second UPDATE.
        await host.SendAsync<object>(new ProfitForecastDataDetailPostRequest { Id = 51, ProfitForecastDataId = 9, MonthDate = new DateTime(2026, 3, 1), Amount = 250m, RemainingFollowingYearsAmount = 40m }, "POST");

        Assert.Contains(host.Connection.Sql, s => s.StartsWith("UPDATE \"ProfitForecastDataDtl\""));
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("UPDATE \"ProfitForecastData\"") && s.Contains("\"RemainingFollowingYears\""));
    }

    [Fact]
    public async Task A_month_post_without_its_row_is_refused()
    {
        using var host = Host(new Channels(), approvalStatus: 10);

        // Without ProfitForecastDataId the post has no row to belong to, and the test expects it
        // to fail before any UPDATE.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<object>(new ProfitForecastDataDetailPostRequest { Id = 51, Amount = 250m }, "POST"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }

    private static ModuleTestHost Host(Channels channels, int approvalStatus)
    {
        // DirtyJobsPlugin gives the module's forced dirty-job update a handler inside the host.
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new DirtyJobsPlugin());
        // The module gets this factory, so every notification it sends lands in Channels.Sent.
        host.Container.Register<INotificationSinkFactory>(channels);
        // The postings are for company 2 and job 30: 100 and 50 in March, 80 in April. wbversion
        // answers a build number, and all other commands get null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"FinPosting\"") ? RecordingConnection.Table(new[] { "PostId", "CompanyId", "JobId", "PostDate", "Amount" },
                new object[] { 1, 2, 30, new DateTime(2026, 3, 5), 100m }, new object[] { 2, 2, 30, new DateTime(2026, 3, 20), 50m }, new object[] { 3, 2, 30, new DateTime(2026, 4, 2), 80m })
            : c.CommandText.Contains("FROM \"ProfitForecastDataDtl\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForecastDataId", "MonthDate", "Amount", "ManualEdited" }, new object[] { 51, 9, new DateTime(2026, 3, 1), 100m, false })
            : c.CommandText.Contains("FROM \"ProfitForecastData\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForeCastId", "ReferenceTypeId", "JobId" }, new object[] { 9, 4, 4, 30 })
            : c.CommandText.Contains("FROM \"ProfitForecast\"") ? RecordingConnection.Table(new[] { "ProfitForecastId", "Companies", "ApprovalStatus", "StartDate", "Months" }, new object[] { 4, "1", approvalStatus, new DateTime(2026, 3, 1), 3 })
            : null;
        return host;
    }

    private sealed class DirtyJobsPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(DirtyJobsService));
    }

    public sealed class DirtyJobsService : Service
    {
        /// <summary>
        /// Answers the request's Force flag, so a forced update gets true and an unforced one gets
        /// false.
        /// </summary>
        public bool Post(WorkBook.Shared.ServiceModel.Requests.Job.UpdateDirtyJobs request) => request.Force;
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<(string Channel, object Data)> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Only the channel and data are kept; user ids, sender and session details are discarded.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add((channel, data));
    }
}
