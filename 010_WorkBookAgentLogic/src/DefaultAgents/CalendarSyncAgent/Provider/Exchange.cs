/*
 * Syncs one user's Exchange calendar and task folders with the shared calendar records through the
 * Independentsoft Exchange client. DoWork drives a pass: GetEvents pages through both folders and
 * keeps the items inside the StartDate–EndDate window. The CalendarWorkerEngine turns those into a
 * list of planned imports, and DoAction creates or deletes remote items and writes each outcome
 * back through the engine. A fetch failure sets hasError, which stops DoWork before any change is
 * made, and only the constructor clears that flag. If StartDate or EndDate is null, GetEvents
 * keeps nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Independentsoft.Exchange;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Base;
using Task = Independentsoft.Exchange.Task;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Provider
{
   public partial class Exchange : ProviderBase
   {
       public Ress User;
        CalendarDataClassesDataContext dataContext;
        public DateTime? StartDate = null;
        public DateTime? EndDate = null;
        public string SessionId;
        CalendarWorkerEngine calendarWorkerEngine;
        Service exchService;
        /// <summary>
        /// Set by GetEvents when either folder query throws, and read by DoWork to skip the engine
        /// and DoAction.
        /// </summary>
        bool hasError = false;

        public Exchange(Ress user, CalendarDataClassesDataContext dataContext)
        {
            hasError = false;
            User = user;
            this.dataContext = dataContext;
            exchService = new Service();
            exchService.Credentials = new NetworkCredential(user.CalendarImportUser, user.CalendarImportPassword);
            // The server URL and version come from the user when set, otherwise from system values
            // in the data context. int.Parse throws if the stored version isn't numeric.
            exchService.Url = user.CalenderSyncServerURL ?? dataContext.GetSysVal("571");
            exchService.RequestServerVersion = (RequestServerVersion)(user.CalendarSyncServerVersion ?? int.Parse(dataContext.GetSysVal("582")));
            calendarWorkerEngine = new CalendarWorkerEngine(dataContext);
        }

        /// <summary>
        /// Returns the Exchange id for the import. When EventId names an item the server can fetch,
        /// that item's id is returned and nothing is created. When the lookup throws and DoCreate
        /// is false, the result is null. Otherwise a new appointment or task is created.
        /// </summary>
        public override string AddEvent(CalendarImport calendarEvent)
        {
            Item item = null;

            if(!String.IsNullOrEmpty(calendarEvent.EventId))
            {
                try
                {
                    item = exchService.GetItem(calendarEvent.EventId);
                }
                catch
                {
                    if (!calendarEvent.DoCreate) return null;
                }
            }
            if(item == null)
            {
                if (calendarEvent.IsTask == false)
                {
                    StandardFolderId folderId = new StandardFolderId(StandardFolder.Calendar);
                    Appointment appointment = new Appointment();
                    appointment.Subject = calendarEvent.Subject;
                    appointment.Body = new Body(calendarEvent.Body);
                    appointment.StartTime = calendarEvent.StartDate.GetValueOrDefault();
                    appointment.EndTime = calendarEvent.EndDate.GetValueOrDefault();
                    appointment.Location = calendarEvent.Location;
                    appointment.IsPrivate = calendarEvent.IsPrivat;
                    // New appointments and tasks carry the single category WorkBook.
                    appointment.Categories = new string[] { "WorkBook" };
                    ItemId id = exchService.CreateItem(appointment, folderId);
                    // The created item is read back so that both branches leave item set, and the
                    // returned id is read from it.
                    item = exchService.GetItem(id);
                }
                else if (calendarEvent.IsTask == true)
                {
                    StandardFolderId folderId = new StandardFolderId(StandardFolder.Tasks);
                    Task task = new Task();
                    task.Subject = calendarEvent.Subject;
                    task.Body = new Body(calendarEvent.Body);
                    task.StartDate = calendarEvent.StartDate.GetValueOrDefault();
                    task.DueDate = calendarEvent.EndDate.GetValueOrDefault();
                    task.Categories = new string[] { "WorkBook" };
                    ItemId id = exchService.CreateItem(task, folderId);
                    item = exchService.GetItem(id);
                }
            }
            return item.ItemId.Id;
        }

        /// <summary>
        /// Fetches the item by id and deletes it, returning true only when the server reports
        /// Success. Any exception, including one for an unknown id, gives false.
        /// </summary>
        public override bool DeleteEvent(string eventId)
        {
            try
            {
                Item item = exchService.GetItem(eventId);
                Response removed = exchService.DeleteItem(item.ItemId);
                return removed.ResponseClass == ResponseClass.Success;
            }
            catch
            {
                return false;
            }
        }

        public override void DoWork()
        {
            // Once GetEvents sets hasError, this pass and every later pass on this instance stop
            // here.
            List<CalendarEvent> events = GetEvents(User);
            if (hasError) return;
            // The engine receives the fetched events and returns the imports to apply. The same
            // fetched list goes on to DoAction.
            var lstItems = calendarWorkerEngine.DoAction(User, events);
            DoAction(lstItems, events);
        }

        public override void DoAction(List<CalendarImport> calendarImportEvents, List<CalendarEvent> calendarEvents)
        {
            if (calendarImportEvents != null)
            {
                foreach (CalendarImport item in calendarImportEvents)
                {
                    // DoCreate takes precedence over DoDelete. A failed create is logged, and the
                    // loop moves on, so one bad import doesn't stop the pass.
                    if (item.DoCreate)
                        try
                        {
                            var eventId = AddEvent(item);
                            calendarWorkerEngine.UpdateItem(item.RecordId, eventId, item.TaskId, ActionHandler.Created);
                        }
                        catch (Exception ex)
                        {
                            calendarWorkerEngine.LogReporting("AddEvent", ex, User, SessionId);
                        }
                    else if (item.DoDelete)
                    {
                        // The record is marked Deleted whatever DeleteEvent returns. DeleteEvent
                        // catches its own exceptions.
                        DeleteEvent(item.EventId);
                        calendarWorkerEngine.UpdateItem(item.RecordId, item.EventId, item.TaskId, ActionHandler.Deleted);
                    }
                    else
                        if (!calendarEvents.Select(x=> x.EventId).Contains(item.EventId))
                        { continue; }
                }
            }
        }

        public List<CalendarEvent> GetEvents(Ress ress)
        {
            List<CalendarEvent> events = new List<CalendarEvent>();

            int offset = 0;
            FindItemResponse response = null;

            while (true)
            {
                try
                {
                    // Each request reads a page of up to 500 items, counted from the start of the
                    // calendar folder.
                    IndexedPageView view = new IndexedPageView(offset, IndexBasePoint.Beginning, 500);
                    StandardFolderId folderId = new StandardFolderId(StandardFolder.Calendar);
                    response = exchService.FindItem(folderId, AppointmentPropertyPath.AllPropertyPaths, view);
                    foreach (object obj in response.Items)
                    {
                        if (obj is Appointment)
                        {
                            Appointment appointment = obj as Appointment;
                            // Comparisons with the nullable window are lifted, so they are false
                            // when either bound is null. Both bounds are exclusive.
                            if (appointment.StartTime > StartDate && appointment.StartTime < EndDate)
                            {
                                var category = String.Empty;
                                // Categories are joined with semicolons and the trailing one is
                                // removed. Categories A and B become "A;B", and no categories give
                                // an empty string.
                                foreach (string item in appointment.Categories)
                                {
                                    category = category + item + ";";
                                }
                                category = (category.EndsWith(";")) ? category.Remove(category.Length - 1) : category;

                                CalendarEvent itm = new CalendarEvent();
                                itm.Body = appointment.BodyPlainText;
                                itm.Subject = appointment.Subject;
                                itm.EndDate = appointment.EndTime;
                                itm.StartDate = appointment.StartTime;
                                itm.IsPrivate = appointment.IsPrivate;
                                itm.EventId = appointment.ItemId.Id;
                                itm.Categori = category;
                                itm.ResourceId = User.RessID;
                                itm.AllDayEvent = appointment.IsAllDayEvent;
                                itm.IsTask = false;

                                events.Add(itm);
                            }
                        }
                    }

                    // IndexedPagingOffset is where the next page starts. With 1200 items, requests
                    // start at 0, 500 and 1000. After the third, the offset 1200 isn't below the
                    // total, and the loop ends.
                    if (response.IndexedPagingOffset < response.TotalItemsInView)
                        offset = response.IndexedPagingOffset;
                    else
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // A failed page is logged, hasError is set and paging stops. Appointments
                    // already read stay in the list, and the task folder is still read.
                    calendarWorkerEngine.LogReporting("Exchange.GetEvents.Apppointment", ex, User, SessionId);
                    hasError = true;
                    break;
                }
            }

            // Tasks are paged the same way, from the start of the task folder.
            offset = 0;

            while (true)
            {
                try
                {
                    IndexedPageView view = new IndexedPageView(offset, IndexBasePoint.Beginning, 500);
                    StandardFolderId folderId = new StandardFolderId(StandardFolder.Tasks);
                    response = exchService.FindItem(folderId, TaskPropertyPath.AllPropertyPaths, view);
                    foreach (object obj in response.Items)
                    {
                        if (obj is Task)
                        {
                            Task task = obj as Task;
                            // A task is kept only if its start is after StartDate and its end is
                            // before EndDate.
                            if (task.CommonStartDate > StartDate && task.CommonEndDate < EndDate)
                            {
                                var category = "";
                                foreach (string item in task.Categories)
                                {
                                    category = category + item + ";";
                                }

                                category = (category.EndsWith(";")) ? category.Remove(category.Length - 1) : category;

                                CalendarEvent itm = new CalendarEvent();
                                itm.Body = task.BodyPlainText;
                                itm.Subject = task.Subject;
                                itm.EndDate = task.CommonEndDate;
                                itm.StartDate = task.CommonStartDate;
                                itm.EventId = task.ItemId.Id;
                                itm.IsPrivate = task.IsPrivate;
                                itm.ResourceId = User.RessID;
                                // Task records don't set AllDayEvent.
                                itm.IsTask = true;
                                itm.Categori = category;
                                events.Add(itm);
                            }
                        }
                    }

                    if (response.IndexedPagingOffset < response.TotalItemsInView)
                        offset = response.IndexedPagingOffset;
                    else
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // The list returned can then be partial, but DoWork discards it because
                    // hasError is set.
                    calendarWorkerEngine.LogReporting("Exchange.GetEvents.Task", ex, User, SessionId);
                    hasError = true;
                    break;
                }
            }
            return events;
        }
    }
}
