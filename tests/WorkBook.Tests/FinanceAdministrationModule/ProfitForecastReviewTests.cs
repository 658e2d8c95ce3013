/*
 * Tests of the profit forecast review endpoints, each run in its own module test host whose
 * recording connection answers every SQL command through the function that Rows builds. A test
 * sets that answer, sends one request, then checks the reply or the commands and SQL text the
 * connection recorded. All tests use the same two rows of forecast 3. Only the forecast's approval
 * status and the sender's finance access change between tests, and these two values steer the
 * refusal cases.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's review of a profit forecast (ProfitForecastService.9), run as FinanceAdministrationModule registers the
/// service: job 31 (reviewed, by employee 7) and pipeline 32 (not yet reviewed, by employee 8).</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastReviewTests
{
    [Fact]
    public async Task Review_progress_counts_jobs_and_pipelines_sent_and_reviewed()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Approval status 10 together with finance access is the setup under which these tests
        // expect reads and writes to succeed.
        host.Connection.Answer = Rows(approvalStatus: 10, financeAccess: true);

        var items = await host.SendAsync<ProfitForecastReviewItemsVisualization>(new ProfitForecastReviewItemsVisualizationRequest { Id = 3 }, "GET");

        // Traced from Rows: rows 31 and 32 both belong to forecast 3, which gives two items, and
        // only row 31 has ReviewStatus 1, which gives one reviewed item.
        Assert.Equal((2, 2, 1), (items.TotalItems, items.TotalSent, items.TotalReviewedItems));
        // ReferenceTypeId 1 marks row 31 as the job; it is reviewed because its ReviewStatus is 1.
        Assert.Equal((1, 1, 1), (items.TotalJobs, items.SentJobs, items.ReviewedJobs));
        // ReferenceTypeId 2 marks row 32 as the pipeline; it is not reviewed because its
        // ReviewStatus is 0.
        Assert.Equal((1, 1, 0), (items.TotalPipelines, items.SentPipelines, items.ReviewedPipelines));
    }

    [Fact]
    public async Task A_reviewer_with_a_row_not_yet_reviewed_has_not_completed_the_review()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = Rows(approvalStatus: 10, financeAccess: true);

        // Employee 8 is responsible only for row 32, whose ReviewStatus is 0, so the completion
        // check must answer false.
        Assert.False(await host.SendAsync<bool>(new ProfitForecastCheckReviewCompletionRequest { Id = 3, ResourceId = 8 }, "GET"));
    }

    [Fact]
    public async Task Setting_the_status_of_all_rows_writes_it_to_the_forecast_rows()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = Rows(approvalStatus: 10, financeAccess: true);

        Assert.True(await host.SendAsync<bool>(new ProfitForecastDatasAllReviewStatusRequest { ProfitForecastId = 3, ReviewStatus = 1 }, "POST"));

        // Assert.Single requires exactly one matching UPDATE, so the status of all rows must go
        // out in a single statement rather than one statement per row.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ProfitForecastData\""));
        Assert.Contains("\"ReviewStatus\"", update.CommandText);
        // The requested status 1 must be among the values bound to the update.
        Assert.Contains(1, update.Values.Values);
    }

    [Fact]
    public async Task Someone_who_neither_reviews_nor_has_finance_access_is_refused()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        var rows = Rows(approvalStatus: 10, financeAccess: false);
        // This answer drops the responsible-employee rows, so the sender reviews no row; with
        // financeAccess false, the EmpComp read also gets null.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"ProfitForecastDataResponsibleEmployee\"") ? null : rows(c);

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(new ProfitForecastDatasReviewStatusRequest { ProfitForecastId = 3, ReviewStatus = 1, Ids = [31] }, "POST"));

        // The responsible-employee lookup must still run, and the refusal must come before any
        // UPDATE.
        Assert.Contains(host.Connection.Sql, s => s.Contains("FROM \"ProfitForecastDataResponsibleEmployee\""));
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task An_approved_forecast_is_read_only()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Approval status 60 is the state the test name calls approved.
        host.Connection.Answer = Rows(approvalStatus: 60, financeAccess: true);

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(new ProfitForecastDatasAllReviewStatusRequest { ProfitForecastId = 3, ReviewStatus = 1 }, "POST"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }

    /// <summary>
    /// Each pattern ends with a closing quote, so names with a shared prefix (ProfitForecast,
    /// ProfitForecastData, ProfitForecastDataResponsibleEmployee) never match each other. A command
    /// that names several tables gets the first branch in the order written. Because &amp;&amp;
    /// binds tighter than ||, Comp always answers company 1, but EmpComp answers it only when
    /// financeAccess is true.
    /// </summary>
    private static Func<RecordingCommand, DataTable> Rows(int approvalStatus, bool financeAccess) => c =>
        c.CommandText.Contains("FROM \"ProfitForecastDataResponsibleEmployee\"") ? RecordingConnection.Table(new[] { "ProfitForecastDataId", "EmployeeId", "ReviewAccess" }, new object[] { 31, 7, true }, new object[] { 32, 8, true })
        : c.CommandText.Contains("FROM \"ProfitForecastData\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForeCastId", "ReferenceTypeId", "ReviewStatus" }, new object[] { 31, 3, 1, 1 }, new object[] { 32, 3, 2, 0 })
        : c.CommandText.Contains("FROM \"ProfitForecast\"") ? RecordingConnection.Table(new[] { "ProfitForecastId", "Companies", "ApprovalStatus" }, new object[] { 3, "1", approvalStatus })
        : c.CommandText.Contains("FROM \"Comp\"") || financeAccess && c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
        : null;
}
