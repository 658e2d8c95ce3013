/*
 * Handles an authenticated PUT of a job price activity: it saves the request, reloads the stored
 * activity and builds a details object from several managers before returning it. Resources are
 * loaded, filtered per user, given users from outside the activity, then marked with payment data.
 * Currencies and expenses are added to the reloaded activity. Resource selection is reconciled:
 * splittable resources that are not selected get unselected in storage. The result is a copy of
 * the reloaded activity with the assembled details attached.
 */
#region

using WorkBook.Jobs.Logic.Managers.Price.ActivityResources;
using WorkBook.Jobs.Logic.Managers.Price.ActivityResources.ResourcesAllocationHours;
using WorkBook.Jobs.Logic.Managers.Price.ActivityResources.UserResouceAllocationYears;
using WorkBook.Jobs.Logic.Managers.Price.JobPriceActivityResources;
using WorkBook.Jobs.Logic.Managers.Price.JobPriceActivityResources.Challenges;
using WorkBook.Jobs.Logic.Managers.Price.JobPriceActivityResources.ExtremeResourcesAmounts;
using WorkBook.Jobs.Logic.Managers.Price.JobPriceActivityResources.UsersForResources;
using WorkBook.Jobs.Logic.Managers.Price.JobPriceActivityResources.UsersOutOfActivityResources;
using WorkBook.Jobs.Module.RequestModels;
using WorkBook.Jobs.Module.RequestModels.Attachments;
using WorkBook.Jobs.Module.RequestModels.Dimension;
using WorkBook.Jobs.Module.RequestModels.Price;
using WorkBook.Shared.ServiceModel.DTO.CostCenter;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job.Attachments;
using WorkBook.Shared.ServiceModel.DTO.Job.Managers;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.DepreciationActivityPublications;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceActivityResources;
using WorkBook.Shared.ServiceModel.Requests.Job.Attachments;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

#endregion

#pragma warning disable CS0162

namespace WorkBook.Jobs.Module.Services.Price;

