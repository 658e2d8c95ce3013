using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.RestEngine;

namespace WorkBook.Jobs.Module.Services.Price;

internal partial class JobPriceActivityService : WorkBookService
{

    public async Task<JobPriceActivityPurchaseCurrency> Any(JobPriceActivityPurchaseCurrencyPutRequest request)
    {
        // A null request is rejected rather than treated as clearing the currency, because removal
        // goes through delete.
        if (request is null) { throw new ArgumentException("Request cannot be null, use delete in stead"); }

        // The visualization supplies the price id, activity id and line id that every later check
        // and update depends on.
        var line = await ResolveAsync<JobPriceActivityVisualization>(new JobPriceActivityVisualizationRequest { Id = request.JobPriceActivityId });

        // The returned value is discarded; this call only serves as the edit-rights gate, and it
        // runs before any price data is read or written.
        await ResolveAsync(new CanEditJobPriceRequest { Id = line.Line.PriceId });

        // Determine Job
        var priceQuery = Db.From<JobPrice>();
        priceQuery.Where(x => x.Id == line.Line.PriceId);
        // Only the job id is selected, so no full price row is loaded.
        priceQuery.Select(x => x.JobId);
        // This job id is needed only to scope the activities lookup further down.
        var jobId = await Db.ScalarAsync<int>(priceQuery);

        // Check that the currency reference belongs to this price
        if (!await Db.ExistsAsync<JobPriceCurrencyReference>(x => x.Id == request.JobPriceCurrencyReferenceId && x.JobPriceId == line.Line.PriceId)) { throw MessageException(MessageEnum.JobPriceActivityLineCurrencyReferenceNotFound); }

        // We need to ensure that the price allows line currencies
        if (await Db.ExistsAsync<JobPrice>(jp => jp.Id == line.Line.PriceId && jp.AllowLineCurrencies == false)) { throw MessageException(MessageEnum.JobPriceActivityLineCurrencyNotPossible); }

        // Amount is a mandatory field and must equal at least zero.
        if (request.Amount < 0) { throw MessageException(MessageEnum.JobPriceActivityLineCurrencyAmountCannotBeZero); }

        // Get the line
        var lines = await ResolveAsync<List<Activity>>(new ActivitiesRequest { ActivityId = line.Line.ActivityId, JobId = jobId, AllowAllExpense = true });

        // There is always a line on an activity
        if (lines is null || !lines.Any()) { throw MessageException(MessageEnum.JobPriceActivityLineRequestReturnZeroLines); }

        // Save
        await CreateTransactionAsync(async () =>
        {
            // Save
            request.DbInsert();

            // Make sure it is the default and is also set as editable
            await Db.UpdateOnlyAsync(() => new JobPriceActivity { DefaultCurrencyId = request.Id, AllowAllCurrenciesOnLine = true }, x => x.Id == line.Line.Id);

            // Make sure that all follows
            await Db.UpdateOnlyAsync(() => new JobPrice { AllowLineCurrencies = true }, x => x.Id == line.Line.PriceId);
        });

        // The row is read back after the transaction, so the result shows what was stored,
        // including the Id assigned by the insert.
        return await Db.SingleAsync<JobPriceActivityPurchaseCurrency>(x => x.JobPriceActivityId == request.JobPriceActivityId);
    }
}
