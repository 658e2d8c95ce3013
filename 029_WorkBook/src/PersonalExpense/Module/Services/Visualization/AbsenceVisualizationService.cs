using System;
using System.Linq;
using WorkBook.RestEngine;
// using WorkBook.Shared.ServiceModel.DTO.Absence; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Organisation; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.Project; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Employee.Task; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Enums.PersonalExpense.Absence; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.AdministrationJobs.TimeRegistration.TimeEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
// using WorkBook.Shared.ServiceModel.Requests.Project.Task; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Project.TimeEntry; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.Visualization;

[Authenticate]
public class AbsenceVisualizationService : WorkBookService
{
    public async Task<EmployeeHolidayPeriodSimpleDetailsVisualization> Get(AbsenceVisualizationHolidayOverviewRequest request)
    {
        return (await this.Get(new[] { request })).FirstOrDefault();
    }

    public async Task<List<EmployeeHolidayPeriodSimpleDetailsVisualization>> Get(AbsenceVisualizationHolidayOverviewRequest[] requests)
    {
        var visualisationCollectionDto = new List<EmployeeHolidayPeriodSimpleDetailsVisualization>();
        var resourceIdsToCollectHolidaysFor = new List<int>();
            
        var existingPeriods = requests.Where(x => x.Id != null).Select(x => x.Id.Value);
        if (existingPeriods.Any())
        {
            var q = this.Db.From<EmployeeHolidayPeriod>();
            q.Where<EmployeeHolidayPeriod>(x => existingPeriods.Contains(x.Id));

            // fetch existing visualization overview
            visualisationCollectionDto = await this.Db.SelectAsync<EmployeeHolidayPeriodSimpleDetailsVisualization>(q);
        }
            
        foreach (var request in requests.Where(x => x.Id == null))
        {
            if (request.StartDate == default || request.StartDate == DateTime.MinValue || request.EndDate == default || request.EndDate == DateTime.MinValue)
            {
                throw new WorkBookMessageException(ResponseStrings.InvalidDate);
            }
                
            if (request.StartDate > request.EndDate)
            {
                throw new WorkBookMessageException(ResponseStrings.InvalidDateRange);
            }

            // we don't have a visualization and therefore need the data to prepare the visualization
            if (request.ResourceId == null || request.ResourceId == default)
            {
                request.ResourceId = this.UserSession.UserId;
            }

            resourceIdsToCollectHolidaysFor.Add(request.ResourceId.Value);
        }
            
        var holidayCollectionDto = await this.Get(new GetHolidays() { ResourceIds = resourceIdsToCollectHolidaysFor });

        foreach (var resourceHolidayCollection in holidayCollectionDto.GroupBy(x => x.ResourceId))
        {
            if (resourceHolidayCollection.Key != null)
            {
                var resourceSpecificRequests = requests.Where(x => x.ResourceId == resourceHolidayCollection.Key);

                // get the first day of the month the holiday is taking place in and the last day of the month the holiday is taking place in
                var holidayPeriodsFromRequests = new List<(DateTime FirstDayOfHolidayMonth, DateTime LastDayOfHolidayMonth)>();

                foreach (var resourceSpecificRequest in resourceSpecificRequests)
                {
                    // get all months from the start date to the end date
                    var holidayPeriodForRequest = resourceSpecificRequest.StartDate.GetMonthsBetweenDates(resourceSpecificRequest.EndDate.GetValueOrDefault());

                    // add them to the full collection
                    holidayPeriodsFromRequests.AddRange(holidayPeriodForRequest);
                }
                    
                var visualisationCollection = resourceHolidayCollection.BuildVisualizationCollectionForResources(holidayPeriodsFromRequests);
                visualisationCollectionDto.AddRange(visualisationCollection);
            }
        }
            
        return visualisationCollectionDto;
    }
        
    public async Task<List<CapacityFlexVisualization>> Get(CapacityFlexOverviewByResourceRequest request)
    {
        var q = this.Db.From<CapacityFlexVisualization>();
        q.Where(x => x.ResourceId == request.ResourceId);
        q.OrderBy(x => x.Date);
        return await this.Db.SelectAsync<CapacityFlexVisualization>(q);
    }
        
    public async Task<List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization.AbsenceVisualizationChart>> Get(AbsenceVisualizationChartRequest request)
    {
        if (!request.ResourceId.HasValue)
        {
            request.ResourceId = this.UserSession.UserId;
        }

        var q = this.Db.From<ResourceHoliday>();
            
        q.PrefixFieldWithTableName = true;
        q.Join<DayTypeColor>((x, z) => x.DayTypeId == z.Id);
            
        var oneYearAgo = DateTime.Now.Date.AddYears(-1);

        q.Where<ResourceHoliday>(x => x.ResourceId == request.ResourceId && x.Deleted == false);
        q.UnsafeWhere("ISNULL(FerieEndDate, FerieBeginDate) > {0}", oneYearAgo);

        q.OrderBy<ResourceHoliday>(x => x.DayTypeId).ThenBy(x => x.StartDate);
            
        q.Select("*, Ferienavn as Description, DayTypeColor.RGB as DayColor, RessID as ResourceId");
            
        return await this.Db.SelectAsync<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization.AbsenceVisualizationChart>(q);
    }

    /// <summary>
    /// The holidays (not deleted) of the resources; none asked, none read.
    /// </summary>
    private async Task<List<ResourceHoliday>> Get(GetHolidays request)
    {
        if (request.ResourceIds.Count == 0)
        {
            return new List<ResourceHoliday>();
        }

        var q = this.Db.From<ResourceHoliday>();
        q.Where(x => request.ResourceIds.Contains(x.ResourceId) && x.Deleted == false);
        return await this.Db.SelectAsync(q);
    }
}
