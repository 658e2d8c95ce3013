using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Jobs.BusinessModel.Invoice; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.Data; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
// using WorkBook.Utility.Private.Converters; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.PriceQuote;

[Authenticate]
internal partial class JobPriceQuoteActivityService : WorkBookService
{
    [RequiredRole("2")]
    public async Task Delete(JobPriceQuoteActivityDeleteRequest request)
    {
        await RunInProcessAsync(async () =>
        {
            await Delete(new JobPriceQuoteActivitiesDeleteInternalRequest
            {
                Ids = new HashSet<int> { request.Id }
            });
        });
    }

    [RequiredRole("2")]
    public async Task Delete(JobPriceQuoteActivityDeleteRequest[] requests)
    {
        // A null or empty batch returns without starting a process step.
        if (requests == null || requests.Length == 0)
        {
            return;
        }

        // Duplicate ids in the batch collapse into one entry.
        var ids = requests.Select(x => x.Id).ToWBHashSet();

        await RunInProcessAsync(async () =>
        {
            await Delete(new JobPriceQuoteActivitiesDeleteInternalRequest
            {
                Ids = ids
            });
        });
    }

    [RequiredRole("2")]
    public async Task Delete(JobPriceQuoteActivitiesDeleteRequest request)
    {
        // Id 0 is rejected up front rather than running a query that would match no quote.
        if (request.Id == 0)
        {
            throw new WorkBookServerException("A valid price quote id was not provided.");
        }

        // The query starts from the job expression resolved for this request, then joins down to
        // the quote's activity lines.
        var query = (await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest())).Join<Job, JobPrice>(
                (j, jp) => j.JobID == jp.JobId)
            .Join<JobPrice, JobPriceActivity>((jp, jpa) => jp.Id == jpa.PriceId)
            .Where<JobPrice>(jp => jp.Id == request.Id);
        // Only an explicit true narrows the query; null or false removes every activity line of
        // the quote.
        if (request.OnlyRemoveZeroAmount == true)
        {
            // A null amount counts as zero here, so lines with no amount set are removed along
            // with lines set to 0.
            query.Where<JobPriceActivity>(jpa => jpa.AmountNetCurrency == null || jpa.AmountNetCurrency == 0);
        }

        query.Select<JobPriceActivity>(jpa => jpa.Id);
        var priceQuoteActivityIds = await Db.WBSelectAsync<Job, int>(query);

        // Ids come from a join, so a line could appear more than once; the set keeps each id once
        // before the internal delete.
        var activityLinesToDelete = priceQuoteActivityIds.ToWBHashSet();

        //Need to cancel early when has nothing
        if (activityLinesToDelete.Count == 0)
        {
            return;
        }

        await RunInProcessAsync(async () =>
        {
            await Delete(new JobPriceQuoteActivitiesDeleteInternalRequest { Ids = activityLinesToDelete });
        });
    }

    /// <summary>
    /// Deletes price quote activity lines (written: no file holds it; the delete of one line in JobPriceActivityService
    /// shows the order): the lines' resource rows and purchase currencies, then the lines, in one transaction; then,
    /// unless SkipNotification, one delete notification per line on its job and price quote. Ids that match no line
    /// are passed over.
    /// </summary>
    [RequiredRole("2")]
    public async Task Delete(JobPriceQuoteActivitiesDeleteInternalRequest request)
    {
        if (request.Ids == null || request.Ids.Count == 0)
        {
            return;
        }

        var ids = request.Ids.ToList();
        var lines = await Db.SelectAsync<JobPriceActivity>(jpa => Sql.In(jpa.Id, ids));

        if (lines.Count == 0)
        {
            return;
        }

        var lineIds = lines.Select(x => x.Id).ToList();

        await CreateTransactionAsync(async () =>
        {
            await Db.DeleteAsync<JobPriceActivityResources>(jpar => Sql.In(jpar.ActivityId, lineIds));
            await Db.DeleteAsync<JobPriceActivityPurchaseCurrency>(jpapc => Sql.In(jpapc.JobPriceActivityId, lineIds));
            await Db.DeleteAsync<JobPriceActivity>(jpa => Sql.In(jpa.Id, lineIds));
        });

        if (request.SkipNotification == true)
        {
            return;
        }

        var priceIds = lines.Select(x => x.PriceId).Distinct().ToList();
        var prices = (await Db.SelectAsync<JobPrice>(jp => Sql.In(jp.Id, priceIds))).ToDictionary(x => x.Id);

        foreach (var line in lines)
        {
            SendToChannel(new PriceQuoteActivityNotification
            {
                Id = line.Id,
                JobId = prices.TryGetValue(line.PriceId, out var price) ? price.JobId : 0,
                PriceId = line.PriceId,
                Type = NotificationType.Delete
            });
        }
    }
}
