using ServiceStack;
using ServiceStack.OrmLite;
using System.Runtime.CompilerServices;
// using WorkBook.Jobs.BusinessModel.Interface.Convertor; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Interface.PriceActivity; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.Tables; (namespace held by no part)
// using WorkBook.Jobs.Logic.Network.Services.Job; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.APSPro; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
// using WorkBook.RestEngine.SharedModel; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Contracts.Attributes; (namespace held by no part)
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Ai; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.APSPro; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Interface.StorageCache; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.BOM; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Ai; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Apspro; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Settings.Price; (namespace held by no part)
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
        var PQActivity = await Get(new JobPriceActivityRequest { Id = id })
                         ?? throw new WorkBookServerException("Invalid activity line id");
        var resourceLines = await Get(new JobPriceActivityResourcesRequest { Id = id });
        // Returning here on an empty list keeps the even split below from dividing by a zero
        // count.
        if (resourceLines.Count() == 0) return;
        // Sum over nullable decimals ignores null hours, so those lines count as zero hours.
        decimal newTotalHours = resourceLines.Sum(x => x.Hours) ?? 0;
        decimal newTotalSaleCurrencyAmount = (PQActivity.HoursSaleCurrency ?? 0) * newTotalHours;
        // Sum skips null products, so a line with no hours or no rate adds nothing to the old
        // total.
        decimal oldTotalSaleCurrencyAmount = resourceLines.Sum(x => x.Hours * x.ResourceSaleCurrency) ?? 0;

        decimal newTotalCostCurrencyAmount = (PQActivity.HoursCostCurrency ?? 0) * newTotalHours;
        decimal oldTotalCostCurrencyAmount = resourceLines.Sum(x => x.Hours * x.ResourceCostCurrency) ?? 0;

        // All resource line updates share one transaction, so a failed update leaves no line
        // half-spread.
        await CreateTransactionAsync(async () =>
        {
            for (int i = 0; i < resourceLines.Count(); i++)
            {
                // Each line's new rate is its old rate divided by the old total, times the new
                // total. When the old total is zero, the new total is split evenly instead. For
                // example, 4 lines with a new total of 200 get 50 each.
                resourceLines[i].ResourceSaleCurrency = oldTotalSaleCurrencyAmount == 0
                    ? 1m / resourceLines.Count() * newTotalSaleCurrencyAmount
                    : (resourceLines[i].ResourceSaleCurrency ?? 0) / oldTotalSaleCurrencyAmount * newTotalSaleCurrencyAmount;

                resourceLines[i].ResourceCostCurrency = oldTotalCostCurrencyAmount == 0
                    ? 1m / resourceLines.Count() * newTotalCostCurrencyAmount
                    : (resourceLines[i].ResourceCostCurrency ?? 0) / oldTotalCostCurrencyAmount * newTotalCostCurrencyAmount;

                await Db.UpdateAsync(resourceLines[i]);
            }
        });
    }

    /// <summary>
    /// Inserts a new commission line into the specified price quote, calculates the commission amount based on the provided criteria,
    /// and returns the inserted activity line.
    /// </summary>
    public async Task<JobPriceActivity> Put(JobPriceInsertCommissionLineRequest request)
    {
        var linesBefore = await Get(new JobPriceActivitiesRequest { PriceId = request.PriceQuoteId });
        // The total is taken from the lines that exist before the commission line is added. A
        // missing unit number counts as 1 and a missing cost as 0.
        decimal linesBeforeTotalSale = linesBefore.Sum(line => (line.ExternalCostCurrency ?? 0) * (line.ExternalUnitNumber ?? 1));
        if (request.CommissionAmount is null && request.CommissionFactor is null) throw MessageException(MessageEnum.COMMISSION_REQUIRED_AMOUNT_OR_FACTOR);
        if (request.CommissionAmount is not null && request.CommissionFactor is not null) throw MessageException(MessageEnum.COMMISSION_REQUIRED_AMOUNT_OR_FACTOR_ONLY_ONE_OF_TWO);
        // A comparison with null is false, so only the value that was supplied gets checked.
        if (request.CommissionAmount <= 0 || (request.CommissionFactor <= 0)) throw MessageException(MessageEnum.COMMISSION_MUST_BE_POSITIVE);
        // The factor must stay below 1. For example, 0.25 is accepted and 1.0 is rejected.
        if (request.CommissionFactor >= 1.0m) throw MessageException(MessageEnum.COMMISSION_MUST_BE_UNDER_90_PERCENT);

        // To insert a new line with commission, an Activity must be provided.
        if (request.ActivityId == 0) throw MessageException(MessageEnum.COMMISSION_ACTIVITY_WAS_NOT_SELECTED);
        (decimal commissionSaleAmount, decimal commissionPercent) = Commission.GetCommissionValues(linesBeforeTotalSale, request.CommissionAmount, request.CommissionFactor);
        // The percentage in the text is rounded to two decimals, away from zero. For example, a
        // factor of 0.12345 shows as 12.35.
        return await Put(new JobPriceActivityPutRequest
        {
            PriceId = request.PriceQuoteId,
            ActivityId = request.ActivityId,
            ExtraSaleCurrency = commissionSaleAmount,
            ActivityText = GetMessage(MessageEnum.SALES_NOTIFICATION_COMMISSION, [Math.Round(commissionPercent * 100, 2, MidpointRounding.AwayFromZero).ToString()])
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
        // When both ids are given, Id wins and JobPriceActivityId is not used.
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

        // The rights check runs before the transaction, so it comes before anything is deleted.
        await ResolveAsync(new CanEditJobPriceRequest { Id = jobPriceActivity.PriceId });

        await CreateTransactionAsync(async () =>
        {
            await Db.DeleteByIdAsync<JobPriceActivityPurchaseCurrency>(record.Id);

            // The activity's external cost is reset to zero in the same transaction as the delete,
            // so both commit together.
            await patchInternalPriceActivity(new PriceActivityPatchRequest
            {
                Patch = new Dictionary<string, string>
                {
                    { nameof(PriceInternalActivityPatchRequest.Id),                              record.JobPriceActivityId.ToString() },
                    { nameof(PriceInternalActivityPatchRequest.ExternalCostCurrency),            0.ToString() }
                }
            }, true, false, true, false, false);
        });

        // Reaching this point means the delete and the patch both completed without an exception.
        return true;
    }

    /// <summary>
    /// Refreshes purchase currency, i. e. change Sale Currency to match current rate.
    /// </summary>
    /// <param name="request">Request containing list of line ids.</param>
    public async Task Post(JobPriceActivityRefreshPurchaseCurrencyInternalRequest request)
        => await Post([request]);
}
