/*
 * Brings job key figures up to date for records flagged as dirty. UpdateDirtyJobs reads dirty
 * records through the CQRS bus and groups them into DirtyJob values. It runs one update per
 * DirtyRefType category, sends a command marking the batch clean, and repeats until no records
 * come back, unless a single job was requested. Each category update refreshes reporting currency
 * data, loads its source rows and the current key figures, gives each key figure its matching rows
 * and saves them. All data access goes through the one bus field, and a final RunDirtyJobsCommand
 * closes every run.
 */
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Commands;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Jobs.Logic;

public class DirtyJobsLogic
{
    /// <summary>
    /// The only dependency; every query and command in this class is dispatched through it.
    /// </summary>
    private readonly ICqrsRequestBus _cqrsBus;
    
    public DirtyJobsLogic(ICqrsRequestBus cqrsBus)
    {
        _cqrsBus = cqrsBus;
    }
    
    /// <summary>
    /// A null jobId processes all dirty records in repeated batches; a value narrows the query to
    /// that job and makes exactly one pass. The returned result is a success whenever no exception
    /// escapes, because it comes straight from RunDirtyJobsSp.
    /// </summary>
    public async Task<Result<Unit>> UpdateDirtyJobs(int? jobId)
    {
        IReadOnlyCollection<DirtyJobRecord> dirtyJobs;
        
        do
        {
            // Without a jobId the loop stops only when this query returns an empty collection, so
            // it relies on MarkJobsAsClean keeping processed records out of later results.
            dirtyJobs = await GetDirtyJobs(jobId);

            if (dirtyJobs.Count > 0)
            {
                // Key figures are updated before the batch is marked clean, so an exception thrown
                // while updating leaves these records unmarked for a later run.
                await UpdateJobKeyFigures(GroupJobs(dirtyJobs));
                // The raw records, not the grouped DirtyJob list, are sent to be marked clean, so
                // every fetched record is included.
                await MarkJobsAsClean(dirtyJobs);
            }
        }
        // if a specific job then we only need to do one loop through
        while (dirtyJobs.Count > 0 && !jobId.HasValue);
            
        // At the end run the sp
        return await RunDirtyJobsSp(jobId);
    }

    /// <summary>
    /// Records sharing Id, DirtyRefType, RefId and UpdateType collapse into one DirtyJob. For
    /// example, three records (5, Material, 9, same UpdateType) yield one DirtyJob(5, Material, 9).
    /// UpdateType is part of the key but not of the result, so two records differing only in it
    /// give two equal DirtyJob entries.
    /// </summary>
    private IReadOnlyCollection<DirtyJob> GroupJobs(IReadOnlyCollection<DirtyJobRecord> dirtyJobs) 
        => dirtyJobs
            .GroupBy(x => new { x.Id, x.DirtyRefType, x.RefId, x.UpdateType })
            .Select(x => new DirtyJob(x.Key.Id, x.Key.DirtyRefType, x.Key.RefId))
            .ToList();

    /// <summary>
    /// The six category updates run one after another, and each reads and saves key figures itself.
    /// A job dirty in several categories therefore has its key figures read again after the
    /// previous category's save.
    /// </summary>
    private async Task UpdateJobKeyFigures(IReadOnlyCollection<DirtyJob> jobs)
    {
        await UpdateExternalPurchaseJobKeyFigures(jobs);
        await UpdateTimeRegJobKeyFigures(jobs);
        await UpdateJobReservationJobKeyFigures(jobs);
        await UpdateMaterialJobKeyFigures(jobs);
        await UpdateJobInvoiceKeyFigures(jobs);
        await UpdateJobPartInvoiceJobKeyFigures(jobs);
    }
    
    private async Task MarkJobsAsClean(IReadOnlyCollection<DirtyJobRecord> jobs)
        => await _cqrsBus.Send(new MarkDirtyJobsAsCleanCommand(jobs));

    private async Task<IReadOnlyCollection<DirtyJobRecord>> GetDirtyJobs(int? jobId)
        => await _cqrsBus.Send(new GetDirtyJobsQuery(jobId));

