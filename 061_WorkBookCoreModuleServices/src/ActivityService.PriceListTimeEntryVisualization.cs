/*
 * Returns the activities a user may pick when entering time on a job. When the job's company has
 * the cash-transaction-on-job setting and the request has no task, the activities come from the
 * job's price list and are kept only if a price list row matches them. Otherwise every active
 * time-entry activity of the company is returned.
 */
namespace WorkBook.Core.Module.Services;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;

public partial class ActivityService : WorkBookService
{
    public async Task<List<ActivityVisualization>> Get(ActivityPriceListTimeEntryVisualizationRequest request)
    {
        var activityVisualizations = new List<ActivityVisualization>();
        // The job supplies the company id and price list id used by both branches.
        var job = await this.Db.SingleByIdAsync<Job>(request.JobId);

        if (this.GetCompanyVariable<bool>(job.CompanyId, CompanyVariableEnum.CashTransactionOnJob)
            && request.TaskId == null)
        {
            activityVisualizations = await this.ResolveAsync<List<ActivityVisualization>>(new ActivityVisualizationsRequest
            {
                CompanyId = job.CompanyId,
                JobId = request.JobId,
                AllowTimeEntry = true,
                Active = true,
                PriceListId = job.PricelistID
            });

            var priceListSetUp = await this.ResolveAsync<List<PriceListData>>(new PriceListDatasRequest
            {
                PriceListId = job.PricelistID
            });

            // A sequence number of zero counts the same as none, so no weekday filtering happens.
            if (request.SequenceNumber != null && request.SequenceNumber != 0)
            {
                // Get registration dates related to the selected sequence number
                var timeEntryDates = await this.Db.ColumnAsync<DateTime>(
                    this.Db.From<TimeRegDTO>()
                    .Where(tr => tr.SequenceNumber == request.SequenceNumber.Value)
                    .Select<TimeRegDTO>(tr => tr.RegistrationDate));

                // Rows with a null or empty weekday apply on any day. Other rows are kept only if
                // some registration date of this sequence maps to their weekday through
                // GetEntryWeekDay.
                priceListSetUp = priceListSetUp.Where(x => (x.EntryWeekDay == null || x.EntryWeekDay == "") || timeEntryDates.Any(y => x.EntryWeekDay == GetEntryWeekDay(y))).ToList();
            }

            // An activity must match a row on both ActivityId and TaskId.
            activityVisualizations = activityVisualizations.Where(act => priceListSetUp.Any(pl => pl.ActivityId == act.ActivityId && pl.TaskId == act.TaskId)).ToList();
        }
        else
        {
            // This request has no job or price list filter, so it returns company-wide activities.
            activityVisualizations = await this.ResolveAsync<List<ActivityVisualization>>(new ActivityVisualizationsRequest
            {
                CompanyId = job.CompanyId,
                Active = true,
                AllowTimeEntry = true
            });
        }

        return activityVisualizations;
    }
}
