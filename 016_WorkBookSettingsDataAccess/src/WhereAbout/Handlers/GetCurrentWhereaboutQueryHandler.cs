/*
 * Reads the current whereabout of active resources, either all of them or one chosen by id, into
 * WhereaboutVisualization rows. The handler uses an OrmLite query that starts from resources and
 * left-joins today's manual whereabout, today's holiday, whereabout entries covering now, recent
 * login sessions, the employee and a company time-tracking setting. The joined columns are then
 * reduced by a raw SQL select. That select decides per column whether the manually set whereabout
 * or the scheduled data wins. Because the WHERE and SELECT text use database table and column
 * names, renaming a model property does not update them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Model;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class GetCurrentWhereaboutQueryHandler : Handler<GetCurrentWhereaboutQuery, IReadOnlyCollection<WhereaboutVisualization>>
{
    private readonly IDbConnector _dbConnector;

    public GetCurrentWhereaboutQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<WhereaboutVisualization>> Handle(GetCurrentWhereaboutQuery query)
    {
        // The time is read once, so every join compares against the same instant and the same UTC
        // day.
        var now = DateTime.UtcNow;
        var today = now.Date;


        var q = _dbConnector.Db.From<ResourceModel>();
        q.LeftJoin<ResourceModel, EmployeeCurrentWhereaboutModel>((res, ecw) =>
            ecw.Date == today && ecw.Id == res.Id);
        // A holiday matches if it has started and either ends today or later, or has no end date
        // and starts exactly today, since StartDate <= today and StartDate >= today together mean
        // equality.
        q.LeftJoin<ResourceModel, ResourceHolidayModel>((res, rh) =>
            rh.StartDate <= today && (rh.EndDate >= today || (rh.EndDate == null && rh.StartDate >= today)) &&
            rh.ResourceId == res.Id && rh.Deleted == false);
        // All-day entries match when they overlap any part of today, from midnight to
        // 23:59:59.999. Timed entries must contain the current instant. For example, with now at
        // 14:30, an all-day entry covering only today matches, while a timed entry from 09:00 to
        // 12:00 does not.
        q.LeftJoin<ResourceModel, EmployeeWhereaboutModel>((res, ewa) =>
            ((ewa.AllDay == true && ewa.From <= today.AddDays(1).AddMilliseconds(-1) && ewa.To >= today) ||
             (ewa.AllDay == false && ewa.From <= now && now <= ewa.To)) && ewa.EmployeeId == res.Id);
        q.LeftJoin<ResourceHolidayModel, DayTypeColorModel>((rh, dtc) => dtc.Id == rh.DayTypeId);
        q.LeftJoin<ResourceHolidayModel, wbEnum>((rh, e) =>
            e.HeaderId == WBEnumsEnum.ResDayType && e.Value == rh.DayTypeId);
        // A session last seen within the past minute marks the resource as online, and the Online,
        // Status, Comment, Color and Absence columns depend on this.
        q.LeftJoin<ResourceModel, LoginSessionModel>((res, log) =>
            log.ResourceId == res.Id && log.LastSeen > now.AddMinutes(-1));
        q.LeftJoin<ResourceModel, EmployeeModel>((res, emp) => emp.Id == res.Id);
        // The company setting row joins only for the TimeTracking variable, so its Value is null
        // when the company has no such row.
        q.LeftJoin<EmployeeModel, CompanySettingsModel>((emp, compvar) =>
            compvar.Id == CompanyVariableEnum.TimeTracking &&
            compvar.CompanyId == emp.CompanyId);

        var filter = "Ress.RessTypeId = 2 AND Ress.RessAktiv = 1 ";
        // With no id, the filter keeps every active resource of the filtered type.
        if (query.Id != null)
            filter += $"AND Ress.RessID =" + query.Id + " ";
        
        q.UnsafeWhere(filter);
        
        // Type and ManuallySet use the manual whereabout only when its type is non-zero and the
        // setting value is 1, or 3 while the employee's TimeTrackingEnabled is 0; otherwise Type
        // falls back to the scheduled entry. Leave dates come from the holiday when one joined,
        // else from the whereabout entry. DISTINCT removes only rows that are identical in every
        // column, so a resource with two overlapping entries can still yield two rows.
        q.UnsafeSelect(@$"DISTINCT Ress.RessID AS [Id],
CASE WHEN
EmployeeCurrentWhereabout.WhereTypeId IS NOT NULL AND EmployeeCurrentWhereabout.WhereTypeId != 0 AND (CompVariables.Value = 1 OR (CompVariables.Value = 3 AND Emp.TimeTrackingEnabled = 0))
THEN EmployeeCurrentWhereabout.WhereTypeId
ELSE (CASE WHEN EmployeeWhereAbout.WhereTypeId != 0 THEN EmployeeWhereAbout.WhereTypeId END)END AS [Type],

CASE WHEN
EmployeeCurrentWhereabout.WhereTypeId IS NOT NULL AND EmployeeCurrentWhereabout.WhereTypeId != 0 AND (CompVariables.Value = 1 OR (CompVariables.Value = 3 AND Emp.TimeTrackingEnabled = 0)) 
THEN 1 ELSE 0 END AS [ManuallySet],

CASE WHEN EmployeeCurrentWhereabout.AccessabilityTypeId IS NOT NULL AND LoginSession.ResourceId IS NOT NULL
THEN EmployeeCurrentWhereabout.AccessabilityTypeId ELSE 1
END AS [Status],

CASE WHEN EmployeeCurrentWhereabout.WhereTypeId != 0 AND LoginSession.ResourceId IS NOT NULL
THEN null ELSE EmployeeWhereAbout.Comment END AS [Comment],

CASE WHEN EmployeeCurrentWhereabout.WhereTypeId != 0 AND LoginSession.ResourceId IS NOT NULL
THEN null ELSE DayTypeColor.RGB END AS [Color],

CASE WHEN EmployeeCurrentWhereabout.WhereTypeId != 0 AND LoginSession.ResourceId IS NOT NULL
THEN null ELSE wbEnum.EnumDesc END AS [Absence],

CASE WHEN LoginSession.ResourceId IS NOT NULL THEN 1 ELSE 0 END AS [Online],

CASE WHEN RessFerie.FerieBeginDate IS NOT NULL THEN RessFerie.FerieBeginDate ELSE
EmployeeWhereAbout.FromDate END AS [LeaveStartDate],

CASE WHEN RessFerie.FerieBeginDate IS NOT NULL THEN RessFerie.FerieEndDate ELSE
EmployeeWhereAbout.ToDate END AS [LeaveEndDate],

CASE WHEN RessFerie.FerieBeginDate IS NOT NULL THEN RessFerie.AbsenceID ELSE null
END AS [AbsenceCode]");

        var multiResult = await _dbConnector.Db.SelectAsync<WhereaboutVisualization>(q);

        return multiResult;
    }
}
