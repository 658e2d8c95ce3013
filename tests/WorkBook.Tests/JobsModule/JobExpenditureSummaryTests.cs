/*
 * Checks that the simple expenditure summary passes a currency to GetJobExpenseSummary only when
 * company currency is asked for. A job access check answering true lets the requests through, and
 * the connection answers the Job select with currency 3 and the procedure with one row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job expenditure summaries (JobExpenditureService.2), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobExpenditureSummaryTests
{
    /// <summary>Answers the job access check (registered ahead of JobModule, so it answers in place of 074's JobService).</summary>
    public class JobAccessAnswer : Service
    {
        public bool Get(JobAccessCheckRequest request) => true;
    }

    private sealed class JobAccessPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessAnswer));
    }

    [Fact]
    public async Task The_summary_in_company_currency_passes_the_jobs_company_currency_to_the_procedure()
    {
        using var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "CurrencyID" }, new object[] { 3 })
            : c.CommandText.Contains("GetJobExpenseSummary") ? RecordingConnection.Table(new[] { "JobId" }, new object[] { 12 })
            : null;

        // Both requests are for job 12 with show type 2. Only the second sets
        // ShowInCompanyCurrency.
        await host.SendAsync<List<ExpenditureSummarySimple>>(new ExpenditureSummarySimpleRequest { JobId = 12, ShowType = 2 }, "GET");
        await host.SendAsync<List<ExpenditureSummarySimple>>(new ExpenditureSummarySimpleRequest { JobId = 12, ShowType = 2, ShowInCompanyCurrency = true }, "GET");

        // The two procedure runs are recorded in the order the requests were sent, so runs[1] is
        // the company-currency one.
        var runs = host.Connection.Commands.Where(c => c.CommandText.Contains("GetJobExpenseSummary")).ToList();
        Assert.Equal(2, runs.Count);
        Assert.Equal((12, 2), (runs[1].Values["JobId"], runs[1].Values["ShowType"]));
        Assert.True(runs[0].Values["CurrencyId"] is null or System.DBNull);   // no currency asked for
        // The 3 is the CurrencyID from the Job select, so the job's company currency is read only
        // for this run.
        Assert.Equal(3, runs[1].Values["CurrencyId"]);
    }
}