    /// <summary>
    /// Reports success without sending anything when no DirtyJob has the ExternalPurchase type;
    /// only those entries are used below.
    /// </summary>
    private async Task<Result<Unit>> UpdateExternalPurchaseJobKeyFigures(IReadOnlyCollection<DirtyJob> jobs)
    {
        if (jobs.Any(x => x.DirtyRefType == DirtyRefType.ExternalPurchase))
        {
            var relevantJobs = jobs.Where(x => x.DirtyRefType == DirtyRefType.ExternalPurchase).ToList();
            // Distinct RefId values; duplicates from the grouped list are removed before they
            // reach the currency command.
            var jobIds = relevantJobs.Select(x => x.RefId).Distinct().ToList();

            if (jobIds.Any() && relevantJobs.Any())
            {
                // Every entry in relevantJobs has the same DirtyRefType, so the first one stands
                // for the whole list. A failed currency update returns an error before any
                // invoices or key figures are read or written.
                var currenciesUpdateResult = await _cqrsBus.Send(new RunReportingCurrencyUpdateCommand(jobIds, null, relevantJobs[0].DirtyRefType));
                
                if(!currenciesUpdateResult.IsSuccess)
                    return Result.Error<Unit>();
            }

            // Invoices and key figures are requested only after the currency step has succeeded.
            var vendorInvoices = await _cqrsBus.Send(new GetVendorInvoicesQuery(relevantJobs));
            var keyFigures = await _cqrsBus.Send(new GetJobKeyFiguresQuery(relevantJobs));
                
            foreach (var jobKeyFigure in keyFigures)
            {
                // Key figure rows are paired with invoices by job and currency. For example, a row
                // with JobId 7 and CurrencyId 2 receives only invoices whose DirtyJob.Id is 7 and
                // whose currency is 2, while a row for job 7 in currency 1 receives only currency
                // 1 invoices. A row with no match gets an empty list.
                var jobInvoices = vendorInvoices.Where(x => 
                    x.DirtyJob.Id == jobKeyFigure.JobId 
                    && x.Currency.CurrencyId == jobKeyFigure.CurrencyId).ToList();
                
                jobKeyFigure.UpdateExternalPurchases(jobInvoices);
            }
                    
            // All modified key figures are saved in one command, whose success decides this
            // method's result.
            var updateKeyFiguresCommandResult = await _cqrsBus.Send(new UpdateJobKeyFiguresCommand(keyFigures));

            return updateKeyFiguresCommandResult.IsSuccess ? Result.Success(new Unit()) : Result.Error<Unit>();
        }
        
        return Result.Success(new Unit());
    }
    
    private async Task<Result<Unit>> UpdateTimeRegJobKeyFigures(IReadOnlyCollection<DirtyJob> jobs)
    {
        // Same steps as the external purchase update, restricted to TimeRegistration entries.
        if (jobs.Any(x => x.DirtyRefType == DirtyRefType.TimeRegistration))
        {
            var relevantJobs = jobs.Where(x => x.DirtyRefType == DirtyRefType.TimeRegistration).ToList();
            var jobIds = relevantJobs.Select(x => x.RefId).Distinct().ToList();

            if (jobIds.Any() && relevantJobs.Any())
            {
                // Returns an error before reading time registrations if the currency step fails.
                var currenciesUpdateResult = await _cqrsBus.Send(new RunReportingCurrencyUpdateCommand(jobIds, null, relevantJobs[0].DirtyRefType));
                
                if(!currenciesUpdateResult.IsSuccess)
                    return Result.Error<Unit>();
            }

            var timeRegistrations = await _cqrsBus.Send(new GetTimeRegistrationsQuery(relevantJobs));
            var keyFigures = await _cqrsBus.Send(new GetJobKeyFiguresQuery(relevantJobs));
                
            foreach (var jobKeyFigure in keyFigures)
            {
                // Matched by job id and currency id, as for vendor invoices.
                var jobInvoices = timeRegistrations.Where(x => 
                    x.DirtyJob.Id == jobKeyFigure.JobId 
                    && x.Currency.CurrencyId == jobKeyFigure.CurrencyId).ToList();
                
                jobKeyFigure.UpdateTimeRegistrations(jobInvoices);
            }
                    
            // Saves the time registration changes in one command.
            var updateKeyFiguresCommandResult = await _cqrsBus.Send(new UpdateJobKeyFiguresCommand(keyFigures));

            return updateKeyFiguresCommandResult.IsSuccess ? Result.Success(new Unit()) : Result.Error<Unit>();
        }
        
        return Result.Success(new Unit());
    }
    
