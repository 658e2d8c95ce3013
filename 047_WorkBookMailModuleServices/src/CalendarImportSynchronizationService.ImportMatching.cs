/*
 * Matches calendar imports read from a mail calendar against WorkBook's external links for task
 * bookings, absences and resource activities, and sorts both sides into valid, used and invalid
 * collections that the caller passes in or receives as out parameters. For task bookings it can
 * also re-point a link to a booking on the import's start day and save that change with
 * PatchObject. It then builds update records for appointments whose time, subject or body differ
 * from the linked booking. Several lookups are binary searches, so taskResources must be sorted by
 * TaskId, tasks and labels by Id, and bookings by ReferenceId before these methods run.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using TaskResRaw = WorkBook.Shared.ServiceModel.DTO.Task.TaskResRaw;

namespace WorkBook.Mail.Module.Services
{
    partial class CalendarImportSynchronizationService : WorkBookService
    {
        /// <summary>
        /// Match mail with active bookings in WorkBook
        /// </summary>
        private async Task<Dictionary<int, CalendarImport>> updatedBookingIds(
            List<CalendarImport> exportTasks,
            List<TaskExternalLink> links,
            List<TaskResRaw> taskResources,
            List<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed> bookings,
            DateTime filterStart,
            DateTime filterEnd,
            List<CalendarImport> importTasks,
            List<TaskExternalLink> usedLinks,
            List<CalendarImport> validTasks,
            List<TaskExternalLink> invalidLinks,
            List<CalendarImport> invalidImports
            )
        {
            // ret maps a link Id to its matched import, and only for pairs whose import time
            // passes timeInInterval. The caller's validTasks, usedLinks, invalidLinks and
            // invalidImports lists are appended to, never cleared.
            Dictionary<int, CalendarImport> ret = new Dictionary<int, CalendarImport>();
            // touchedLinks and touchedImports record every EventId match, including imports
            // outside the filter window, so the final Except calls report only items that had no
            // counterpart at all.
            List<TaskExternalLink> touchedLinks = new List<TaskExternalLink>();
            List<CalendarImport> touchedImports = new List<CalendarImport>();

            foreach (CalendarImport importTask in exportTasks)
            {
                foreach (TaskExternalLink link in links)
                {
                    // Only the first link with the same EventId is considered for each import,
                    // because every path below ends in break.
                    if (importTask.EventId.Equals(link.EventId))
                    {
                        touchedLinks.Add(link);
                        touchedImports.Add(importTask);

                        // StartDate and EndDate must have values here, since .Value throws
                        // InvalidOperationException on null. An import outside the window stays
                        // touched but is not added to validTasks, usedLinks or ret.
                        if (!timeInInterval(
                            importTask.StartDate.Value,
                            importTask.EndDate.Value,
                            filterStart, filterEnd))
                        {
                            break;
                        }

                        validTasks.Add(importTask);
                        usedLinks.Add(link);
                        ret[link.Id] = importTask;

                        // Needs taskResources sorted ascending by TaskId. If no task resource is
                        // found, the pair is still valid, but booking relinking is skipped.
                        TaskResRaw task = this.binarySearch(
                            new TaskResRaw()
                            {
                                TaskId = link.TaskId
                            },
                            taskResources,
                            (TaskResRaw x, TaskResRaw y) =>
                            {
                                return x.TaskId.CompareTo(y.TaskId);
                            }
                            );
                        if (task is null)
                        {
                            break;
                        }

                        // bs stays empty when the link has no CapacityUsedId, so the later
                        // same-day lookup returns null and such a link is never given a booking
                        // here.
                        List<CapacityUsed> bs = new List<CapacityUsed>();
                        CapacityUsed b = null;

                        if (link.CapacityUsedId is not null)
                        {
                            // Collects every booking whose ReferenceId equals the task resource
                            // Id, which relies on bookings being sorted by ReferenceId.
                            bs = this.binarySearchRange(
                                new CapacityUsed()
                                {
                                    ReferenceId = task.Id
                                },
                                bookings,
                                (CapacityUsed x, CapacityUsed y) =>
                                {
                                    return x.ReferenceId.CompareTo(y.ReferenceId);
                                });
                            b = bs.FirstOrDefault(x => x.Id == link.CapacityUsedId);
                            // A stored booking only counts if it falls on the same calendar day as
                            // the import start. For example, a booking on the 4th with an import
                            // starting on the 5th is discarded so a replacement can be looked up.
                            if (b is not null && b.DayDate.Date != importTask.StartDate.Value.Date)
                            {
                                b = null;
                            }
                        }

                        // The link already points at a booking on the right day, so there is
                        // nothing to patch.
                        if (b is not null)
                        {
                            break;
                        }

                        // Takes the first booking of this task resource on the import's start day.
                        // If several share that day, list order decides which one is used.
                        CapacityUsed bsNew = bs.FirstOrDefault(x => importTask.StartDate.Value.Date == x.DayDate.Date);
                        if (bsNew is null)
                        {
                            break;
                        }

                        // The in-memory link is updated before the patch, so usedLinks and later
                        // steps see the new CapacityUsedId. The patch dictionary holds string
                        // values keyed by property name, and Id identifies the row.
                        link.CapacityUsedId = bsNew.Id;
                        var linkPatch = new Dictionary<string, string>();
                        linkPatch["Id"] = link.Id.ToString();
                        linkPatch["CapacityUsedId"] = link.CapacityUsedId.ToString();
                        // The first await yields the patch request and the second runs it, so each
                        // patch finishes before the loop moves on.
                        await (await this.PatchObject<TaskExternalLink>(_userSessionProvider, linkPatch)).Execute();

                        break;
                    }
                }
            }
            // Links matched by importTasks are marked touched only to keep them out of
            // invalidLinks. They are not added to usedLinks or ret.
            foreach (CalendarImport import in importTasks)
            {
                foreach (TaskExternalLink link in links)
                {
                    if (import.EventId.Equals(link.EventId))
                    {
                        touchedLinks.Add(link);
                        break;
                    }
                }
            }
            // Except yields distinct items using the types' default equality, so a link listed
            // twice appears at most once.
            invalidLinks.AddRange(links.Except(touchedLinks));
            invalidImports.AddRange(exportTasks.Except(touchedImports));

            // Sorts usedLinks in place by TaskId after all additions, including entries the caller
            // had already put in the list.
            usedLinks.Sort(Comparer<TaskExternalLink>.Create(
                (TaskExternalLink x, TaskExternalLink y) =>
                {
                    return x.TaskId.CompareTo(y.TaskId);
                }
                ));

            return ret;
        }

        /// <summary>
        /// Map calendar imports from given SyncAbsences to AbsenceExternalLinks
        /// </summary>
        /// <param name="exportAbsences">SyncAbsences to export</param>
        /// <param name="links">AbsenceExternalLinks to check if up to date</param>
        /// <param name="validLinks">All valid AbsenceExternalLinks</param>
        /// <param name="invalidLinks">All invalid AbsenceExternalLinks</param>
        /// <param name="invalidImports">All invalid SyncAbsences</param>
        /// <returns>Mail synchronized absences</returns>
        private Dictionary<int, CalendarImport> getAbsenceCalendarImport(
            List<CalendarImport> exportAbsences,
            List<AbsenceExternalLink> links,
            out List<AbsenceExternalLink> validLinks,
            out List<AbsenceExternalLink> invalidLinks,
            out List<CalendarImport> invalidImports
            )
        {
            // The outer loop runs over links, so each link takes the first export with its
            // EventId. Two links sharing an EventId both map to the same import in r.
            Dictionary<int, CalendarImport> r = new Dictionary<int, CalendarImport>();
            List<AbsenceExternalLink> vLinks = new List<AbsenceExternalLink>();
            List<CalendarImport> vImports = new List<CalendarImport>();
            foreach (AbsenceExternalLink link in links)
            {
                foreach (CalendarImport import in exportAbsences)
                {
                    if (import.EventId.Equals(link.EventId))
                    {
                        vLinks.Add(link);
                        vImports.Add(import);
                        r[link.Id] = import;
                        break;
                    }
                }
            }
            validLinks = vLinks;
            // invalidLinks are links with no export of the same EventId, and invalidImports are
            // exports that no link claimed. Both are new lists built by Except, so duplicates
            // collapse.
            invalidLinks = links.Except(vLinks).ToList();
            invalidImports = exportAbsences.Except(vImports).ToList();
            return r;
        }

        /// <summary>
        /// Map calendar imports from given SyncAbsences to ResourceActivityExternalLinks
        /// </summary>
        /// <param name="exportActivities">SyncAbsences to export</param>
        /// <param name="links">ResourceActivityExternalLinks to check if up to date</param>
        /// <param name="validLinks">All valid ResourceActivityExternalLinks</param>
        /// <param name="invalidLinks">All invalid ResourceActivityExternalLinks</param>
        /// <param name="invalidImports">All invalid SyncAbsences</param>
        /// <returns>Mail synchronized activities</returns>
        private Dictionary<int, CalendarImport> getActivityCalendarImport(
            List<CalendarImport> exportActivities,
            List<ResourceActivityExternalLink> links,
            out List<ResourceActivityExternalLink> validLinks,
            out List<ResourceActivityExternalLink> invalidLinks,
            out List<CalendarImport> invalidImports
            )
        {
            // Same matching as the absence version, applied to resource activity links: the first
            // export per link wins.
            Dictionary<int, CalendarImport> r = new Dictionary<int, CalendarImport>();
            List<ResourceActivityExternalLink> vLinks = new List<ResourceActivityExternalLink>();
            List<CalendarImport> vImports = new List<CalendarImport>();
            foreach (ResourceActivityExternalLink link in links)
            {
                foreach (CalendarImport import in exportActivities)
                {
                    if (import.EventId.Equals(link.EventId))
                    {
                        vLinks.Add(link);
                        vImports.Add(import);
                        r[link.Id] = import;
                        break;
                    }
                }
            }
            validLinks = vLinks;
            invalidLinks = links.Except(vLinks).ToList();
            invalidImports = exportActivities.Except(vImports).ToList();
            return r;
        }

        /// <summary>
        /// Filter all given SyncResourceActivityCalendarSyncs that are within given date interval
        /// </summary>
        /// <param name="activityCalendarSyncs">SyncResourceActivityCalendarSyncs</param>
        /// <param name="filterStart">Interval start</param>
        /// <param name="filterEnd">Interval end</param>
        /// <returns>Filtered activities</returns>
        private List<ResourceActivityCalendarSync> getRelevantActivityCalendarSyncs(
            List<ResourceActivityCalendarSync> activityCalendarSyncs,
            DateTime filterStart,
            DateTime filterEnd
            )
        {
            List<ResourceActivityCalendarSync> ret = new List<ResourceActivityCalendarSync>();
            foreach (ResourceActivityCalendarSync ras in activityCalendarSyncs)
            {
                // Skips entries missing either date. Otherwise the check is date-only and
                // inclusive, so an activity from the 3rd to the 5th is kept for a window of the
                // 5th to the 10th, while one ending on the 4th is dropped.
                if (ras.ActivityStartDate is null ||
                    ras.ActivityEndDate is null ||
                    ras.ActivityStartDate.Value.Date > filterEnd.Date ||
                    ras.ActivityEndDate.Value.Date < filterStart.Date)
                {
                    continue;
                }
                ret.Add(ras);
            }
            return ret;
        }

        /// <summary>
        /// Find bookings that does not match with appointments
        /// </summary>
        /// <param name="imports">Link IDs to exports</param>
        /// <param name="links">Links between exports and bookings</param>
        /// <param name="taskResources">Task resources</param>
        /// <param name="tasks">Task data</param>
        /// <param name="bookings">Bookings of the tasks</param>
        /// <param name="labels">Booking labels</param>
        /// <param name="sys_taskPrefix">What is to be written before subject</param>
        /// <param name="sys_taskBookingApprovalHide">setting: booking approval level for hiding task from user</param>
        /// <param name="toDelete">Import IDs to delete</param>
        /// <param name="userId">Resource user ID</param>
        /// <param name="basicLink">Subpath for accessing a task in WorkBook</param>
        /// <returns>Update for export bookings</returns>
        private async Task<List<ExportUpdateData>> getUpdatedTasks(
            Dictionary<int, CalendarImport> imports,
            List<TaskExternalLink> links,
            List<TaskResRaw> taskResources,
            List<WorkBook.Shared.ServiceModel.DTO.Task.Task> tasks,
            List<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed> bookings,
            List<CalendarImportLabels> labels,
            string sys_taskPrefix, bool sys_taskBookingApprovalHide,
            List<long> toDelete, int userId, string sessionId, Uri basicLink, bool hideNotApproved)
        {
            // Holds one ExportUpdateData per link whose booking-derived appointment differs from
            // its import. Links without a CapacityUsedId or without an entry in imports are
            // skipped.
            List<ExportUpdateData> ret = new List<ExportUpdateData>();
            foreach (TaskExternalLink link in links)
            {
                if (link.CapacityUsedId is not null && imports.ContainsKey(link.Id))
                {
                    CalendarImport import = imports[link.Id];

                    // Imports already scheduled for deletion get no update. toDelete.Contains
                    // scans the list once per link.
                    if (toDelete.Contains(import.Id))
                    {
                        continue;
                    }

                    // Both lookups are binary searches: taskResources must be sorted by TaskId and
                    // tasks by Id. A miss in either skips the link.
                    TaskResRaw tasRaw = this.binarySearch(
                        new TaskResRaw()
                        {
                            TaskId = link.TaskId
                        },
                        taskResources,
                        (TaskResRaw x, TaskResRaw y) => x.TaskId.CompareTo(y.TaskId)
                        );
                    WorkBook.Shared.ServiceModel.DTO.Task.Task task = this.binarySearch(
                        new WorkBook.Shared.ServiceModel.DTO.Task.Task()
                        {
                            Id = link.TaskId
                        },
                        tasks,
                        (WorkBook.Shared.ServiceModel.DTO.Task.Task x, WorkBook.Shared.ServiceModel.DTO.Task.Task y) =>
                        {
                            return x.Id.CompareTo(y.Id);
                        });
                    if (tasRaw is null || task is null)
                    {
                        continue;
                    }
                    // Hides the task only when all three hold: the session user is not the task's
                    // responsible resource, the account type is null or numerically above
                    // Administrator, and the booking approval status is null or below 40.
                    if (sys_taskBookingApprovalHide)
                    {
                        if (task.TaskResponsibleResouceId != UserSession.UserId && (UserSession.UserAccountType is null || UserSession.UserAccountType > (int)UserAccountTypes.Administrator) && (tasRaw.BookingApprovalStatus is null || tasRaw.BookingApprovalStatus < 40))
                        {
                            continue;
                        }
                    }

                    // When hideNotApproved is true, no update is built for any link, so the method
                    // returns an empty list.
                    if (!hideNotApproved)
                    {
                        // Labels are looked up by the task resource Id, not the task Id, and must
                        // be sorted by Id.
                        CalendarImportLabels label = this.binarySearch(
                            new CalendarImportLabels()
                            {
                                Id = tasRaw.Id
                            },
                            labels,
                            (CalendarImportLabels x, CalendarImportLabels y) =>
                            {
                                return x.Id.CompareTo(y.Id);
                            });
                        if (label is not null)
                        {
                            List<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed> bs = this.binarySearchRange(
                                new WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed()
                                {
                                    ReferenceId = tasRaw.Id
                                },
                                bookings,
                                (WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed x, WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed y) =>
                                {
                                    return x.ReferenceId.CompareTo(y.ReferenceId);
                                }
                                );
                            // Uses the booking the link currently points to, chosen among bookings
                            // whose ReferenceId equals the task resource Id.
                            WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed booking = bs.FirstOrDefault(x => x.Id == link.CapacityUsedId);

                            if (booking is not null)
                            {
                                DateTime startTime = booking.DayDate;
                                // The end is DayDate plus HoursUsed converted to whole minutes
                                // with truncation. For example, 1.5 hours gives 90 minutes and
                                // 1.999 hours gives 119 minutes.
                                DateTime endTime = startTime.AddMinutes((int)(booking.HoursUsed * 60));

                                // Priority 3 adds "TENTATIVE - " ahead of sys_taskPrefix, a space
                                // and the label subject. limitString caps the result at 255.
                                string newSubject = limitString(((import.Priority == 3) ? "TENTATIVE - " : "") + sys_taskPrefix + " " + label.Subject, 255);

                                string postBodyText = "";
                                WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationLink apl = null;
                                // A deep link is only attempted when basicLink is given. It is
                                // POST_TASK_BODY_TEXT followed by the absolute URI, "#" and the
                                // application link GUID.
                                if (basicLink is not null)
                                {
                                    // Any exception from the database lookup is swallowed, which
                                    // leaves apl null and falls through to the warning below.
                                    try
                                    {
                                        if (link.ApplicationLinkId is not null)
                                        {
                                            apl = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationLink>(
                                                (int)link.ApplicationLinkId
                                                );
                                            if (apl is not null)
                                            {
                                                postBodyText = POST_TASK_BODY_TEXT + basicLink.AbsoluteUri + "#" + apl.GUID.ToString();
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // Logged whenever no deep link could be built, including when
                                    // the link has no ApplicationLinkId. The update still goes
                                    // ahead with the plain label body.
                                    if (apl is null)
                                    {
                                        await insertLog("Warning: Could not deep link booking for task " + import.TaskId.ToString() + " for resource " + userId.ToString(), userId, sessionId);
                                    }
                                }

                                string newBody = label.Body + postBodyText;

                                // Both ends allow less than one minute of difference. For example,
                                // an import ending at 10:00:30 against a booking end of 10:00
                                // counts as unchanged. textComparison decides whether subject and
                                // body are equal.
                                if (Math.Abs((import.StartDate.Value - booking.DayDate).TotalMinutes) < 1 && Math.Abs((import.EndDate.Value - endTime).TotalMinutes) < 1 && textComparison(import.Subject, newSubject) && textComparison(import.Body, newBody))
                                {
                                    continue;
                                }

                                // Start and end come from the booking, so the appointment is moved
                                // to the booking's times. ImportId ties the update back to the
                                // calendar entry.
                                ExportUpdateData eUp = new ExportUpdateData()
                                {
                                    StartDate = booking.DayDate,
                                    EndDate = endTime,
                                    Subject = newSubject,
                                    Body = newBody,
                                    ImportId = import.Id
                                };

                                ret.Add(eUp);

                                apl = null;
                            }
                        }
                    }
                }
            }
            return ret;
        }
    }
}
