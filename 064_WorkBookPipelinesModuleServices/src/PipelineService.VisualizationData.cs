/*
 * Loads the rows that the pipeline visualization works on: job prices, monthly payment counts,
 * resources, price quote activity figures and pipeline jobs. Each helper builds an OrmLite
 * SqlExpression on the shared Db connection, filters it on a list of ids through the WB extension
 * helpers, and runs it asynchronously. The helpers share no state besides Db, so they can be
 * called in any order.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Pipelines.Module.Services;

public partial class PipelineService : WorkBookService
{
    private async Task<List<DTO.Job.Price.JobPrice>> _GetJobPrices(List<WBMultiIds> multiIds)
    {
        SqlExpression<DTO.Job.Price.JobPrice> sqlExpression = Db.From<DTO.Job.Price.JobPrice>();

        sqlExpression.WBMultiIn<DTO.Job.Price.JobPrice, WBMultiIds>(x => x.JobId, x => x.Status, multiIds);
        // Only price rows with a status below 90 are kept, and only the six selected columns are
        // read into the returned prices.
        sqlExpression.Where(x => x.Status < 90);

        sqlExpression.Select(x => new
        {
            x.Id,
            x.JobId,
            x.ProbabilityPercent,
            x.CurrencyId,
            x.CurrencyDate,
            x.PriceDate
        });

        List<DTO.Job.Price.JobPrice> jobPrices = await Db.WBSelectAsync(sqlExpression);

        return jobPrices;
    }

    private async Task<Dictionary<int, int>> _GetVouchersCount(List<int> pipelineIds)
    {
        SqlExpression<DTO.Pipeline.PipelinePaymentScheduleTable> sqlExpression =
            Db.From<DTO.Pipeline.PipelinePaymentScheduleTable>();

        sqlExpression.WBIn(x => x.PipelineId, pipelineIds);
        // Rows with a null or zero payment amount are left out, so they never add a month to a
        // pipeline's count.
        sqlExpression.Where(x => (x.PaymentAmount ?? 0) != 0);

        // The DATEDIFF/DATEADD pair truncates the payment date to the first day of its month, so a
        // payment on the 17th and one on the 3rd of the same month give the same value.
        String cols = sqlExpression.Column(x => x.PipelineId, true)
                      + ", DATEADD(m, DATEDIFF(m, 0, "
                      + sqlExpression.Column(x => x.PaymentDate, true)
                      + "), 0)";

        sqlExpression.Select(cols);
        // Grouping by the same expression as the select yields one row per pipeline and month.
        sqlExpression.GroupBy(cols);

        List<(int PipelineId, DateTime)> pipelineVocherRows = await Db.WBSelectAsync<DTO.Pipeline.PipelinePaymentScheduleTable, (int PipelineId, DateTime)>(sqlExpression);

        // The count is the number of distinct months with payments. For example, two March
        // payments and one April payment give 2. Pipelines without such payments are absent from
        // the dictionary.
        var pipelineVoucherCount =
            pipelineVocherRows
                .GroupBy(x => x.PipelineId)
                .ToDictionary(x => x.Key, x => x.Count());

        return pipelineVoucherCount;
    }

    private async Task<List<DTO.Resources.Resource>> _GetResources(List<int> resourceIds)
    {
        SqlExpression<DTO.Resources.Resource> sqlExpression = Db.From<DTO.Resources.Resource>();

        sqlExpression.WBIn(x => x.Id, resourceIds);

        sqlExpression.Select(x => new
        {
            x.Id,
            x.TypeId,
            x.ResponsibleResourceId
        });

        List<DTO.Resources.Resource> resources = await Db.SelectAsync(sqlExpression);

        return resources;
    }

    /// <summary>
    /// The price quote figures of each job price (PipelineService.Visualizations.cs converts and sums them per pipeline): its
    /// activity lines in the record currency, hours and purchases at sale value, the external cost as cost, gross
    /// revenue the sum of hours and purchases before the extras and discounts are spread on them, net the line's net
    /// amount.
    /// </summary>
    private async Task<ILookup<int, DTO.Pipeline.Visualization.PriceQuoteFiguresDTO>> GetJobPriceActivities(List<int> jobPriceIds)
    {
        SqlExpression<DTO.Job.Price.JobPriceActivityFigures> sqlExpression = Db.From<DTO.Job.Price.JobPriceActivityFigures>();

        sqlExpression.WBIn(x => x.PriceQuouteId, jobPriceIds);

        List<DTO.Job.Price.JobPriceActivityFigures> lines = await Db.WBSelectAsync(sqlExpression);

        // Null figures become 0. For example, an hourly rate of 100 and a null material sale give
        // a gross revenue of 100. The lookup returns an empty sequence for quote ids that have no
        // lines.
        return lines.Select(x => new DTO.Pipeline.Visualization.PriceQuoteFiguresDTO
        {
            PriceQuouteId = x.PriceQuouteId,
            Hours = x.HourlyRate ?? 0,
            Purchases = x.MaterialSale ?? 0,
            GrossRevenue = (x.HourlyRate ?? 0) + (x.MaterialSale ?? 0),
            Cost = x.Purchases ?? 0,
            NetAmount = x.GrossAmount ?? 0,
            ExtraSale = x.ExtraSale ?? 0,
            Discount = x.Discount ?? 0
        }).ToLookup(x => x.PriceQuouteId);
    }

    private async Task<List<DTO.Job.Job>> _GetPipelineJobs(List<int> pipelineIds)
    {
        SqlExpression<DTO.Job.Job> sqlExpression = Db.From<DTO.Job.Job>();

        sqlExpression.WBIn(x => x.PipelineId, pipelineIds);

        // Only these six columns are read for each job of the given pipelines.
        sqlExpression.Select(x => new
        {
            x.Id,
            x.StatusId,
            x.StartDate,
            x.EndDate,
            x.CompanyId,
            x.PipelineId
        });

        List<DTO.Job.Job> jobs = await Db.SelectAsync(sqlExpression);

        return jobs;
    }
}