    private async Task<Result<Unit>> UpdateJobReservationJobKeyFigures(IReadOnlyCollection<DirtyJob> jobs)
    {
        // Same steps, restricted to JobReservation entries.
        if (jobs.Any(x => x.DirtyRefType == DirtyRefType.JobReservation))
        {
            var relevantJobs = jobs.Where(x => x.DirtyRefType == DirtyRefType.JobReservation).ToList();
            var jobIds = relevantJobs.Select(x => x.RefId).Distinct().ToList();

            if (jobIds.Any() && relevantJobs.Any())
            {
                // A currency failure returns an error with nothing written for this category.
                var currenciesUpdateResult = await _cqrsBus.Send(new RunReportingCurrencyUpdateCommand(jobIds, null, relevantJobs[0].DirtyRefType));
                
                if(!currenciesUpdateResult.IsSuccess)
                    return Result.Error<Unit>();
            }

            var reservations = await _cqrsBus.Send(new GetJobReservationsQuery(relevantJobs));
            var keyFigures = await _cqrsBus.Send(new GetJobKeyFiguresQuery(relevantJobs));
                
            foreach (var jobKeyFigure in keyFigures)
            {
                // Each key figure row gets only reservations for its job and currency.
                var jobReservations = reservations.Where(x => 
                    x.DirtyJob.Id == jobKeyFigure.JobId 
                    && x.Currency.CurrencyId == jobKeyFigure.CurrencyId).ToList();
                
                jobKeyFigure.UpdateJobReservations(jobReservations);
            }
                    
            // One save for all reservation-based changes.
            var updateKeyFiguresCommandResult = await _cqrsBus.Send(new UpdateJobKeyFiguresCommand(keyFigures));

            return updateKeyFiguresCommandResult.IsSuccess ? Result.Success(new Unit()) : Result.Error<Unit>();
        }
        
        return Result.Success(new Unit());
    }
    
    private async Task<Result<Unit>> UpdateMaterialJobKeyFigures(IReadOnlyCollection<DirtyJob> jobs)
    {
        // Same steps, restricted to Material entries.
        if (jobs.Any(x => x.DirtyRefType == DirtyRefType.Material))
        {
            var relevantJobs = jobs.Where(x => x.DirtyRefType == DirtyRefType.Material).ToList();
            var jobIds = relevantJobs.Select(x => x.RefId).Distinct().ToList();

            if (jobIds.Any() && relevantJobs.Any())
            {
                // A currency failure returns an error before materials are read.
                var currenciesUpdateResult = await _cqrsBus.Send(new RunReportingCurrencyUpdateCommand(jobIds, null, relevantJobs[0].DirtyRefType));
                
                if(!currenciesUpdateResult.IsSuccess)
                    return Result.Error<Unit>();
            }

            var materials = await _cqrsBus.Send(new GetMaterialsQuery(relevantJobs));
            var keyFigures = await _cqrsBus.Send(new GetJobKeyFiguresQuery(relevantJobs));
                
            foreach (var jobKeyFigure in keyFigures)
            {
                // Each key figure row gets only the materials for its job and currency.
                var jobMaterials = materials.Where(x => 
                    x.DirtyJob.Id == jobKeyFigure.JobId 
                    && x.Currency.CurrencyId == jobKeyFigure.CurrencyId).ToList();
                
                jobKeyFigure.UpdateMaterialCost(jobMaterials);
            }
                    
            // One save for all material-based changes.
            var updateKeyFiguresCommandResult = await _cqrsBus.Send(new UpdateJobKeyFiguresCommand(keyFigures));

            return updateKeyFiguresCommandResult.IsSuccess ? Result.Success(new Unit()) : Result.Error<Unit>();
        }
        
        return Result.Success(new Unit());
    }
    
