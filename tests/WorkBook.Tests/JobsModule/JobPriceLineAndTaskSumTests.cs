/*
 * These tests cover several JobModule reads and writes on a recording connection: a job's price
 * lines filtered by status and phase, copying an invoice line's dimensions onto a price line,
 * refusing to duplicate a purchase order that appears in CallaNoPurchaseOrderLinks, material sums
 * per task and currency, the task summary in company currency, and the settled vouchers of a
 * purchase order. Answers is registered ahead of JobModule and records posted dimension values and
 * sanitize requests in static lists. Each test checks the rows mapped from the answered columns
 * and the values bound into the SQL.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// 074's job price lines of a job, the line dimension copies, the purchase order duplicate as sent in process and the
/// expenditure task sums, through JobModule on a recording connection.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceLineAndTaskSumTests
{
    /// <summary>Answers the job access check, the job read and the dimension module's reads (registered ahead of JobModule).</summary>
    public class Answers : Service
    {
        /// <summary>
        /// Holds every dimension value posted.
        /// </summary>
        public static List<DimensionValue> Posted { get; } = new();
        /// <summary>
        /// Holds every sanitize request, so a test can see the company and the active flag used.
        /// </summary>
        public static List<DimensionValueSanitizeRequest> Sanitized { get; } = new();

        public bool Get(JobAccessCheckRequest request) => true;
        /// <summary>
        /// Every job read gives a job with PurchaseOrderAllowed true and status 1.
        /// </summary>
        public JobViewVisualization Get(JobRequest request) => new() { Id = request.Id, PurchaseOrderAllowed = true, StatusId = 1 };
        /// <summary>
        /// Every dimension read returns a single entry, number 1 with value 40.
        /// </summary>
        public DimensionValue Get(DimensionValuesRequest request) =>
            new() { Key = request.Key, Id = request.Id, Data = new() { new DimensionValueData { Number = 1, Value = 40 } } };
        /// <summary>
        /// Records the request and returns its values unchanged, so what is posted is exactly what
        /// was read.
        /// </summary>
        public List<DimensionValueData> Get(DimensionValueSanitizeRequest request)
        {
            Sanitized.Add(request);
            return request.Values;
        }
        /// <summary>
        /// Records the posted value and echoes it back.
        /// </summary>
        public DimensionValue Post(DimensionValue request)
        {
            Posted.Add(request);
            return request;
        }
    }

    private sealed class AnswersPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(Answers));
    }

    [Fact]
    public async Task The_lines_of_a_job_are_read_for_its_prices_with_the_status_and_phase_filters()
    {
        // Only JobModule is loaded. The session is set to account type 1 with an employee resource
        // type.
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        host.Connection.Answer = c => c.CommandText.Contains("JOIN \"JobPriceActivity\"")
            ? RecordingConnection.Table(new[] { "RecId", "PriceId" }, new object[] { 5, 9 })
            : null;

        // Reads the lines of job 3 for statuses 40 and 50 in phase 2.
        var lines = await host.SendAsync<List<JobPriceActivity>>(new JobPriceAllActivitiesRequest { Id = 3, Status = new() { 40, 50 }, PhaseNumber = 2 }, "GET");

        Assert.Equal(5, Assert.Single(lines).Id);
        // Last is used because more than one command may join JobPriceActivity, and the final one
        // is checked.
        var select = host.Connection.Commands.Last(c => c.CommandText.Contains("JOIN \"JobPriceActivity\""));
        // The job id, both statuses and the phase must each be bound as parameters.
        Assert.Contains(3, select.Values.Values);
        Assert.Contains(40, select.Values.Values);
        Assert.Contains(50, select.Values.Values);
        Assert.Contains(2, select.Values.Values);
    }

    [Fact]
    public async Task Invoice_line_dimensions_are_posted_on_the_price_line_sanitized_for_its_jobs_company()
    {
        Answers.Posted.Clear();
        Answers.Sanitized.Clear();
        using var host = new ModuleTestHost(new AnswersPlugin(), new JobModule());
        // The price line read gives company 4.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobPriceActivity\"")
            ? RecordingConnection.Table(new[] { "CompanyId" }, new object[] { 4 })
            : null;

        await host.SendAsync<DimensionValue>(new CopyInvoiceLineDimensionsToPriceActivityRequest { InvoiceLineId = 70, JobPriceActivityId = 31 }, "POST");

        var posted = Assert.Single(Answers.Posted);
        Assert.Equal((DimensionReferenceKey.JobPriceLine, 31, 40), (posted.Key, posted.Id, posted.Data.Single().Value));
        var sanitized = Assert.Single(Answers.Sanitized);
        // Sanitizing must use company 4 from the price line read, with Active true.
        Assert.Equal((4, true), (sanitized.CompanyId, sanitized.Active));
    }

    [Fact]
    public async Task A_purchase_order_linked_to_CallaNo_is_duplicated_only_as_a_revision()
    {
        using var host = new ModuleTestHost(new AnswersPlugin(), new JobModule());
        // Any query naming CallaNoPurchaseOrderLinks returns a row, so order 8 counts as linked.
        host.Connection.Answer = c => c.CommandText.Contains("\"CallaNoPurchaseOrderLinks\"")
            ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // This request sets only Id and JobId, with nothing marking it as a revision.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<PurchaseOrder>(new PurchaseOrderDuplicateInternalRequest { Id = 8, JobId = 3 }, "POST"));

        // The refusal must carry this message value, and no INSERT may have been sent.
        Assert.Equal(MessageEnum.MEDA_FORCE_PURCHASE_ORDER_CANNOT_BE_DUPLICATED, refused.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    [Fact]
    public async Task Materials_are_summed_per_task_and_currency_for_the_job_and_period()
    {
        using var host = new ModuleTestHost(new AnswersPlugin(), new JobModule());
        // Any command naming JobMatExpCurrency returns one sum for task 11, currency 1, cost 80
        // and sale 100.
        host.Connection.Answer = c => c.CommandText.Contains("JobMatExpCurrency")
            ? RecordingConnection.Table(new[] { "JobId", "TaskId", "CurrencyId", "CostTotal", "SaleTotal" }, new object[] { 3, 11, 1, 80m, 100m })
            : null;

        var sums = await host.SendAsync<List<ExpendituresMaterialsTaskVisualization>>(
            new ExpendituresMaterialsTaskSumVisualizationRequest { JobId = 3, From = new System.DateTime(2026, 1, 1) }, "GET");

        var sum = Assert.Single(sums);
        // The answered columns must map onto the returned sum.
        Assert.Equal((11, 1, 80m, 100m), (sum.TaskId, sum.CurrencyId, sum.CostTotal, sum.SaleTotal));
        var query = host.Connection.Commands.Single(c => c.CommandText.Contains("JobMatExpCurrency"));
        // The sums are expected to be grouped in SQL, and JobId and From must be bound by name.
        Assert.Contains("GROUP BY", query.CommandText);
        Assert.Equal(3, query.Values["JobId"]);
        Assert.Equal(new System.DateTime(2026, 1, 1), query.Values["From"]);
    }

    [Fact]
    public async Task The_task_summary_in_company_currency_keeps_the_company_currency_rows_only()
    {
        using var host = new ModuleTestHost(new AnswersPlugin(), new JobModule());
        // The summary view is matched first, because its query may also name CurrencyID. Any other
        // command naming CurrencyID returns currency 7, which is taken as the company currency.
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"JobExpendituresTaskSummaryCurrency\"") ? RecordingConnection.Table(new[] { "JobID", "CurrencyID", "TaskId" }, new object[] { 3, 7, 11 })
            : c.CommandText.Contains("CurrencyID") ? RecordingConnection.Table(new[] { "CurrencyID" }, new object[] { 7 })
            : null;

        var rows = await host.SendAsync<List<JobExpendituresTaskSummaryCurrencyVisualization>>(
            new ExpenditureSummarySimpleTaskVisualizationRequest { JobId = 3, ShowInCompanyCurrency = true }, "GET");

        // The single summary row must keep job 3, currency 7 and task 11.
        Assert.Equal((3, 7, 11), (Assert.Single(rows).JobId, rows[0].CurrencyId, rows[0].TaskId));
        var query = host.Connection.Commands.Single(c => c.CommandText.Contains("\"JobExpendituresTaskSummaryCurrency\""));
        // Both job 3 and currency 7 must be bound as parameters of the summary query.
        Assert.Contains(3, query.Values.Values);
        Assert.Contains(7, query.Values.Values);
    }

    [Fact]
    public async Task The_settled_vouchers_of_a_purchase_order_are_the_creditor_invoices_with_lines_on_it()
    {
        using var host = new ModuleTestHost(new AnswersPlugin(), new JobModule());
        // The voucher query returns voucher V-100 in EUR for 250. The order read gives order 8 on
        // job 3.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM VendInvDtl") ? RecordingConnection.Table(new[] { "Id", "VoucherNumber", "CurrencyId", "NetCurrencyAmount", "CompanyId" }, new object[] { 5, "V-100", "EUR", 250m, 4 })
            : c.CommandText.Contains("FROM \"JobReq\"") ? RecordingConnection.Table(new[] { "ReqId", "JobId" }, new object[] { 8, 3 })
            : null;

        var vouchers = await host.SendAsync<List<PurchaseOrderVoucherListVisualization>>(new PurchaseOrderSettledVouchersRequest { Id = 8 }, "GET");

        var voucher = Assert.Single(vouchers);
        Assert.Equal(("V-100", "EUR", 250m), (voucher.VoucherNumber, voucher.CurrencyId, voucher.NetCurrencyAmount));
        // The voucher query must bind the order id 8 as its Id parameter.
        Assert.Equal(8, host.Connection.Commands.Single(c => c.CommandText.Contains("FROM VendInvDtl")).Values["Id"]);
    }
}
