/*
 * Loads activity visualizations, filtered by id, and shapes them for a given job, task, company
 * and price list. The job comes from the request or the task's plan, and that job supplies the
 * company and price list. Company activity rows then override each activity's flags. Both the
 * request's flag filters and the price list filter test these effective values. When asked, the
 * merged values are also written onto the returned rows. Last, text in the chosen language is
 * attached unless the request turns translation off.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Core.Module.Services;

/// <summary>
/// The activity list of 008's ActivityVisualizationsRequest, which ActivityService.cs and the jobs and finance modules
/// resolve. Written here from that request: the left-out .6 and .WebAPI hold other versions of it (ShowDeactivated,
/// Date / BranchId / Filter), members 008's request lacks.
/// </summary>
public partial class ActivityService : WorkBookService
{
    public async Task<List<ActivityVisualization>> Get(ActivityVisualizationsRequest request)
    {
        var query = Db.From<ActivityVisualization>();
        // A null or empty Ids array adds no filter. When ActivityId is also set, both conditions
        // apply, so an ActivityId outside Ids gives no rows.
        if (request.Ids != null && request.Ids.Length > 0)
        {
            query.WBIn(x => x.Id, request.Ids);
        }

        if (request.ActivityId != null)
        {
            query.Where(x => x.Id == request.ActivityId.Value);
        }

        var activities = await Db.SelectAsync(query);
        // Returning here skips the job, company, price list and language queries, and gives back
        // the empty list.
        if (activities.Count == 0)
        {
            return activities;
        }

        // Without a job id, the job of the task's plan is used.
        int? jobId = request.JobId;
        if (jobId == null && request.TaskId != null)
        {
            var planQuery = Db.From<TaskDTO>()
                .Join<TaskDTO, JobPlan>((t, p) => t.PlanId == p.Id)
                .Where(t => t.Id == request.TaskId.Value)
                .Select<JobPlan>(p => p.JobId);
            // The scalar is null when no task or plan row matches, which leaves jobId null and
            // skips the job lookup below.
            jobId = await Db.ScalarAsync<int?>(planQuery);
        }

        // The job's company stands in for a missing company id, and its price list overrules the request's.
        int? companyId = request.CompanyId;
        int? priceListId = request.PriceListId;
        if (jobId != null)
        {
            // A job id with no matching job leaves the company and price list as the request gave
            // them.
            var job = await Db.SingleByIdAsync<Job>(jobId.Value);
            if (job != null)
            {
                companyId ??= job.CompanyId;
                // Unlike the company, the price list is assigned without a null check, so the
                // job's value replaces the request's in every case.
                priceListId = job.PricelistID;
            }
        }

        // A company activity's own setting overrides the activity's; a null setting leaves the activity's in force.
        var companyActivities = new Dictionary<int, CompanyActivity>();
        if (companyId != null)
        {
            var companyQuery = Db.From<CompanyActivity>()
                .Where(x => x.CompanyId == companyId.Value)
                .WBIn(x => x.ActivityId, activities.Select(x => x.Id));
            foreach (var companyActivity in await Db.SelectAsync(companyQuery))
            {
                // Keyed by activity id so the loop below finds each activity's company row
                // directly; a second row for the same activity replaces the first.
                companyActivities[companyActivity.ActivityId] = companyActivity;
            }
        }

        // Null means no price list filter, while a price list with no access rows gives an empty
        // set that excludes every activity.
        HashSet<int> priceListActivityIds = null;
        if (priceListId != null)
        {
            priceListActivityIds = (await Db.SelectAsync<PricelistActivityAccess>(x => x.PricelistId == priceListId.Value))
                .Select(x => x.ActivityId).ToHashSet();
        }

        var ret = new List<ActivityVisualization>();
        foreach (var activity in activities)
        {
            // With no company row, companyActivity stays null and every ?? below falls back to the
            // activity's own value.
            companyActivities.TryGetValue(activity.Id, out var companyActivity);
            bool active = companyActivity?.IsActive ?? activity.Active;
            bool travelTime = companyActivity?.TravelTime ?? activity.TravelTime;
            bool timeEntry = companyActivity?.AllowTimeRegistration ?? activity.AllowTimeRegistration;
            bool expenseEntry = companyActivity?.AllowExpenseRegistration ?? activity.AllowExpenseRegistration;
            bool personalExpenseEntry = companyActivity?.AllowPersonalExpenseRegistration ?? activity.AllowPersonalExpenseRegistration;
            bool materialEntry = companyActivity?.AllowMaterialRegistration ?? activity.AllowMaterialRegistration;
            bool mileageEntry = companyActivity?.AllowMileageRegistration ?? activity.AllowMileageRegistration;
            bool invoiceOnAccount = companyActivity?.InvoiceOnAccountEnabled ?? activity.AllowInvoiceOnAccount;

            // A null request flag imposes no condition. For example, Active = true with a company
            // row whose IsActive is false drops the activity even if activity.Active is true.
            // AllowAllExpense keeps an activity when either expense or personal expense entry is
            // allowed.
            if ((request.Active != null && active != request.Active.Value)
                || (request.TravelTime != null && travelTime != request.TravelTime.Value)
                || (request.AllowTimeEntry != null && timeEntry != request.AllowTimeEntry.Value)
                || (request.AllowExpenseEntry != null && expenseEntry != request.AllowExpenseEntry.Value)
                || (request.AllowPersonalExpenseEntry != null && personalExpenseEntry != request.AllowPersonalExpenseEntry.Value)
                || (request.AllowMaterialEntry != null && materialEntry != request.AllowMaterialEntry.Value)
                || (request.AllowMileageEntry != null && mileageEntry != request.AllowMileageEntry.Value)
                || (request.AllowInvoiceOnAccount != null && invoiceOnAccount != request.AllowInvoiceOnAccount.Value)
                || (request.AllowAllExpense == true && !expenseEntry && !personalExpenseEntry)
                || (priceListActivityIds != null && !priceListActivityIds.Contains(activity.Id)))
            {
                continue;
            }

            // Filtering always used the effective values, but they are copied onto the returned
            // object only when requested and when a company row exists.
            if (request.ReturnCompanySpecificProperties && companyActivity != null)
            {
                activity.Active = active;
                activity.TravelTime = travelTime;
                activity.AllowTimeRegistration = timeEntry;
                activity.AllowExpenseRegistration = expenseEntry;
                activity.AllowPersonalExpenseRegistration = personalExpenseEntry;
                activity.AllowMaterialRegistration = materialEntry;
                activity.AllowMileageRegistration = mileageEntry;
                activity.AllowInvoiceOnAccount = invoiceOnAccount;
                // These non-flag settings come from the company row only here and play no part in
                // the filtering above.
                activity.VAT = companyActivity.VAT ?? activity.VAT;
                activity.MaterialSale = companyActivity.MaterialSale ?? activity.MaterialSale;
                activity.TimeRegistrationCostMethod = companyActivity.TimeRegistrationCostMethod ?? activity.TimeRegistrationCostMethod;
                activity.TimeRegistrationIsBillable = companyActivity.TimeRegistrationBillable ?? activity.TimeRegistrationIsBillable;
                activity.ExternalReference = companyActivity.ExternalReference ?? activity.ExternalReference;
                activity.ExpenseJustificationTemplateId = companyActivity.ExpenseJustificationTemplateId ?? activity.ExpenseJustificationTemplateId;
            }

            ret.Add(activity);
        }

        // The text in the requested language, else the user's interface language; DontTranslate keeps the stored text.
        if (!request.DontTranslate && ret.Count > 0)
        {
            int languageId = request.LanguageId ?? UserSession.InterfaceLCID;
            var languageQuery = Db.From<ActivityLanguage>()
                .Where(x => x.LanguageId == languageId)
                .WBIn(x => x.ActivityId, ret.Select(x => x.Id));
            // Grouping first prevents a duplicate-key exception when an activity has several texts
            // in one language; the first row returned wins, and activities without a text keep the
            // value they were loaded with.
            var texts = (await Db.SelectAsync(languageQuery))
                .GroupBy(x => x.ActivityId)
                .ToDictionary(x => x.Key, x => x.First().Description);
            foreach (var activity in ret)
            {
                if (texts.TryGetValue(activity.Id, out var text))
                {
                    activity.TranslatedActivityText = text;
                }
            }
        }

        return ret;
    }
}
