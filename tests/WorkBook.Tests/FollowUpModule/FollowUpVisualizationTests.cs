/*
 * Sends follow-up visualization requests to a host whose connection is given no answers, then
 * checks which SQL the services ran or that they refused. The tests cover the exceeded filter of
 * ticket coupons and the refusal of an unknown project manager. They also cover the finance access
 * check before journal lines are read, and the widening of a date range to whole weeks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's follow-up visualizations (FollowUpVisualization, .8/.9), run as FollowUpModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class FollowUpVisualizationTests
{
    [Fact]
    public async Task Exceeded_ticket_coupons_are_those_over_their_hours_or_sales_in_the_users_finance_companies()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        // No answer is set, so the result is not checked; only the query's text and parameters
        // are.
        await host.SendAsync<List<JobListTicketCouponVisualization>>(new JobListTicketCouponsVisualizationRequest { OnlyShowExceeded = true }, "GET");

        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"ProgressHours\"", query.CommandText);
        Assert.Contains("\"ProgressSale\"", query.CommandText);
        Assert.Contains("\"AllowFinance\"", query.CommandText);
        // 1 is the value the other tests here see as the signed-in user's id.
        Assert.Contains(1, query.Values.Values);
    }

    [Fact]
    public async Task An_unknown_project_manager_is_refused_instead_of_giving_an_empty_list()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        // With no answer set, the lookup of project manager 7 finds nothing, and this must raise
        // WorkBookServerException rather than return an empty list.
        await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<List<JobListTicketCouponVisualization>>(new JobListTicketCouponsVisualizationRequest { ProjectManagerResourceId = 7 }, "GET"));
    }

    [Fact]
    public async Task General_ledger_journal_lines_of_a_company_without_finance_access_are_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<List<FollowupGeneralLedgerGridVisualization>>(new FollowUpGeneralLedgerJournalVisualizationRequest { CompanyId = 2, Id = 5 }, "GET"));
        // The access check must come before the journal read, so no command naming JournNo may be
        // recorded.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"JournNo\""));
    }

    [Fact]
    public async Task A_weekly_job_checklist_reads_the_employees_time_entries_of_the_whole_weeks_around_the_dates()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        // Wednesday 10 June to Tuesday 16 June 2026: the weeks run Monday 8 June to Sunday 21 June.
        await host.SendAsync<List<FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder>>(new FollowUpTimeEntryChecklistJobRequests
        {
            EmployeeId = 5,
            StartDate = new System.DateTime(2026, 6, 10, 13, 0, 0),
            EndDate = new System.DateTime(2026, 6, 16),
            DisplayType = (int)DisplayType.WEEK,
        }, "GET");

        // The 13:00 time of the start is dropped, giving a start parameter of midnight on Monday 8
        // June. The end parameter is Sunday 21 June at midnight, not the end of that day.
        var query = Assert.Single(host.Connection.Commands);
        // 5 is the employee id of the request.
        Assert.Contains(5, query.Values.Values);
        Assert.Contains(new System.DateTime(2026, 6, 8), query.Values.Values);
        Assert.Contains(new System.DateTime(2026, 6, 21), query.Values.Values);
    }
}
