/*
 * Serves two follow-up visualization endpoints. The GET runs one resolved query per resource, then
 * fills in calendar rows for gaps between dates and for weekends. The POST stores an employee's
 * time-reporting or time-entry-locked follow-up setting. In the GET, rows are walked in order and
 * synthetic rows are made through AddCalendarDay and NewCalendarDay. AddCalendarDay checks the
 * list it is given so a resource gets no second synthetic row for the same date, and
 * NewCalendarDay reads the session role to set SetPrice. The POST resolves the employee, writes
 * one follow-up field through an update request and returns both follow-up ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Follow_Up.DataAccess; (namespace held by no part)
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;

namespace WorkBook.FollowUp.Module.Services.Visualization;

[Authenticate]
public partial class FollowUpVisualization : WorkBookService
{
    /// <summary>
    /// With no resource ids in the request, ids come from the current user's conversations, falling
    /// back to the user's own id. Results for every resource are joined into one list in the order
    /// of request.ResourceIds.
    /// </summary>
    public async Task<List<FollowUpTimeEntryChecklistVisualization>> Get(FollowUpTimeEntryChecklistVisualizationRequest request)
    {
        var conv = new ConversationsRequest();

        if (request.ResourceIds.Count == 0)
        {
            conv.ResourceId = UserSession.UserId;
            var r = await ResolveAsync<List<Conversation>>(conv);
            // Each conversation adds its ReferenceId, or -1 when it has none; a -1 id turns off
            // the duplicate check in AddCalendarDay. The ids are added to request.ResourceIds in
            // place.
            if (r != null && r.Count > 0)
                request.ResourceIds.AddRange(r.Select(x => x.ReferenceId ?? -1).ToList());
            else
                request.ResourceIds.Add(UserSession.UserId);
        }
        List<FollowUpVisualizationSqlExpressionRequest?> subRequests = new();

        if (request.ResourceIds.Count > 0)
        {
            foreach (var resId in request.ResourceIds)
            {
                subRequests.Add(new FollowUpVisualizationSqlExpressionRequest()
                {
                    ResourceId = resId,
                    StartDate = request.StartDate,
                    EndDate = request.EndDate,
                    DayTypeCalendarIds = request.DayTypeCalendarIds
                });
            }
        }
        else
        {
            subRequests.Add(new FollowUpVisualizationSqlExpressionRequest()
            {
                StartDate = request.StartDate,
                EndDate = request.EndDate,
                DayTypeCalendarIds = request.DayTypeCalendarIds
            });
        }

        List<FollowUpTimeEntryChecklistVisualization> results = new();
        foreach (var subReq in subRequests)
        {
            // Gaps are measured between neighbouring rows, so days are only filled when rows come
            // back in ascending date order; a zero or negative difference fills nothing.
            var q = await ResolveAsync<SqlExpression<FollowUpTimeEntryChecklistVisualization>>(subReq);
            var newResult = await Db.SelectAsync(q);
            if (newResult.Count == 0) continue;

            DateTime oldDate = newResult[0].Date;
            List<FollowUpTimeEntryChecklistVisualization> addFirst = new();
            for (int i = 1; i < newResult.Count; i++)
            {
                DateTime newDate = newResult[i].Date;
                // Days counts whole days: a Monday row followed by a Thursday row gives 3, and the
                // loop below fills Tuesday and Wednesday.
                int days = (newDate - oldDate).Days;

                // Kolla om första datumet är en helg.
                if (i == 1 && oldDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    // addFirst is still empty at this point, so the duplicate check passes and a
                    // priced Saturday row always goes into results.
                    var res = AddCalendarDay(request, subReq.ResourceId, addFirst, oldDate, fakePrice: true);
                    if (res != null) results.Add(res);
                }
                else if (i == 1 && oldDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    // For a Sunday first row, the Saturday before goes straight into results
                    // without a price flag. The Sunday row is held in addFirst and appended after
                    // this resource's rows.
                    var res = AddCalendarDay(request, subReq.ResourceId, addFirst, oldDate.AddDays(-1));
                    if (res != null) results.Add(res);
                    res = AddCalendarDay(request, subReq.ResourceId, addFirst, oldDate, fakePrice: true);
                    if (res != null) addFirst.Add(res);
                }

                if (days > 1)
                {
                    var date = oldDate;
                    // Walks the days - 1 missing dates. Example: Thursday then Monday gives days =
                    // 4. Friday gets a plain row and Saturday a fakePrice row. At Sunday, the
                    // Saturday lookup finds the row just added (same resource and date,
                    // TimeReporting type), so only the Sunday row is added.
                    for (int w = 0; w < days - 1; w++)
                    {
                        date = date.AddDays(1);
                        if (date.DayOfWeek == DayOfWeek.Saturday)
                        {
                            var res = AddCalendarDay(request, subReq.ResourceId, results, date, fakePrice: true);
                            if (res != null) results.Add(res);
                        }
                        else if (date.DayOfWeek == DayOfWeek.Sunday)
                        {
                            // When the gap starts on a Sunday, this Saturday is the previous real
                            // row's date. It is added only if results holds no TimeReporting or
                            // TimeEntryLocked row for that resource and date.
                            var res = AddCalendarDay(request, subReq.ResourceId, results, date.AddDays(-1));
                            if (res != null) results.Add(res);
                            res = AddCalendarDay(request, subReq.ResourceId, results, date, fakePrice: true);
                            if (res != null) results.Add(res);
                        }
                        else
                        {
                            // Weekday gap rows skip the duplicate check and never get SetPrice.
                            results.Add(NewCalendarDay(date, request.DayTypeCalendarIds, subReq.ResourceId));
                        }
                    }
                }

                // The real row follows its gap rows, so dates within this resource's block stay
                // ascending.
                results.Add(newResult[i]);

                // The next iteration measures its gap from this date.
                oldDate = newDate;
            }

            // Kolla om sista datumet är en helg.
            if (oldDate.DayOfWeek == DayOfWeek.Saturday)
            {
                // Trailing weekend gets the same Saturday/Sunday handling, checked against
                // results. With a single row the loop above does not run, so this is the only
                // weekend check applied.
                var res = AddCalendarDay(request, subReq.ResourceId, results, oldDate, fakePrice: true);
                if (res != null) results.Add(res);
            }
            else if (oldDate.DayOfWeek == DayOfWeek.Sunday)
            {
                var res = AddCalendarDay(request, subReq.ResourceId, results, oldDate.AddDays(-1));
                if (res != null) results.Add(res);
                res = AddCalendarDay(request, subReq.ResourceId, results, oldDate, fakePrice: true);
                if (res != null) results.Add(res);
            }

            // Lägg till de helg dagar som ska läggas till först.
            for (int i = addFirst.Count(); i > 0; i--)
                results.Add(addFirst[i - 1]);
        }

        // A resource whose query returns no rows adds nothing; rows held in addFirst sit at the
        // end of their resource's block, appended in reverse of the order they were collected.
        return results;
    }

    /// <summary>
    /// Sets one follow-up field on the employee named by request.ResourceId, chosen by FollowUpType
    /// and by whether TimeEntryLocked is set.
    /// </summary>
    public async Task<FollowUpTimeEntryChecklistCombiedVisualization> Post(FollowUpTimeEntryChecklistVisualizationEmployeeRequest request)
    {
        var emp = await ResolveAsync<Employee>(new EmployeeRequest { ResourceId = request.ResourceId });
        // A positive calendar id sent together with a TimeEntryLocked flag is rejected before
        // anything is written.
        if (request.CalendarDayTypeCalendarId > 0 && request.TimeEntryLocked != null)
            throw new InvalidRequestException("Not allowed to set both endpoints");

        EmployeeDTO newEmp = new();
        newEmp = emp;

        // The update request sets only TimeReportingFollowUpId, so the returned
        // TimeEntryLockedFollowUpId is the value read from the fetched employee.
        if (request.FollowUpType == (int)FollowUpType.TimeReporting && request.TimeEntryLocked == null)
        {
            newEmp.TimeReportingFollowUpId = request.CalendarDayTypeCalendarId;

            await ResolveAsync<Employee>(
                new UpdateEmployeeRequest
                {
                    ResourceId = newEmp.ResourceId,
                    TimeReportingFollowUpId = newEmp.TimeReportingFollowUpId,
                });

            return new FollowUpTimeEntryChecklistCombiedVisualization
            {
                TimeReportingDayTypeId = newEmp.TimeReportingFollowUpId,
                TimeEntryLockedDayTypeId = newEmp.TimeEntryLockedFollowUpId
            };
        }
        else if (request.FollowUpType == (int)FollowUpType.TimeEntryLocked && request.TimeEntryLocked != null)
        {
            // true stores the calendar id; false clears the setting to null.
            newEmp.TimeEntryLockedFollowUpId = (bool)request.TimeEntryLocked ? request.CalendarDayTypeCalendarId : null;

            await ResolveAsync<Employee>(
                new UpdateEmployeeRequest
                {
                    ResourceId = newEmp.ResourceId,
                    TimeEntryLockedFollowUpId = newEmp.TimeEntryLockedFollowUpId
                });

            return new FollowUpTimeEntryChecklistCombiedVisualization
            {
                TimeReportingDayTypeId = newEmp.TimeReportingFollowUpId,
                TimeEntryLockedDayTypeId = newEmp.TimeEntryLockedFollowUpId
            };
        }
        else if (request.TimeEntryLocked == null && (request.FollowUpType == (int)FollowUpType.TimeReporting || request.FollowUpType == (int)FollowUpType.TimeEntryLocked))
        {
            // Only a TimeEntryLocked type without a flag reaches this, since TimeReporting without
            // a flag returned above; nothing is updated and the caller gets null.
            return null;
        }
        else
        {
            // Any other FollowUpType, or TimeReporting sent with a flag, ends here.
            throw new InvalidRequestException("Missing time entry locked type");
        }
    }

    /// <summary>
    /// Returns null when the given list already has a TimeReporting or TimeEntryLocked row for the
    /// same resource and exact date; otherwise it returns a new row. The caller picks which list is
    /// checked and where the row is added, and resource -1 skips the check.
    /// </summary>
    private FollowUpTimeEntryChecklistVisualization AddCalendarDay(FollowUpTimeEntryChecklistVisualizationRequest request, int resourceId, List<FollowUpTimeEntryChecklistVisualization> results, DateTime date, bool fakeDate = false, bool fakePrice = false)
    {
        if (resourceId != -1)
            for (int i = 0; i < results.Count; i++)
                if (results[i].ResourceId == resourceId &&
                   results[i].Date == date &&
                   (results[i].FollowUpTypeId == (int)FollowUpType.TimeReporting || results[i].FollowUpTypeId == (int)FollowUpType.TimeEntryLocked)) return null;
            

        return NewCalendarDay(date, request.DayTypeCalendarIds, resourceId, fakeDate, fakePrice);
    }

    private FollowUpTimeEntryChecklistVisualization NewCalendarDay(DateTime date, List<int> request, int resourceId, bool fakeDate = false, bool fakePrice = false)
    {
        // Id is the first DayTypeCalendarId, or EntityId.Empty for an empty list. Every row built
        // here is typed TimeReporting, so AddCalendarDay's duplicate check matches earlier
        // synthetic rows. SetPrice is true only when fakePrice is passed and the session user has
        // the ResourcePlanner role.
        return new FollowUpTimeEntryChecklistVisualization
        {
            Id = request.Count == 0 ? EntityId.Empty : request[0],
            ResourceId = resourceId,
            FollowUpTypeId = (int)FollowUpType.TimeReporting,
            FollowUpType = "TimeReporting",
            Date = date,
            FakeDate = fakeDate,
            SetPrice = fakePrice && UserSession.IsEmployeeInRole(nameof(RoleEnum.ResourcePlanner))
        };
    }
}
