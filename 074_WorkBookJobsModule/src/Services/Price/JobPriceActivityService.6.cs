/*
 * Rescales the per-resource sale and cost rates of a price activity's resource lines, deletes
 * purchase-currency records, and queries resource lines. calculateMultiResourceLines reads the
 * activity and its lines through the Get overloads here, then rewrites every line inside one
 * transaction. Delete finds a purchase-currency record, checks edit rights on the owning price,
 * then deletes the record and zeroes the activity's external cost in one transaction. Both
 * resource Get methods extend a shared job SQL expression and return only lines whose price allows
 * multiple resources.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Runtime.CompilerServices;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.Jobs.Module.Services.Price;

/// <summary>
/// Service class used to perform internal calculations on PriceActivity Module.
/// </summary>
partial class JobPriceActivityService : WorkBookService
{
    private async Task calculateMultiResourceLines(int id)
    {
        ReuseConnection();
        // The null-coalescing throw stops the method when no activity matches the id.
        var PQActivity = await Get(new JobPriceActivityRequest { Id = id })
                         ?? throw new WorkBookServerException("Invalid activity line id");
        var resourceLines = await Get(new JobPriceActivityResourcesRequest { Id = id });
        // With no lines there is nothing to distribute, and the later divisions by the line count
        // would divide by zero.
        if (resourceLines.Count() == 0) return;
        // The new totals are the activity's hourly rate times the summed hours of all lines.
        decimal newTotalHours = resourceLines.Sum(x => x.Hours) ?? 0;
        decimal newTotalSaleCurrencyAmount = (PQActivity.HoursSaleCurrency ?? 0) * newTotalHours;
        // A line whose hours or rate is null gives a null product, which Sum skips, so that line
        // adds nothing to the old total.
        decimal oldTotalSaleCurrencyAmount = resourceLines.Sum(x => x.Hours * x.ResourceSaleCurrency) ?? 0;

        decimal newTotalCostCurrencyAmount = (PQActivity.HoursCostCurrency ?? 0) * newTotalHours;
        decimal oldTotalCostCurrencyAmount = resourceLines.Sum(x => x.Hours * x.ResourceCostCurrency) ?? 0;

        await CreateTransactionAsync(async () =>
        {
            for (int i = 0; i < resourceLines.Count(); i++)
            {
                // Each rate is rescaled by its share of the old total. Example: the activity rate
                // is 100 and the lines have 2 and 3 hours, so the new total is 500. If the old
                // rates are 80 and 120, the old total is 2*80+3*120=520, and the new rates are
                // 80/520*500≈76.92 and 120/520*500≈115.38. If the old total is 0, each line gets
                // 500/2=250.
                resourceLines[i].ResourceSaleCurrency = oldTotalSaleCurrencyAmount == 0
                    ? 1m / resourceLines.Count() * newTotalSaleCurrencyAmount
                    : (resourceLines[i].ResourceSaleCurrency ?? 0) / oldTotalSaleCurrencyAmount * newTotalSaleCurrencyAmount;

                // The cost rate is rescaled the same way, using the cost totals.
                resourceLines[i].ResourceCostCurrency = oldTotalCostCurrencyAmount == 0
                    ? 1m / resourceLines.Count() * newTotalCostCurrencyAmount
                    : (resourceLines[i].ResourceCostCurrency ?? 0) / oldTotalCostCurrencyAmount * newTotalCostCurrencyAmount;

                // Each line is saved inside the transaction, so all lines commit together.
                await Db.UpdateAsync(resourceLines[i]);
            }
        });
    }

    /// <summary>
    /// Delete a JobPriceActivityPurchaseCurrency.
    /// </summary>
    /// <param name="request"></param>
    /// <returns>Returns true when the record has been deleted.</returns>
    /// <exception cref="ArgumentException"></exception>
    public async Task<bool> Delete(JobPriceActivityPurchaseCurrencyDeleteRequest request)
    {
        // Check request data.
        if (request.JobPriceActivityId is null && request.Id is null)
            throw new ArgumentException("You must provide either record ID or job price activity ID");

        JobPriceActivityPurchaseCurrency? record = null;
        // When both IDs are given, request.Id wins and the activity ID is ignored.
        if (request.Id is not null)
        {
            // Fetch the record from the database.
            record = await Db.SingleByIdAsync<JobPriceActivityPurchaseCurrency>(request.Id.Value);
        }
        else
        {
            // Fetch the record from the database.
            record = await Db.SingleByIdAsync<JobPriceActivityPurchaseCurrency>(request.JobPriceActivityId!.Value);
        }

        // Check all necessary rights.
        JobPriceActivity? jobPriceActivity = await Db.SingleByIdAsync<JobPriceActivity>(record.JobPriceActivityId);

        // The rights check runs before the transaction, so no row changes until it completes.
        await ResolveAsync(new CanEditJobPriceRequest { Id = jobPriceActivity.PriceId });

        await CreateTransactionAsync(async () =>
        {
            // The delete and the patch share one transaction, so the record is not removed while
            // the activity's external cost stays unchanged.
            await Db.DeleteByIdAsync<JobPriceActivityPurchaseCurrency>(record.Id);

            // The patch sets ExternalCostCurrency on the owning activity to 0.
            await patchInternalPriceActivity(new PriceActivityPatchRequest
            {
                Patch = new Dictionary<string, string>
                {
                    { nameof(JobPriceActivity.Id),                              record.JobPriceActivityId.ToString() },
                    { nameof(JobPriceActivity.ExternalCostCurrency),            0.ToString() }
                }
            }, true, false, true, false, false);
        });

        return true;
    }

    /// <summary>
    /// Refreshes purchase currency, i. e. change Sale Currency to match current rate.
    /// </summary>
    /// <param name="request">Request containing list of line ids.</param>
    public async Task Post(JobPriceActivityRefreshPurchaseCurrencyInternalRequest request)
        => await Post([request]);

    /// <summary>
    /// Returns multi resource lines for activity line
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="WorkBookServerException"></exception>
    public async Task<List<JobPriceActivityResources>> Get(JobPriceActivityResourcesRequest request)
    {
        // An Id of 0 is rejected before any query is built.
        if (request.Id == 0)
        {
            throw new WorkBookServerException("Invalid activity resource line id");
        }

        var sqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        // The AllowMultiResource condition in the join keeps out lines whose price is not set up
        // for multiple resources.
        sqlExpression.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId && jp.AllowMultiResource == true);
        sqlExpression.Join<JobPrice, JobPriceActivity>((jp, jpa) => jp.Id == jpa.PriceId);
        sqlExpression.Join<JobPriceActivity, JobPriceActivityResources>((jpa, jpar) => jpa.Id == jpar.ActivityId);
        sqlExpression.Where<JobPriceActivity>(x => x.Id == request.Id);

        // A null or zero ResourceId means no resource filter, so all lines of the activity are
        // returned.
        if (request.ResourceId != null && request.ResourceId != 0)
        {
            sqlExpression.Where<JobPriceActivityResources>(x => x.ResourceId == request.ResourceId);
        }

        return await this.Db.SelectAsync<JobPriceActivityResources>(sqlExpression);
    }

    /// <summary>
    /// Returns exact multi resource line for activity
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="WorkBookServerException"></exception>
    public async Task<JobPriceActivityResources> Get(JobPriceActivityResourceRequest request)
    {
        if (request.Id == 0)
        {
            throw new WorkBookServerException("Invalid activity resource line id");
        }

        var sqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        sqlExpression.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId && jp.AllowMultiResource == true);
        sqlExpression.Join<JobPrice, JobPriceActivity>((jp, jpa) => jp.Id == jpa.PriceId);
        sqlExpression.Join<JobPriceActivity, JobPriceActivityResources>((jpa, jpar) => jpa.Id == jpar.ActivityId);
        // Unlike the list overload, this filters on the resource line's own Id rather than the
        // activity Id.
        sqlExpression.Where<JobPriceActivityResources>(x => x.Id == request.Id);

        return await this.Db.SingleAsync<JobPriceActivityResources>(sqlExpression);
    }
}
