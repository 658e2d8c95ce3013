using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.Logic.TimeEntry.Requests;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.PersonalExpense.Logic.TimeEntry;

/// <summary>
/// The working hours of an employee over a period, as relations of dates to the normal hours of each weekday: one
/// relation for each capacity profile (ResCapProfile) in force in the period, running from its ValidFrom (or the start
/// of the period) to the day before the next profile (or the end of the period). Written from the caller, the time
/// sheet's first-day-of-week handler of TimeEntryService.
/// </summary>
public class WorkingHoursRelationLogic
{
    private readonly IDbConnection db;

    public WorkingHoursRelationLogic(IDbConnection db)
    {
        this.db = db;
    }

    public List<WorkingHourRelationDTO> Read(WorkingHoursRelationRequest request)
    {
        var profiles = db.Select(db.From<CapacityProfile>()
            .Where(x => x.ResourceId == request.EmployeeId && x.ValidFrom <= request.EndDate)
            .OrderBy(x => x.ValidFrom));

        // The profile in force at the start of the period is the last one valid from then or before.
        var inForce = profiles.Where(x => x.ValidFrom.Date > request.StartDate.Date).ToList();
        var first = profiles.LastOrDefault(x => x.ValidFrom.Date <= request.StartDate.Date);
        if (first != null)
            inForce.Insert(0, first);

        var relations = new List<WorkingHourRelationDTO>();
        for (int i = 0; i < inForce.Count; i++)
        {
            var p = inForce[i];
            relations.Add(new WorkingHourRelationDTO
            {
                StartDate = p.ValidFrom.Date > request.StartDate.Date ? p.ValidFrom.Date : request.StartDate.Date,
                EndDate = i + 1 < inForce.Count ? inForce[i + 1].ValidFrom.Date.AddDays(-1) : request.EndDate.Date,
                Monday = (double)(p.HoursNormalMonday ?? 0),
                Tuesday = (double)(p.HoursNormalTuesday ?? 0),
                Wednesday = (double)(p.HoursNormalWednesday ?? 0),
                Thursday = (double)(p.HoursNormalThursday ?? 0),
                Friday = (double)(p.HoursNormalFriday ?? 0),
                Saturday = (double)(p.HoursNormalSaturday ?? 0),
                Sunday = (double)(p.HoursNormalSunday ?? 0),
            });
        }

        // Without a profile of its own the employee works by the standard profile of employees (no company), as the
        // resources module reads it.
        if (relations.Count == 0 && request.DefaultIfEmpty)
        {
            var d = db.Single<CapacityProfileDefault>(x => x.ResourceType == (int)Shared.Constants.ResourceType.Employee && x.CompanyId == null);
            if (d != null)
                relations.Add(new WorkingHourRelationDTO
                {
                    StartDate = request.StartDate.Date,
                    EndDate = request.EndDate.Date,
                    Monday = (double)(d.HoursNormalMonday ?? 0),
                    Tuesday = (double)(d.HoursNormalTuesday ?? 0),
                    Wednesday = (double)(d.HoursNormalWednesday ?? 0),
                    Thursday = (double)(d.HoursNormalThursday ?? 0),
                    Friday = (double)(d.HoursNormalFriday ?? 0),
                    Saturday = (double)(d.HoursNormalSaturday ?? 0),
                    Sunday = (double)(d.HoursNormalSunday ?? 0),
                });
        }

        return relations;
    }
}

/// <summary>The normal hours of each weekday from StartDate to EndDate (both included).</summary>
public class WorkingHourRelationDTO
{
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public double Monday { get; set; }
    public double Tuesday { get; set; }
    public double Wednesday { get; set; }
    public double Thursday { get; set; }
    public double Friday { get; set; }
    public double Saturday { get; set; }
    public double Sunday { get; set; }
}
