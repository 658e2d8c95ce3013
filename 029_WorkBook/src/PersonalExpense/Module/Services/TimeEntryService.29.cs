/*
 * Works out whether a resource's time entries have their tasks set. It returns false only when an
 * entry with hours but no task falls under a company that requires tasks and matches a price-list
 * activity. Daily rows come from a resolved request, jobs and activities from the database, and
 * the requirement from a company variable.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;

namespace WorkBook.PersonalExpense.Module.Services
{

    public partial class TimeEntryService : WorkBookService
    {
        private async Task<bool> AreTasksEstablished(int? timeEntryId, int resourceId, DateTime dateFrom)
        {
            bool tasksEstablished = true;
            List<TimeEntryDailyVisualization> dailyVisualization = new List<TimeEntryDailyVisualization>();
            // A null or zero id means there is no saved entry, so the rows are looked up by
            // resource, date and week instead of by entry id.
            if (timeEntryId != null && timeEntryId != 0)
                dailyVisualization = await ResolveAsync<List<TimeEntryDailyVisualization>>(new TimeEntryDailyRequest { ResourceId = resourceId, Id = timeEntryId });
            else
                dailyVisualization = await ResolveAsync<List<TimeEntryDailyVisualization>>(new TimeEntryDailyRequest { ResourceId = resourceId, Date = dateFrom, Week = true });

            // Only rows that have hours but no task can fail the check, so if none are left the
            // result stays true.
            dailyVisualization = dailyVisualization.Where(x => x.Hours != null && x.TaskId == null).ToList();
            if (dailyVisualization.Any())
            {
                var jobIds = dailyVisualization.Select(x => x.JobId);
                var jobs = await Db.WBSelectAsync(Db.From<Job>().WBIn(x => x.Id, jobIds));
                // Jobs can share a company, so a company id may repeat and its checks run again;
                // this cannot change the result, which only ever moves from true to false.
                var companyIds = jobs.Select(x => x.CompanyId);
                foreach (var companyId in companyIds)
                {
                    if (GetCompanyVariable<bool>(companyId, CompanyVariableEnum.EstablishTaskTimeEntry))
                    {
                        List<int> activityIds = new List<int>();
                        // For each company that requires tasks, every filtered row is scanned, not
                        // only the rows of that company's jobs.
                        var activities = await Db.WBSelectAsync(Db.From<Activity>().WBIn(x => x.Id, dailyVisualization.Select(x => x.ActivityId)));
                        foreach (var dailyVis in dailyVisualization)
                        {
                            var checks = new List<ActivityVisualization>();
                            if (dailyVis.TaskId == null)
                            {
                                checks = await ResolveAsync<List<ActivityVisualization>>(new ActivityPriceListTimeEntryVisualizationRequest { JobId = dailyVis.JobId, SequenceNumber = dailyVis.SequenceNumber });
                                // Collects the ids of loaded activities that also appear in the
                                // price-list lookup for this row's job and sequence number.
                                activityIds.AddRange(activities.Where(x => checks.Any(y => y.Id == x.Id)).Select(x => x.Id));
                            }
                        }
                        // One match is enough. For example, a row with 3 hours, no task and a
                        // matching activity on job 7 makes the result false.
                        if (activityIds.Any())
                            tasksEstablished = false;
                    }
                }
            }
            return tasksEstablished;
        }
    }
}
