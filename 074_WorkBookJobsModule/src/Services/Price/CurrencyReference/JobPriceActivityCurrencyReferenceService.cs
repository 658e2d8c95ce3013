/*
 * Serves reads and writes for the currency references of a job price: extra currencies, each with
 * an optional override rate, that may be used beside the price's base currency. Both reads start
 * from a job query resolved from another service and join it down through JobPrice to the
 * references, so only references reachable from that query are returned. Each write resolves a
 * CanEditJobPriceRequest for the owning price, validates the input, changes the row and then sends
 * a JobPriceCurrencyReferenceUpdateNotification whose Type names the change. A patch also
 * refreshes the purchase currency of every activity that points at the reference.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using SystemRole = WorkBook.Shared.Constants.Roles;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Security; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price.CurrencyReference;

namespace WorkBook.Jobs.Module.Services.Price.CurrencyReference;

[Authenticate]
internal class JobPriceActivityCurrencyReferenceService : WorkBookService
{
    [RequiredRole(SystemRole.Employee)]
    public async Task<List<JobPriceCurrencyReference>> Get(JobPriceCurrencyReferencesRequest request)
    {
        // The job query is resolved rather than built here, so any restriction it carries also
        // limits these results; the two joins chain Job to JobPrice to JobPriceCurrencyReference.
        var query = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        query.Join<JobPrice>((j, jp) => j.Id == jp.JobId);
        query.Join<JobPrice, JobPriceCurrencyReference>((jp,
            jpcr) => jp.Id == jpcr.JobPriceId);
        query.Where<JobPriceCurrencyReference>(jpcr => 
            jpcr.JobPriceId == request.JobPriceId);
        
        return await Db.SelectAsync<JobPriceCurrencyReference>(query); 
    }

    [RequiredRole(SystemRole.Employee)]
    public async Task<List<JobPriceCurrencyReference>> Get(
        JobPriceCurrencyReferenceRequest[] requests)
    {
        var query = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        query.Join<JobPrice>((j, jp) => j.Id == jp.JobId);
        query.Join<JobPrice, JobPriceCurrencyReference>((jp,
            jpcr) => jp.Id == jpcr.JobPriceId);
        // Filters on the ids taken from the requests, so one query serves a whole batch.
        query.WBIn<Job, JobPriceCurrencyReference>(x => x.Id, requests.Select(x => x.Id));

        return await Db.WBSelectAsync<Job, JobPriceCurrencyReference>(query);
    }
    
    [RequiredRole(SystemRole.Employee)]
    public async Task<JobPriceCurrencyReference> Get(
        JobPriceCurrencyReferenceRequest request)
    {
        // Wraps the request in a one-element array for the batch Get and returns null when nothing
        // matches, including when the job query excludes the reference.
        return (await Get(new[] {request})).FirstOrDefault();
    }

    [RequiredRole(SystemRole.Employee)]
    public async Task<JobPriceCurrencyReference> Put(
        JobPriceCurrencyReferenceInsertRequest request)
    {
        // The edit check on the target job price is resolved before any of the validation below.
        await ResolveAsync(new CanEditJobPriceRequest { Id = request.JobPriceId });
        
        if (!await Db.ExistsAsync<CurrencyDTO>(x => x.Id == request.CurrencyId))
            throw MessageException(MessageEnum.invalid_job_currency_id);

        var jobPrice = await Db.SingleByIdAsync<JobPrice>(request.JobPriceId);

        // A reference in the price's own base currency is rejected, and the price must allow line
        // currencies at all.
        if(jobPrice.CurrencyId == request.CurrencyId)
            throw MessageException(MessageEnum.invalid_job_line_currency_same_as_base_currency);
        
        if(!jobPrice.AllowLineCurrencies)
            throw MessageException(MessageEnum.not_allowed_job_line_currencies_only_base_currency);

        // Each currency may be referenced at most once per job price.
        if(await Db.ExistsAsync<JobPriceCurrencyReference>(x =>
            x.JobPriceId == request.JobPriceId && x.CurrencyId == request.CurrencyId))
            throw MessageException(MessageEnum.invalid_job_line_currency_already_exists);

        // The relational pattern does not match null, so a missing override passes and is stored
        // as is, while a rate of 0 or -1.5 is rejected.
        if (request.OverrideCurrencyRate is <= 0)
            throw MessageException(MessageEnum.currency_rate_must_be_positive);
        
        // With selectIdentity the new identity comes back as a long, which is cast to int for the
        // notification and used to reread the stored row for the caller.
        var id = await Db.InsertAsync(new JobPriceCurrencyReference
        {
            CurrencyId = request.CurrencyId,
            JobPriceId = request.JobPriceId,
            OverrideCurrencyRate = request.OverrideCurrencyRate
        }, selectIdentity: true);

        SendToChannel(new JobPriceCurrencyReferenceUpdateNotification
        {
            Type = NotificationType.insert,
            Id = (int) id,
            JobPriceId = request.JobPriceId
        });

        return await Db.SingleByIdAsync<JobPriceCurrencyReference>(id);
    }

    [RequiredRole(SystemRole.Employee)]
    public async Task<JobPriceCurrencyReference> Patch(
        JobPriceCurrencyReferencePatchRequest request)
    {
        var dataObject = await this.PatchObject<JobPriceCurrencyReference>(_userSessionProvider, request.Patch);
        await ResolveAsync(new CanEditJobPriceRequest { Id = dataObject.Current.JobPriceId });
        
        // JobPriceId and CurrencyId may not be patched, so a reference stays tied to the same
        // price and currency for its whole life.
        dataObject.CheckForDisallowedChanges(x => new {x.JobPriceId}, 
            MessageException(MessageEnum.changing_jobpriceid_not_allowed_in_jobpricecurrencyreference));

        dataObject.CheckForDisallowedChanges(x => new {x.CurrencyId}, 
            MessageException(MessageEnum.changing_currencyid_not_allowed_in_jobpricecurrencyreference));

        // The rate is only checked when the patch changes it, using the same null-passing rule as
        // insert.
        if (dataObject.Changed(x => x.OverrideCurrencyRate))
        {
            if (dataObject.Current.OverrideCurrencyRate is <= 0)
                throw MessageException(MessageEnum.currency_rate_must_be_positive);
        }

        _connectionReuser.ReuseConnection();
    
        // Applying the patch, refreshing dependent activities and sending the notification all run
        // inside the transaction callback, so the refresh sees the new rate.
        return await CreateTransactionAsync(async () => await RunInProcessAsync(async () =>
        {
            var newObject = await dataObject.Execute(false);
            
            var lines = await Db.SelectAsync<JobPriceActivityPurchaseCurrency>(x =>
                x.JobPriceCurrencyReferenceId == newObject.Id);

            // One internal refresh request is built per using line; for example three lines give
            // an array of three requests resolved in one call.
            await ResolveAsync(lines.Select(
                    line => new JobPriceActivityRefreshPurchaseCurrencyInternalRequest 
                        {Id = line.JobPriceActivityId}).ToArray());

            SendToChannel(new JobPriceCurrencyReferenceUpdateNotification
            {
                Type = NotificationType.update,
                Id = dataObject.Current.Id,
                JobPriceId = dataObject.Current.JobPriceId
            });

            return newObject;
        }));
    }
    
    [RequiredRole(SystemRole.Employee)]
    public async Task Delete(JobPriceCurrencyReferenceDeleteRequest request)
    {
        var currencyReference = await Db.SingleByIdAsync<JobPriceCurrencyReference>(request.Id);
        // Unlike insert, the existence and usage checks here run before the edit check.
        if(currencyReference == null)
            throw MessageException(MessageEnum.invalid_jobpricecurrencyreferenceid);

        // A reference still used by any activity purchase currency cannot be deleted, so those
        // lines never point at a missing row.
        if(await Db.ExistsAsync<JobPriceActivityPurchaseCurrency>(x=>
            x.JobPriceCurrencyReferenceId == request.Id))
            throw MessageException(MessageEnum.unable_to_delete_jobpricecurrencyreference_as_used_by_jobpriceactivitypurchasecurrency);

        await ResolveAsync(new CanEditJobPriceRequest { Id = currencyReference.JobPriceId });
        
        await Db.DeleteByIdAsync<JobPriceCurrencyReference>(request.Id);

        // JobPriceId comes from the row read before deletion, since the row no longer exists at
        // this point.
        SendToChannel(new JobPriceCurrencyReferenceUpdateNotification
        {
            Type = NotificationType.delete,
            Id = request.Id,
            JobPriceId = currencyReference.JobPriceId
        });
    }
}
