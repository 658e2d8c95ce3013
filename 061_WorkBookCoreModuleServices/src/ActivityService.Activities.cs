using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;

namespace WorkBook.Core.Module.Services;

/// <summary>
/// The activity rows of 008's ActivitiesRequest, which 074's purchase orders and job plans (is the activity allowed on the
/// job) and 055's Gantt (the activity texts) resolve. The activities are chosen by the activity list of
/// ActivityService.Visualizations.cs (the job's company settings and price list); every filter the two requests share is
/// passed on.
/// </summary>
public partial class ActivityService : WorkBookService
{
    public async Task<List<Activity>> Get(ActivitiesRequest request)
    {
        var allowed = await Get(new ActivityVisualizationsRequest
        {
            ActivityId = request.ActivityId,
            JobId = request.JobId,
            CompanyId = request.CompanyId,
            Active = request.Active,
            AllowExpenseEntry = request.AllowExpenseEntry,
            AllowAllExpense = request.AllowAllExpense,
            AllowMileageEntry = request.AllowMileageEntry,
            TravelTime = request.TravelTime,
            AllowTimeEntry = request.AllowTimeEntry,
            AllowPersonalExpenseEntry = request.AllowPersonalExpenseEntry,
            AllowMaterialEntry = request.AllowMaterialEntry,
            AllowInvoiceOnAccount = request.AllowInvoiceOnAccount,
            RestrictPurchaseOrderActivity = request.RestrictPurchaseOrderActivity,
            TaskId = request.TaskId,
            InvoiceId = request.InvoiceId,
            LanguageId = request.LanguageId,
            DontTranslate = true
        });
        if (allowed.Count == 0)
        {
            return new List<Activity>();
        }

        return await Db.SelectAsync(Db.From<Activity>().WBIn(x => x.Id, allowed.Select(x => x.Id)));
    }
}
