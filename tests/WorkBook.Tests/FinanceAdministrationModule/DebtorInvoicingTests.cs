/*
 * Tests for the list of jobs ready for invoicing without a final invoice. A local service answers
 * the job access query with every job. The fake connection returns jobs 3 and 8 for every query
 * except the list itself. The test then checks that the list query filters on the requested
 * customer together with those job ids.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor invoicing lists (DebtorService.15), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorInvoicingTests
{
    /// <summary>The job access query the service resolves (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// An unrestricted Job query, so the ids that the fake returns for it, 3 and 8, pass
        /// through as the accessible jobs.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    [Fact]
    public async Task Jobs_ready_for_invoicing_are_the_invoiceable_jobs_of_the_customers_asked_for()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new JobAccessQueryPlugin());
        host.Connection.Answer = c => !c.CommandText.Contains("JobsReadyForInvoicingWithNoFinalInvoice")
            ? RecordingConnection.Table(new[] { "Id" }, new object[] { 3 }, new object[] { 8 }) : null;

        await host.SendAsync<List<JobsReadyForInvoicingWithNoFinalInvoice>>(new JobReadyForInvoicingNoFinalInvoiceRequest { CustomerIds = new List<int> { 55 } }, "GET");

        var list = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"JobsReadyForInvoicingWithNoFinalInvoice\""));
        Assert.Contains("\"CustomerId\" = ", list.CommandText);
        // The parameters are sorted, so their order does not matter. They must be exactly job ids
        // 3 and 8 and customer 55, with no extra values.
        Assert.Equal(new object[] { 3, 8, 55 }, list.Values.Values.OrderBy(v => (int)v).ToArray());
    }
}
