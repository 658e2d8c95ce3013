/*
 * Decides how imported calendar events should follow the current tasks, bookings and absences:
 * which event ids to delete, which new task events to create and which absence events to update.
 * Every method matches an external link to its CalendarImport through the link's Id in the imports
 * dictionary, and a link with no entry there is skipped. Tasks, resources, bookings, labels,
 * vacations and links are looked up through the binarySearch and binarySearchRange helpers with a
 * comparer on one key, so each list must be ordered by that key. The deletion methods return
 * import ids and also give back, through an out list, the link ids to remove, with both lists
 * growing in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
// using WorkBook.Shared.ServiceModel.DTO.Core.Private; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Core.Navigation;
using WorkBook.RestEngine;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using WorkBook.Shared.Constants;
using TaskStatusEnum = WorkBook.Shared.Constants.WorkBookEnum.TaskStatusEnum;

namespace WorkBook.Mail.Module.Services
{
    internal partial class CalendarImportSynchronizationService : WorkBookService
    {
        /// <summary>
        /// Returns the ids of imports for task links that no longer match a visible booking, and
        /// puts the matching link ids in linksToDelete. A link is kept when its booking is still
        /// found and either no activity filter is set or the task's activity is in it. Any other
        /// link is removed only when its import ends after today, so past and same-day events stay
        /// in the calendar.
        /// </summary>
        private List<long> getDeletedTasks(Dictionary<int, CalendarImport> imports, List<TaskExternalLink> links, List<Task> tasks, List<TaskResRaw> taskResources, List<CapacityUsed> bookings, List<int> syncActivities, bool sys_taskBookingApprovalHide, out List<int> linksToDelete, DateTime today, bool hideNotApproved)
        {
            List<long> ret = new List<long>();
            linksToDelete = new List<int>();

            foreach (TaskExternalLink link in links)
            {

                if (imports.ContainsKey(link.Id))
                {
                    CalendarImport import = imports[link.Id];
                    // A missing task leaves taskResource null, which forces booking to false
                    // further down.
                    Task task = binarySearch<Task>(new Task() { Id = link.TaskId }, tasks, (x, y) => { return x.Id.CompareTo(y.Id); });
                    TaskResRaw taskResource = null;
                    if (task != null)
                    {
                        taskResource = binarySearch<TaskResRaw>(new TaskResRaw() { TaskId = link.TaskId }, taskResources, (x, y) => { return x.TaskId.CompareTo(y.TaskId); });
                    }

                    // Uses the same approval rule as getNewTasks. If the user is not the
                    // responsible resource and has no account type or one above Teamleader, a
                    // resource whose booking approval is null or below Approved counts as absent,
                    // and its links become candidates for deletion.
                    if (sys_taskBookingApprovalHide && taskResource != null && ((task.TaskResponsibleResouceId != base.UserSession.UserId && (base.UserSession.UserAccountType == null || base.UserSession.UserAccountType > EmployeeCareerPosition.Teamleader)) && (taskResource.BookingApprovalStatus == null || taskResource.BookingApprovalStatus < CapacityUsedStatus.Approved)))
                    {
                        taskResource = null;
                    }

                    // With hideNotApproved set, no booking can match, so every link whose import
                    // ends after today is deleted.
                    if (hideNotApproved)
                    {
                        taskResource = null;
                    }

                    bool booking = false;
                    if (link.CapacityUsedId != null && taskResource != null)
                    {
                        // A booking counts only if the link's CapacityUsedId is among the bookings
                        // that reference this task resource; a booking that has moved to another
                        // resource does not count.
                        booking = binarySearchRange<CapacityUsed>(new CapacityUsed() { ReferenceId = taskResource.Id }, bookings, (x, y) => { return x.ReferenceId.CompareTo(y.ReferenceId); }).FirstOrDefault(x => x.Id == link.CapacityUsedId) != null;
                    }

                    if (booking && task != null)
                    {
                        // An empty activity list means all activities are synced, so the link is
                        // kept.
                        if (syncActivities.Count <= 0)
                        {
                            continue;
                        }

                        if (task.ActivityId != null && syncActivities.Contains(task.ActivityId.Value))
                        {
                            continue;
                        }
                    }

                    // Compares dates only. An import that ends during today gives a Date equal to
                    // today, not greater, so it is kept. EndDate.Value assumes every import has an
                    // end date.
                    if (import.EndDate.Value.Date > today)
                    {
                        linksToDelete.Add(link.Id);
                        ret.Add(import.Id);
                        continue;
                    }


                }
            }

            return ret;
        }

        /// <summary>
        /// Builds a CalendarImport to create for each booking in the filter window that belongs to
        /// an active, non-external task in the synced activities and has no existing linked import.
        /// It needs a resource, a label keyed by that resource and, when approval hiding applies,
        /// an approved booking. When basicLink is given, each new event can also carry a deep link
        /// back to the task.
        /// </summary>
        private async Task<List<CalendarImport>> getNewTasks(List<Task> tasks, List<TaskResRaw> taskResources, List<CapacityUsed> bookings, List<Capacity> capacities, List<TaskExternalLink> links, Dictionary<int, CalendarImport> imports, List<int> syncActivities, List<CalendarImportLabels> labels, string sys_taskPrefix,
            bool sys_taskBookingApprovalHide, DateTime filterStart, DateTime filterEnd, int userId, string sessionId, Uri basicLink, bool hideNotApproved)
        {
            List<CalendarImport> ret = new List<CalendarImport>();

            foreach (Task task in tasks)
            {
                // Only active tasks qualify; tasks flagged FromExternal are not exported back.
                if (task.TaskStatus == (short)TaskStatusEnum.Active && !task.FromExternal)
                {
                    if (syncActivities.Count > 0)
                    {
                        if (task.ActivityId == null || !syncActivities.Contains(task.ActivityId.Value))
                        {
                            //do not sync these
                            continue;
                        }
                    }

                    TaskResRaw taskResource = binarySearch<TaskResRaw>(new TaskResRaw() { TaskId = task.Id }, taskResources, (x, y) => { return x.TaskId.CompareTo(y.TaskId); });
                    if (taskResource != null)
                    {
                        //check booking approvals when in task
                        if (sys_taskBookingApprovalHide)
                        {
                            // The approval check applies only to users who are not responsible for
                            // the task and whose account type is null or above Teamleader. Others
                            // see unapproved bookings.
                            if (task.TaskResponsibleResouceId != base.UserSession.UserId
                                && (base.UserSession.UserAccountType == null || base.UserSession.UserAccountType > EmployeeCareerPosition.Teamleader))
                            {
                                if (taskResource.BookingApprovalStatus == null)
                                {
                                    continue;
                                }

                                if (taskResource.BookingApprovalStatus < CapacityUsedStatus.Approved)
                                {
                                    continue;
                                }
                            }
                        }

                        // With hideNotApproved set, no task events are created at all, which
                        // matches getDeletedTasks removing them.
                        if (!hideNotApproved)
                        {

                            // Labels are keyed by the task resource id, not the task id; without a
                            // label the task produces no events.
                            CalendarImportLabels label = binarySearch<CalendarImportLabels>(new CalendarImportLabels() { Id = taskResource.Id }, labels, (x, y) => { return x.Id.CompareTo(y.Id); });

                            if (label != null)
                            {
                                // Only the task's links whose import still exists go into
                                // taskimports, so a link whose import has vanished lets its
                                // booking be created again.
                                List<TaskExternalLink> tasklinks = binarySearchRange<TaskExternalLink>(new TaskExternalLink() { TaskId = task.Id }, links, (x, y) => { return x.TaskId.CompareTo(y.TaskId); });
                                Dictionary<int, CalendarImport> taskimports = new Dictionary<int, CalendarImport>();

                                foreach (TaskExternalLink import in tasklinks)
                                {
                                    if (imports.ContainsKey(import.Id))
                                    {
                                        taskimports[import.Id] = imports[import.Id];
                                    }
                                }


                                List<CapacityUsed> taskBookings = binarySearchRange<CapacityUsed>(new CapacityUsed() { ReferenceId = taskResource.Id }, bookings, (x, y) => { return x.ReferenceId.CompareTo(y.ReferenceId); });

                                foreach (CapacityUsed booking in taskBookings)
                                {
                                    // Both bounds are inclusive and compared with the booking's
                                    // date part. A filterEnd with a time of day still includes
                                    // bookings on that day only if its time is midnight or later.
                                    if (booking.DayDate.Date >= filterStart && booking.DayDate.Date <= filterEnd)
                                    {
                                        TaskExternalLink existsLink = tasklinks.FirstOrDefault(x => x.CapacityUsedId == booking.Id);
                                        // A new event is made when no link points at this booking,
                                        // or the link's import is gone.
                                        if (existsLink == null || !taskimports.ContainsKey(existsLink.Id))
                                        {
                                            string postBodyText = "";
                                            int? applink = null;
                                            // If deep linking fails, a warning is logged but the
                                            // event is still created, with no application link and
                                            // no extra body text.
                                            if (basicLink != null)
                                            {
                                                ApplicationLink deeplink = await createTaskApplicationLink(task.Id, booking.DayDate, userId);
                                                if (deeplink != null)
                                                {
                                                    applink = deeplink.Id;
                                                    postBodyText = POST_TASK_BODY_TEXT + basicLink.AbsoluteUri + "#" + deeplink.GUID.ToString();
                                                }


                                                if (applink == null)
                                                {
                                                    await insertLog("Warning: Could not deep link booking for task " + task.Id.ToString() + " for resource " + userId.ToString(), userId, sessionId);
                                                }
                                            }

                                            // EventId carries only the task id, so several
                                            // bookings of one task give events with the same
                                            // EventId.
                                            ret.Add(new CalendarImport()
                                            {
                                                EventId = "WORKBOOK NEW TASK " + task.Id,

                                                TaskId = task.Id,
                                                ResourceId = booking.ResourceId,
                                                Subject = limitString(sys_taskPrefix + " " + label.Subject, 255),
                                                Body = label.Body + postBodyText,
                                                StartDate = booking.DayDate,
                                                EndDate = booking.DayDate.AddMinutes((int)(booking.HoursUsed * 60)),
                                                Private = false,
                                                Delete = false,

                                                Create = true,

                                                AllDay = false,
                                                NoBookings = false,
                                                WorkBook = true,

                                                Update = false,
                                                PipelineActivity = false,
                                                PipelineActivityId = null,
                                                Absence = false,
                                                AbsenceId = null,

                                                ApplicationLinkId = applink
                                            });
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            return ret;
        }

        /// <summary>
        /// Treats a booking as all-day only when the day has a positive maximum and the booking
        /// reaches it. HoursMax 7.5 with HoursUsed 7.5 gives true; HoursMax 0 gives false, so days
        /// with no capacity never count as all-day.
        /// </summary>
        private bool bookingIsAllDay(CapacityUsed booking, Capacity? capacity)
        {
            return (capacity != null && capacity.HoursMax > 0 && booking.HoursUsed >= capacity.HoursMax);
        }

        /// <summary>
        /// Creates a deep link to the task admin page carrying the task id and day, then reads the
        /// stored ApplicationLink back through the GUID the request returns. Any exception is
        /// swallowed and null is returned, which getNewTasks logs as a warning.
        /// </summary>
        private async Task<ApplicationLink> createTaskApplicationLink(int taskId, DateTime dayDate, int userId)
        {
            ApplicationLink ret = null;
            try
            {
                List<LinkParameter> parameters = new List<LinkParameter>();
                LinkParameter taskIdParameter = new LinkParameter();
                taskIdParameter.Name = "TaskId";
                taskIdParameter.Value = taskId.ToString();
                parameters.Add(taskIdParameter);
                LinkParameter dayParameter = new LinkParameter();

                dayParameter.Name = "Date";
                // The date part always gives midnight, ending in T00:00:00.000Z. T and Z are
                // copied as literal text, so no UTC conversion takes place.
                dayParameter.Value = dayDate.Date.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
                parameters.Add(dayParameter);
                // The link is set to expire one year after the booked day.
                var guid = await ResolveAsync<Guid>(new InsertDeepLinkRequest() { UserId = userId, PageId = (int)WorkBookPage.TASK_ADMIN, Flags = (int)LinkFlags.Expires | (int)VisibleLinkFlags.CreateHtml, Parameters = parameters, ExpirationDate = dayDate.AddYears(1) }, "PUT", null);
                Guid key = guid;                
                ret = await Db.SingleAsync<ApplicationLink>(x => x.GUID == key);
                
            }
            catch (Exception)
            {

            }
            return ret;
        }

        /// <summary>
        /// Returns updates for linked absence imports that still match a holiday, a label and a
        /// capacity day but differ in start day, duration, subject or body. Imports already listed
        /// in toDelete are skipped so they are not also updated. Returns an empty list when absence
        /// import is switched off.
        /// </summary>
        private List<ExportUpdateData> getUpdatedAbsence(Dictionary<int, CalendarImport> imports, List<AbsenceExternalLink> links, List<ResourceHoliday> vacations, List<CapacityProfile> profiles, CapacityProfileDefault defaultProfile, List<CalendarImportAbsenceLabels> labels, List<Capacity> capacities, string sys_taskPrefix, bool importAbsence, List<long> toDelete)
        {
            List<ExportUpdateData> ret = new List<ExportUpdateData>();

            if (!importAbsence)
            {
                return ret;
            }

            foreach (AbsenceExternalLink link in links)
            {
                if (imports.ContainsKey(link.Id))
                {
                    CalendarImport import = imports[link.Id];
                    if (toDelete.Contains(import.Id))
                    {
                        continue;
                    }

                    ResourceHoliday vacation = binarySearch<ResourceHoliday>(new ResourceHoliday() { Id = link.ResourceHolidayId }, vacations, (x, y) => { return x.Id.CompareTo(y.Id); });
                    if (vacation != null)
                    {
                        //Check absence and update
                        DateTime endDate = vacation.EndDate.HasValue ? vacation.EndDate.Value : vacation.StartDate.Value;

                        // Both ends are inclusive; a link day outside the vacation produces no
                        // update here, and getDeletedAbsence handles that case.
                        if (link.DayDate >= vacation.StartDate.Value && link.DayDate <= endDate)
                        {
                            CalendarImportAbsenceLabels? label = binarySearch<CalendarImportAbsenceLabels>(new CalendarImportAbsenceLabels() { Id = link.ResourceHolidayId }, labels, (x, y) => { return x.Id.CompareTo(y.Id); });
                            if (label != null)
                            {
                                // The capacity is matched by exact DayDate equality, time
                                // included, not by date part.
                                Capacity? capacity = capacities.FirstOrDefault(x => x.DayDate == link.DayDate);
                                if (capacity != null)
                                {
                                    TimeSpan start, end;
                                    getOfficeHours(profiles, defaultProfile, capacity.DayDate, out start, out end);
                                    DateTime newStartDate = capacity.DayDate.Date + start;
                                    string newSubject = limitString(sys_taskPrefix + " " + label.Subject, 255);

                                    // If the event is still on the right day, its current start
                                    // time is kept, so a time moved in the calendar survives.
                                    // Otherwise the office-hours start on the capacity day is
                                    // used.
                                    DateTime newStart = (import.StartDate.Value.Date == newStartDate.Date ? import.StartDate.Value : newStartDate);

                                    // Duration comes from vacation.Hours, else
                                    // capacity.HoursHoliday. With Hours null and HoursHoliday 7.5,
                                    // the target is 450 minutes, so an event from 09:00 to 16:30
                                    // with the same texts needs no update.
                                    if ((import.StartDate.Value.Date != newStartDate.Date)
                                        || (int)(import.EndDate.Value - import.StartDate.Value).TotalMinutes != (int)((vacation.Hours.HasValue ? vacation.Hours.Value : capacity.HoursHoliday) * 60)
                                        || !textComparison(import.Subject, newSubject) || !textComparison(import.Body, label.Body))
                                    {
                                        //update
                                        ret.Add(new ExportUpdateData()
                                        {
                                            StartDate = newStart,
                                            EndDate = newStart.AddMinutes((int)((vacation.Hours.HasValue ? vacation.Hours.Value : capacity.HoursHoliday) * 60)),
                                            Subject = newSubject,
                                            Body = label.Body,
                                            ImportId = import.Id
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns import ids for absence links that should be removed, with the link ids in
        /// linksToDelete. This happens when absence import is off, the vacation is gone, the link
        /// day falls outside it, its label or capacity day is missing, or the computed duration is
        /// under one minute. Links without an import entry are left untouched.
        /// </summary>
        private List<long> getDeletedAbsence(Dictionary<int, CalendarImport> imports, List<AbsenceExternalLink> links, List<ResourceHoliday> vacations, List<CapacityProfile> profiles, CapacityProfileDefault defaultProfile, List<CalendarImportAbsenceLabels> labels, List<Capacity> capacities, string sys_taskPrefix, bool importAbsence, out List<int> linksToDelete)
        {
            List<long> ret = new List<long>();
            linksToDelete = new List<int>();

            foreach (AbsenceExternalLink link in links)
            {
                if (imports.ContainsKey(link.Id))
                {
                    CalendarImport import = imports[link.Id];
                    if (!importAbsence)
                    {
                        ret.Add(import.Id);
                        linksToDelete.Add(link.Id);
                        continue;
                    }

                    ResourceHoliday vacation = binarySearch<ResourceHoliday>(new ResourceHoliday() { Id = link.ResourceHolidayId }, vacations, (x, y) => { return x.Id.CompareTo(y.Id); });
                    if (vacation == null)
                    {
                        ret.Add(import.Id);
                        linksToDelete.Add(link.Id);
                        continue;
                    }

                    DateTime endDate = vacation.EndDate.HasValue ? vacation.EndDate.Value : vacation.StartDate.Value;

                    // The range is inclusive, with a missing end date meaning a single-day
                    // vacation, the same rule getUpdatedAbsence applies.
                    if (link.DayDate < vacation.StartDate.Value || link.DayDate > endDate)
                    {
                        ret.Add(import.Id);
                        linksToDelete.Add(link.Id);
                        continue;
                    }

                    CalendarImportAbsenceLabels? label = binarySearch<CalendarImportAbsenceLabels>(new CalendarImportAbsenceLabels() { Id = link.ResourceHolidayId }, labels, (x, y) => { return x.Id.CompareTo(y.Id); });
                    if (label == null)
                    {
                        ret.Add(import.Id);
                        linksToDelete.Add(link.Id);
                        continue;
                    }

                    Capacity? capacity = capacities.FirstOrDefault(x => x.DayDate == link.DayDate);
                    if (capacity == null)
                    {
                        ret.Add(import.Id);
                        linksToDelete.Add(link.Id);
                        continue;
                    }

                    TimeSpan start, end;
                    getOfficeHours(profiles, defaultProfile, capacity.DayDate, out start, out end);
                    DateTime newCalImportStart = capacity.DayDate.Date + start;


                    // The subtraction reduces to the absence length in whole minutes. Hours 0.01
                    // gives 0.6, cut to 0, so the event is deleted, while 0.02 gives 1 minute and
                    // stays.
                    if ((newCalImportStart.AddMinutes((int)((vacation.Hours.HasValue ? vacation.Hours.Value : capacity.HoursHoliday) * 60)) - newCalImportStart).TotalMinutes < 1)
                    {
                        ret.Add(import.Id);
                        linksToDelete.Add(link.Id);
                        continue;
                    }

                }
            }

            return ret;
        }
    }
}
