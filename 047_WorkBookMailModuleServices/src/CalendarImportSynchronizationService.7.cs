/*
 * Works out how calendar import rows should change to match absences, pipeline activities and task
 * bookings, and then writes those changes. The get* methods only compute. They return new
 * CalendarImport rows to insert, ExportUpdateData for changed rows, and ids of rows to flag for
 * deletion. setExportAdd, setExportUpdate and setExportDelete then apply these through Db inserts
 * or PatchObject calls with _userSessionProvider. The deleteInvalid* methods remove task and
 * absence link rows whose source lies in the filter window or no longer exists. The Id-keyed
 * lookups go through binarySearch and binarySearchRange, and the fetched holidays are sorted by Id
 * before such a search, so lists passed in are expected in the same key order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Mail.Module.Services;

internal partial class CalendarImportSynchronizationService : WorkBookService
{
/// <summary>
/// Builds a new import row for each capacity day of a labelled vacation that has no usable link. A
/// day counts as unlinked when it has no link, or its link's id has no entry in imports. Each row
/// starts at the day's office start time and lasts the vacation's Hours, or the day's HoursHoliday
/// when Hours is null. Hours applies to every day of a multi-day vacation.
/// </summary>
private List<CalendarImport> getNewAbsence(List<ResourceHoliday> vacations, 
                                          List<Capacity> capacities, 
                                          List<AbsenceExternalLink> links,
                                          Dictionary<int, CalendarImport> imports,
                                          List<CapacityProfile> profiles, 
                                          CapacityProfileDefault defaultProfile, 
                                          List<CalendarImportAbsenceLabels> labels,
                                          string sys_taskPrefix, 
                                          bool importAbsence)
{
var r = new List<CalendarImport>();
// With absence import turned off, an empty list is returned and no lookups are done.
if (!importAbsence)
{
    return r;
}

foreach (var vacation in vacations)
{
    //Get label for task attribute
    var curLabel = binarySearch(new CalendarImportAbsenceLabels { Id = vacation.Id },
                                labels,
                                (x, y) =>
                                {
                                    return x.Id.CompareTo(y.Id);
                                }
                              );
    // A vacation without a matching label yields no rows at all, even if it has unlinked days.
    if (curLabel != null)
    {
        //Get available links for this holiday
        var curLinks = binarySearchRange(new AbsenceExternalLink { ResourceHolidayId = vacation.Id },
                                         links,
                                         (x, y) =>
                                         {
                                             return x.ResourceHolidayId.CompareTo(y.ResourceHolidayId);
                                         }
                                        );
        //Get available imports (real ems items) for all available links
        var dLinks = new Dictionary<int, CalendarImport>();
        foreach (var item in curLinks)
        {
            if (imports.ContainsKey(item.Id))
            {
                dLinks[item.Id] = imports[item.Id];
            }
        }
        //fill day links
        var daysEnd = vacation.EndDate.HasValue ? vacation.EndDate.Value : vacation.StartDate.Value;
        //ToList to avoid concurrent collection exception. Its memory intensive but shouldnt hit more than 10-30mb in total. Max 200 List of CalendarImports, 200 LISTs of huge strings.
        foreach (var cap in capacities.Where(x => x.DayDate >= vacation.StartDate.Value.Date && x.DayDate <= daysEnd.Date).ToList()) 
        {
            // Only the first link for the day is checked, so a day with several links is judged by
            // that one alone.
            var aelink = curLinks.FirstOrDefault(x => x.DayDate.Date == cap.DayDate.Date);
            //fastest branch prediction when we CREATE -> conditions met for first selected link
            if (aelink == null || !dLinks.ContainsKey(aelink.Id))
            {
                TimeSpan stOff, enOff;
                // stOff and enOff come back through out parameters; only the start offset is used
                // to place the row.
                getOfficeHours(profiles, defaultProfile, cap.DayDate, out stOff, out enOff);
                var stDate = cap.DayDate.Date + stOff;
                // The end time is the start plus the hours converted to whole minutes, with
                // fractions truncated by the int cast. For example, stOff 08:00 with 7.5 hours
                // gives 450 minutes, so the row runs 08:00 to 15:30.
                var enDate = (cap.DayDate.Date + stOff).AddMinutes((int)((vacation.Hours.HasValue ? vacation.Hours.Value : cap.HoursHoliday) * 60));
                // Rows shorter than one minute are skipped, for example 0 hours, or 0.01 hours,
                // which truncates to 0 minutes.
                if ((enDate - stDate).TotalMinutes >= 1.0)
                {
                    r.Add(new CalendarImport
                                    {
                                        EventId = "WORKBOOK NEW ABSENCE",
                                        ResourceId = vacation.ResourceId,
                                        Subject = limitString(
                                        sys_taskPrefix + " " + curLabel.Subject, 255),
                                        Body = curLabel.Body,
                                        StartDate = stDate,
                                        EndDate = enDate,
                                        Private = false,
                                        Delete = false,
                                        Create = true,
                                        AllDay = false,
                                        NoBookings = false,
                                        WorkBook = true,
                                        Update = false,
                                        PipelineActivity = false,
                                        Absence = true,
                                        AbsenceId = vacation.Id
                                    });
                }
            }
        }
    }
}
return r;
}
/// <summary>
/// For each activity link whose calendar item exists, compares the item with the current activity
/// and emits an update only when something differs. Start or end must differ by at least a minute,
/// or the subject or body must differ under textComparison. Items already chosen for deletion are
/// passed over.
/// </summary>
private List<ExportUpdateData> getUpdatedActivity(Dictionary<int, CalendarImport> imports,
                                List<ResourceActivityExternalLink> links,
                                List<ResourceActivityCalendarSync> activityCalendarSyncs,
                                string sys_taskPrefix,
                                List<long> toDelete)
{
var r = new List<ExportUpdateData>();

foreach (var link in links)
{
    if (imports.ContainsKey(link.Id))
    {
        var item = imports[link.Id];
        // toDelete comes from getDeletedActivity, so that method must run first for its ids to be
        // excluded here.
        if (toDelete.Contains(item.Id))
        {
            continue;
        }
        // A link whose activity is not in activityCalendarSyncs is skipped here;
        // getDeletedActivity handles that case.
        var curAc = binarySearch(new ResourceActivityCalendarSync { Id = link.ResourceActivityId },
                                activityCalendarSyncs,
                                (x, y) =>
                                {
                                    return x.Id.CompareTo(y.Id);
                                }
                                );
        if (curAc != null)
        {
            // The subject is rebuilt the same way getNewActivity creates it, prefix plus space
            // plus activity subject cut to 255. An unchanged activity therefore compares equal to
            // its stored item.
            var subj = limitString(sys_taskPrefix + " " + curAc.Subject, 255);
            // Sub-minute time drift is ignored, so a 30-second difference alone causes no update.
            if (!(Math.Abs((item.StartDate.Value - curAc.ActivityStartDate.Value).TotalMinutes) >= 1.0 ||
               Math.Abs((item.EndDate.Value - curAc.ActivityEndDate.Value).TotalMinutes) >= 1.0 ||
                   !textComparison(item.Subject, subj) ||
                   !textComparison(item.Body, curAc.Body)
                   ))
            {
                continue;
            }

            r.Add(new ExportUpdateData
                        {
                            StartDate = curAc.ActivityStartDate.Value,
                            EndDate = curAc.ActivityEndDate.Value,
                            Subject = subj,
                            Body = curAc.Body,
                            ImportId = item.Id,
                        });
        }
    }
     
}

return r;
}

/// <summary>
/// Collects the calendar item ids, and through linksToDelete the link ids, of links whose item
/// exists but whose activity is no longer in activityCalendarSyncs. Links with no matching item are
/// left out of both lists.
/// </summary>
private List<long> getDeletedActivity(Dictionary<int, CalendarImport> imports, 
                                List<ResourceActivityExternalLink> links,
                                List<ResourceActivityCalendarSync> activityCalendarSyncs,
                                string sys_taskPrefix, out List<int> linksToDelete)
{
var r = new List<long>();
linksToDelete = new List<int>();
foreach (var link in links)
{
    if (imports.ContainsKey(link.Id))
    {
        var item = imports[link.Id];

        var curAc = binarySearch(new ResourceActivityCalendarSync { Id = link.ResourceActivityId },
                                activityCalendarSyncs,
                                (x, y) =>
                                {
                                    return x.Id.CompareTo(y.Id);
                                }
                                );
        if (curAc == null)
        {
            r.Add(item.Id);
            linksToDelete.Add(link.Id);
        }
    }
}
return r;
}

/// <summary>
/// Queues a new calendar row for every activity that has no link pointing at an existing item. An
/// activity with no links at all also gets one.
/// </summary>
private List<CalendarImport> getNewActivity(List<ResourceActivityExternalLink> links, 
                                            List<ResourceActivityCalendarSync> activityCalendarSyncs,
                                            Dictionary<int, CalendarImport> imports,
                                            string sys_taskPrefix)
{
var r = new List<CalendarImport>();

foreach (var ac in activityCalendarSyncs)
{
    var curLinks = binarySearchRange(new ResourceActivityExternalLink { ResourceActivityId = ac.Id }, 
                                    links, 
                                    (x,y) => 
                                    {
                                        return x.ResourceActivityId.CompareTo(y.ResourceActivityId);
                                    }
                                    );
    //fastest branch prediction when we CREATE -> conditions met for first selected link
    if (!curLinks.Exists(x => imports.ContainsKey(x.Id)))
    {
        r.Add(new CalendarImport
                        {
                            EventId = "WORKBOOK NEW PIPELINE ACTIVITY",
                            ResourceId = ac.ResponsibleResourceId,
                            Subject = limitString(
                            sys_taskPrefix + " " + ac.Subject, 255),
                            Body = ac.Body,
                            StartDate = ac.ActivityStartDate,
                            EndDate = ac.ActivityEndDate,
                            Private = false,
                            Delete = false,
                            Create = true,
                            AllDay = false,
                            NoBookings = false,
                            WorkBook = true,
                            Update = false,
                            PipelineActivity = true,
                            PipelineActivityId = ac.Id
                        }
                        );
    }
    
}
return r;
}
/// <summary>
/// Picks WorkBook-created imports whose start and end fall in the filter window per timeInInterval.
/// Imports not created by WorkBook are never returned.
/// </summary>
private List<long> getInvalidImports(List<CalendarImport> invalidImports, DateTime filterStart, DateTime filterEnd)
{
var r = new List<long>();
foreach (var importItem in invalidImports)
{
    if (importItem.WorkBook)
    {
        // StartDate and EndDate are read with .Value, so WorkBook imports reaching here must have
        // both set.
        if (timeInInterval(importItem.StartDate.Value, importItem.EndDate.Value, filterStart, filterEnd))
        {
            r.Add(importItem.Id);
        }
    }
}
return r;
}
        
/// <summary>
/// Flags each import as deleted by patching Delete to true. The patches run one at a time, each
/// awaited before the next. The count returned is the number of ids passed in.
/// </summary>
async Task<int> setExportDelete(List<long> toDelete)
{
foreach (var importId in toDelete)
{
    var values = new Dictionary<string, string>();
    values.Add("Id", importId.ToString());
    values.Add("Delete", true.ToString());

    await (await this.PatchObject<CalendarImport>(_userSessionProvider, 
                                              values)).Execute();
}
return toDelete.Count;
}

/// <summary>
/// Patches the body, subject and times of each changed import and sets Update to true. Patch values
/// are strings, so the dates go through GetServiceStackTime.
/// </summary>
async Task<int> setExportUpdate(List<ExportUpdateData> toUpdate)
{
foreach (var data in toUpdate)
{
    var values = new Dictionary<string, string>();
    values.Add("Id", data.ImportId.ToString());
    values.Add("Body", data.Body);
    values.Add("Subject", data.Subject);
    values.Add("StartDate", GetServiceStackTime(data.StartDate));
    values.Add("EndDate", GetServiceStackTime(data.EndDate));
    values.Add("Update", true.ToString());

    await (await this.PatchObject<CalendarImport>(_userSessionProvider,
                                              values)).Execute();
}
return toUpdate.Count;
}

/// <summary>
/// Inserts each row with its own awaited call and returns the number of rows given.
/// </summary>
async Task<int> setExportAdd(List<CalendarImport> toAdd)
{
foreach (var x in toAdd)
{
    await Db.InsertAsync(x);
}
return toAdd.Count;
}

/// <summary>
/// Deletes task links whose booking day lies in the filter window, and links whose booking can no
/// longer be found. Bookings are first matched in the loaded list. Links still unmatched that have
/// a CapacityUsedId are then checked against a single database query.
/// </summary>
async Task<int> deleteInvalidTaskLinks(List<TaskExternalLink> links, 
                                        List<CapacityUsed> bookings, 
                                        DateTime filterStart,
                                        DateTime filterEnd)
{
var linksToDelete = new List<int>();

var unknownLinks = new List<TaskExternalLink>();
var unknownAbsIds = new List<int>();

foreach (var link in links)
{
    //We allow links to be null to correclty expire bookings (see capacity expire)
    var fnd = false;
    // This is a linear scan, so the cost grows with links times bookings.
    foreach (var booking in bookings)
    {
        if (booking.Id == link.CapacityUsedId)
        {
            fnd = true;
            // A booking found outside the window keeps its link; the break stops further matching.
            if (!timeInInterval(booking.DayDate, booking.DayDate, filterStart, filterEnd))
            {
                break;
            }
            linksToDelete.Add(link.Id);
            break;
        }
    }

    // A link with a null CapacityUsedId that matches no loaded booking is kept untouched.
    if (!fnd)
    {
        if (link.CapacityUsedId != null)
        {
            unknownLinks.Add(link);
            unknownAbsIds.Add(link.CapacityUsedId.Value);
        }

    }
}

// The database is queried only when some links could not be matched in memory.
if (unknownAbsIds.Count > 0)
{
    var abs = Db.From<CapacityUsed>();
    abs.WBIn(x => x.Id, unknownAbsIds);
    //Expirered entries are deleted
    //Does also honor deleted entries
    var absences = await Db.WBSelectAsync(abs);

    foreach (var link in unknownLinks)
    {
        var fnd = false;
        foreach (var capa in absences)
        {
            if (capa.Id == link.CapacityUsedId)
            {
                fnd = true;
                if (!timeInInterval(capa.DayDate, capa.DayDate, filterStart, filterEnd))
                {
                    break;
                }
                linksToDelete.Add(link.Id);
                break;
            }
        }

        // A booking id missing from the database result means the booking is gone, so its link is
        // deleted.
        if (!fnd)
        {
            linksToDelete.Add(link.Id);
        }
    }
} 

// Deletion happens after all decisions, one awaited DeleteByIdAsync per id.
await deleteTaskLinks(linksToDelete);

return linksToDelete.Count;
}

private async Task deleteTaskLinks(List<int> links)
{
foreach (var id in links)
{
    await Db.DeleteByIdAsync<TaskExternalLink>(id);
}
}

/// <summary>
/// Mirrors deleteInvalidTaskLinks for holiday links. It deletes links whose holiday range touches
/// the filter window, and links whose holiday is found neither in vacations nor in the database.
/// Holidays outside the window keep their links.
/// </summary>
async Task<int> deleteInvalidAbsenceLinks(List<AbsenceExternalLink> links, 
                                        List<ResourceHoliday> vacations, 
                                        DateTime filterStart,
                                        DateTime filterEnd)
{
var linksToDelete = new List<int>();

var unknownLinks = new List<AbsenceExternalLink>();
var unknownAbsIds = new List<int>();

foreach (var link in links)
{
    // vacations is searched by Id, so it must be ordered by Id for the lookup to find matches.
    var book = binarySearch(new ResourceHoliday{ Id = link.ResourceHolidayId },
                            vacations,
                            (x, y) =>
                            {
                                return x.Id.CompareTo(y.Id);
                            }
                           );
    //to prevent double work
    if (book != null)
    {
        // As in getNewAbsence, a missing EndDate makes the holiday a single day.
        var vecEnd = book.EndDate.HasValue ? book.EndDate.Value : book.StartDate.Value;     
        if (timeInInterval(book.StartDate.Value, vecEnd, filterStart, filterEnd))
        {
            linksToDelete.Add(link.Id);
        }                
    }
    else
    {
        unknownLinks.Add(link);
        unknownAbsIds.Add(link.ResourceHolidayId);
    }
}

if (unknownAbsIds.Count > 0)
{
    var abs = Db.From<ResourceHoliday>();
    abs.WBIn(x => x.Id, unknownAbsIds);
    //Expirered entries are deleted
    //Does also honor deleted entries
    var absences = (await Db.WBSelectAsync(abs)).OrderBy(x => x.Id).ToList();

    foreach (var link in unknownLinks)
    {
        var vec = binarySearch(new ResourceHoliday{ Id = link.ResourceHolidayId },
                            absences,
                            (x, y) =>
                            {
                                return x.Id.CompareTo(y.Id);
                            }
                            );
        if (vec != null)
        {
            var vecEnd = vec.EndDate.HasValue ? vec.EndDate.Value : vec.StartDate.Value;
            if (timeInInterval(vec.StartDate.Value, vecEnd, filterStart, filterEnd))
            {
                linksToDelete.Add(link.Id);
            }
        }
        else
        {
            // A holiday missing from the database as well is treated as gone, so its link is
            // deleted.
            linksToDelete.Add(link.Id);
        }
    }
} 

await deleteAbsenceLinks(linksToDelete);

return linksToDelete.Count;
}

/// <summary>
/// Removes each absence link by id with its own awaited call; an empty list does nothing.
/// </summary>
private async Task deleteAbsenceLinks(List<int> links)
{
foreach (var id in links)
{
    await Db.DeleteByIdAsync<AbsenceExternalLink>(id);
}
}

}