    private async Task<Result<Unit>> UpdateJobInvoiceKeyFigures(IReadOnlyCollection<DirtyJob> jobs)
    {
        // Same steps, restricted to JobInvoice entries.
        if (jobs.Any(x => x.DirtyRefType == DirtyRefType.JobInvoice))
        {
            var relevantJobs = jobs.Where(x => x.DirtyRefType == DirtyRefType.JobInvoice).ToList();
            var jobIds = relevantJobs.Select(x => x.RefId).Distinct().ToList();

            if (jobIds.Any() && relevantJobs.Any())
            {
                // A currency failure stops this category with an error.
                var currenciesUpdateResult = await _cqrsBus.Send(new RunReportingCurrencyUpdateCommand(jobIds, null, relevantJobs[0].DirtyRefType));
                
                if(!currenciesUpdateResult.IsSuccess)
                    return Result.Error<Unit>();
            }

            var jobInvoices = await _cqrsBus.Send(new GetJobInvoiceQuery(relevantJobs));
            var keyFigures = await _cqrsBus.Send(new GetJobKeyFiguresQuery(relevantJobs));
                
            foreach (var jobKeyFigure in keyFigures)
            {
                // Despite the variable name, this holds job invoices matched by job id and
                // currency id.
                var materials = jobInvoices.Where(x => 
                    x.DirtyJob.Id == jobKeyFigure.JobId 
                    && x.Currency.CurrencyId == jobKeyFigure.CurrencyId).ToList();
                
                jobKeyFigure.UpdateJobInvoice(materials);
            }
                    
            // One save for all job invoice changes.
            var updateKeyFiguresCommandResult = await _cqrsBus.Send(new UpdateJobKeyFiguresCommand(keyFigures));

            return updateKeyFiguresCommandResult.IsSuccess ? Result.Success(new Unit()) : Result.Error<Unit>();
        }
        
        return Result.Success(new Unit());
    }
    
    private async Task<Result<Unit>> UpdateJobPartInvoiceJobKeyFigures(IReadOnlyCollection<DirtyJob> jobs)
    {
        // Same steps, restricted to JobPartInvoice entries.
        if (jobs.Any(x => x.DirtyRefType == DirtyRefType.JobPartInvoice))
        {
            var relevantJobs = jobs.Where(x => x.DirtyRefType == DirtyRefType.JobPartInvoice).ToList();
            var jobIds = relevantJobs.Select(x => x.RefId).Distinct().ToList();

            if (jobIds.Any() && relevantJobs.Any())
            {
                // A currency failure stops this category with an error.
                var currenciesUpdateResult = await _cqrsBus.Send(new RunReportingCurrencyUpdateCommand(jobIds, null, relevantJobs[0].DirtyRefType));
                
                if(!currenciesUpdateResult.IsSuccess)
                    return Result.Error<Unit>();
            }

            var jobPartInvoices = await _cqrsBus.Send(new GetJobPartInvoiceQuery(relevantJobs));
            var keyFigures = await _cqrsBus.Send(new GetJobKeyFiguresQuery(relevantJobs));
                
            foreach (var jobKeyFigure in keyFigures)
            {
                // Each key figure row gets only the part invoices for its job and currency.
                var jobPartInvoice = jobPartInvoices.Where(x => 
                    x.DirtyJob.Id == jobKeyFigure.JobId 
                    && x.Currency.CurrencyId == jobKeyFigure.CurrencyId).ToList();
                
                jobKeyFigure.UpdateJobPartInvoice(jobPartInvoice);
            }
                    
            // One save for all part invoice changes.
            var updateKeyFiguresCommandResult = await _cqrsBus.Send(new UpdateJobKeyFiguresCommand(keyFigures));

            return updateKeyFiguresCommandResult.IsSuccess ? Result.Success(new Unit()) : Result.Error<Unit>();
        }
        
        return Result.Success(new Unit());
    }

    /// <summary>
    /// Runs once after the loop, with the same jobId, or null for all jobs.
    /// </summary>
    private async Task<Result<Unit>> RunDirtyJobsSp(int? jobId)
    {
        await _cqrsBus.Send(new RunDirtyJobsCommand(jobId));
        // Success is returned once the send completes; the command's response is not examined.
        return Result.Success(new Unit());
    }
}