[Authenticate]
internal class JobPriceActivityService : WorkBookService
{
    /// <summary>
    /// Uses 0 as the user id when no authenticated id is present; the saved activity is read back
    /// by the id the save returns, so later steps see stored values rather than the request.
    /// </summary>
    public async Task<JobPriceActivity> Put(JobPriceActivityPutRequestParameters requestParameters)
    {
        var userId = MyAuthUserId ?? 0;
        var activityId = await PriceManager.SaveJobPriceActivity(requestParameters, userId, logger);
        var newActivity = await PriceManager.GetJobPriceActivityById(activityId, userId, logger);

        var hasCostWithinSameYear = await PriceManager.HasCostWithinTheSameYear(newActivity.JobPriceCostYearPeriod);
        newActivity.HasCostsInSameYear = hasCostWithinSameYear;

        DimensionValue? dv = null;
        if (newActivity.DimensionValueId is not null)
        {
            dv = await DimensionManager.GetDimensionValueById(newActivity.DimensionValueId.Value);
        }

        var resources = await PriceManager.GetJobPriceActivityResources(activityId);

        var overallResourcesAmount = 0.0M;

        var newResources = new List<JobPriceActivityResources>();
        // Each resource is filtered on its own and only the first result is kept, so a resource
        // the filter drops for the current user is left out of every later step.
        foreach (var resource in resources)
        {
            var newResource = (await JobPriceActivityResourceManager
                .FilterForUsers([resource]))
                .FirstOrDefault();

            if (newResource is not null)
            {
                newResources.Add(newResource);
            }
        }

        resources = newResources;

        // When the request has no ResourcesAmount, nothing is saved and the overall amount stays
        // 0.
        if (requestParameters.ResourcesAmount is not null)
            overallResourcesAmount = (await AllocationHoursManager.SaveApprovableResourcesAllocationByMonths(
                activityId,
                requestParameters.ResourcesAmount.ToList(),
                userId,
                logger));

        var whoseAmountIsBeingSplit = PriceManager.GetUsersWithResourceAmountSplit(resources);

        var y = await ResourcesAllocationHoursManager.GetAllActivityResourcesAllocationHours(activityId);
        var x = await UserResouceAllocationYearManager.GetAllExtremeYears(activityId);

        // Combines the requested extreme amounts with the stored allocation hours and extreme
        // years of this activity.
        var extremeAmounts = ExtremeResourcesAmountsManager.GetResourcesAmounts(requestParameters.UsersExtremeAmounts, y, x);

        // Runs before the AddRange below, so the users here come only from the activity's own
        // filtered resources and not from the added out-of-activity users.
        var users = UsersForResourcesManager.GetUsersForResources(resources);
        var usersForResource = await UsersOutOfActivityResourcesManager.GetUsersOutOfActivityResources(resources);

        resources.AddRange(usersForResource);

        // Runs after the AddRange, so the appended out-of-activity users also get payment
        // information.
        ResourcesPaymentsChecker.DecorateUsersWithPayments(resources,
            requestParameters.HasPaymentDate,
            requestParameters.PaymentDate);

        // Without a CurrencyReferenceId this stays an object whose Id is null and which has no
        // value date, so recurring expenses receive no date from it.
        var currencyReference =
            new JobPriceCurrencyReference
            {
                Id = requestParameters.CurrencyReferenceId
            };

        if (requestParameters.CurrencyReferenceId is not null)
        {
            currencyReference = await PriceManager.GetJobPriceCurrencyReferenceById(
                requestParameters.CurrencyReferenceId.Value);
        }

        if (requestParameters.PurchaseCurrency is not null)
        {
            // The current purchase currency is read before saving and handed to the save; the
            // saved one is then read again so the response carries its stored Id and currency
            // reference.
            var existingCurrency = await PriceManager.GetJobPriceActivityPurchaseCurrency(activityId);
            await PriceManager.SaveJobPriceActivityPurchaseCurrency(requestParameters.PurchaseCurrency, activityId, existingCurrency);

            var newCurrency = await PriceManager.GetJobPriceActivityPurchaseCurrency(activityId);

            var currencyReferenceValue = await PriceManager.GetCurrencyForPurchaseCurrency(newCurrency.Id);

            newCurrency.CurrencyReference = currencyReferenceValue;

            newActivity.PurchaseCurrency = newCurrency;
        }

        OtherExpensesProvider.MakeOtherExpensesInformation(requestParameters.OtherExpenses!, newActivity);

        RecurringExpensesProvider.MakeRecurringExpensesInformation(
            requestParameters.RecurringExpenses,
            newActivity,
            currencyReference?.CurrencyReferenceValueDate);

        var currency = await PriceManager.GetCurrencyForActivity(newActivity.PeriodCurrency!.Id);
        newActivity.PeriodCurrency = currency;


        var selected = await SelectedActivityResourcesManager.GetAllSelectedActivityResources(newActivity.Id);

        // Keeps only entries flagged as selected; a null IsSelected would throw here.
        selected = selected
            .Where(s => s.IsSelected!.Value).ToList();

        var resourceIds = selected.Select(x => x.ActivityResources.Id).ToList();
        
        var providedIds = resources
            .Where(r => r.IsSplittable!.Value)
            .Select(x => x.Id)
            .ToList();
        
        // Example: A is splittable and selected, B is splittable and not selected, C is not
        // splittable and selected. Then providedIds is [A, B], unselectable is [B] and
        // SelectedResourceIds is [A].
        var unselectable = resources
            .Where(r => r.IsSplittable!.Value)
            .Where(x => resourceIds.Contains(x.Id) == false)
            .Select(r => r.Id)
            .ToList();


        // The store is only called when at least one splittable resource lacks a selection.
        if (unselectable.Count > 0)
        {
            await PriceManager.UnselectActivityOnResources(activityId, MyAuthUserId!.Value, unselectable);
        }

        // Holds one entry per resource in the same order; with A, B and C above this gives true,
        // false, true, because non-splittable resources are checked as well.
        var selections = resources.Select(r =>
                new JobPriceActivityResourceSelectionStateReference
                {
                    IsSelected = resourceIds.Contains(r.Id)
                }).ToList();

        
        var challenges = await ChallengesManager.GetChallengesByActivityId(activityId, true);


        var dto = new JobPriceActivity
        {
            ActivityManager = await JobManagerManager.GetManagerByJobId(requestParameters.JobId),
            ActivityResources = resources,
            ExtremeResourcesAmounts = extremeAmounts,
            CurrencyReference = currencyReference,
            JobPriceActivityChallenges = challenges,
            JobPriceActivityResources = resources,
            UsersForResources = users,
            GroupedResourcesIds = resourceIds,
            Selections = selections,
            SelectedResourceIds = providedIds.Where(id => resourceIds.Contains(id)).ToList(),
            UnselectableResourcesIds = unselectable,
            ResourcesAmount = overallResourcesAmount
        };

        // Returns a copy of the reloaded activity with the details replaced and every other
        // property kept.
        return newActivity with { JobPriceActivityDetails = dto };
    }
}
