/*
 * Syncs one user's Google calendars with the shared calendar records through the GData client.
 * DoWork loads events from every calendar in the account within the optional StartDate–EndDate
 * range and keeps the raw entries in gmailEvents. It converts them with ConvertToCalendarEvents
 * and, unless the load failed, passes them to the CalendarWorkerEngine and then to DoAction. New
 * events go into the calendar named by the user's import setting, which is created when absent.
 * Deletes look the event up among the entries cached by the last DoWork.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.GData.Calendar;
using Google.GData.Client;
using Google.GData.Extensions;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Base;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Provider
{
    public partial class Gmail : ProviderBase
    {
        public DateTime? StartDate = null;
        public DateTime? EndDate = null;
        CalendarService service = null;
        public Ress User;
        public CalendarDataClassesDataContext dataContext;
        CalendarWorkerEngine calendarWorkerEngine;
        /// <summary>
        /// Raw entries from the last GetEvents call. DeleteEvent searches only these, so it depends
        /// on DoWork having run first.
        /// </summary>
        IEnumerable<EventEntry> gmailEvents = null;
        public string SessionId;
        /// <summary>
        /// Set by GetEvents on any failure and cleared only at construction. DoWork checks it
        /// before changing anything.
        /// </summary>
        bool Error = false;
        /// <summary>
        /// Written by GetCalenderURI, including by its recursive call, and returned from there.
        /// </summary>
        string postUristring = String.Empty;

        public Gmail(Ress user, CalendarDataClassesDataContext dataContext)
        {
            Error = false;
            User = user;
            this.dataContext = dataContext;
            service = GetService("", User.CalendarImportUser, User.CalendarImportPassword);
            calendarWorkerEngine = new CalendarWorkerEngine(dataContext);
        }

        public override string AddEvent(CalendarImport item)
        {
            var entry = new EventEntry();

            // Set the title and content of the entry.
            entry.Title.Text = item.Subject;
            entry.Content.Content = item.Body;

            // Set a location for the event.
            var where = new Where();
            where.ValueString = item.Location;
            entry.Locations.Add(where);

            // Set a time for the event.
            var when = new When(item.StartDate.Value, item.EndDate.Value);
            // Tasks are always posted as all-day events. StartDate and EndDate must have values,
            // or Value throws InvalidOperationException.
            when.AllDay = (item.IsTask || item.AllDay);
            entry.Times.Add(when);

            var postUri = new Uri(GetCalenderURI(service, User.CalendarImportCalendar));

            AtomEntry insertedEntry = service.Insert(postUri, entry);
            // The event id is the last path segment of the inserted entry's Id URI, so an Id
            // ending in "/x/abc" gives "abc".
            var eventId = insertedEntry.Id.AbsoluteUri.Substring(insertedEntry.Id.AbsoluteUri.LastIndexOf("/")+1);
            return eventId;
        }

        public override bool DeleteEvent(string eventId)
        {
            // Before DoWork has loaded anything, gmailEvents is null and FirstOrDefault throws
            // ArgumentNullException. An id not among the cached entries, or a Delete that throws,
            // gives false.
            var something = gmailEvents.FirstOrDefault(x => (x).EventId == eventId);
            if (something != null)
            {
                try
                {
                    something.Delete();

                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else return false;
        }
        public override void DoAction(List<CalendarImport> calendarImportEvents,List<CalendarEvent> calendarEvents)
        {
            if (calendarImportEvents != null)
            {
                foreach (CalendarImport item in calendarImportEvents)
                {
                    // DoCreate comes first, and create failures are logged per import. Deletes are
                    // marked Deleted whatever DeleteEvent returns.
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
                        DeleteEvent(item.EventId);
                        calendarWorkerEngine.UpdateItem(item.RecordId, item.EventId, item.TaskId, ActionHandler.Deleted);
                    }
                    else
                      if  (!calendarEvents.Select(x => x.EventId).Contains(item.EventId))
                      { continue; }
                }
            }
        }

        IEnumerable<EventEntry> GetEvents(CalendarService service, string calendar)
        {
            List<EventEntry> events = new List<EventEntry>();

            try
            {
                CalendarQuery getquery = new CalendarQuery();
                // Lists every calendar of the account, then queries each one's private full feed,
                // so events from all calendars are merged.
                getquery.Uri = new Uri("https://www.google.com/calendar/feeds/default/allcalendars/full");
                CalendarFeed calendarFeed = service.Query(getquery);

                foreach (var item in calendarFeed.Entries)
                {
                    // The calendar id is taken as everything from offset 63 of the entry's Id URI.
                    string id = item.Id.AbsoluteUri.Substring(63);
                    string calendaruri = @"https://www.google.com/calendar/feeds/" + id + @"/private/full";
                    EventQuery query = new EventQuery();
                    query.Uri = new Uri(calendaruri);

                    // A bound is applied only when it is set, and a null bound leaves that side of
                    // the query open.
                    if (StartDate != null) query.StartTime = StartDate.Value;
                    if (EndDate != null) query.EndTime = EndDate.Value;

                    EventFeed calFeed = service.Query(query);
                    events.AddRange(calFeed.Entries.Cast<EventEntry>().ToList());
                }
                return events.AsQueryable();
            }
            catch(InvalidCredentialsException ex)
            {
                calendarWorkerEngine.LogReporting("GetEvents: Wrong username or password", ex, User, SessionId);
                Error = true;
                return null;
            }
            catch (Exception ex)
            {
                calendarWorkerEngine.LogReporting("GetEvents", ex, User, SessionId);
                Error = true;
                return null;
            }
        }

        /// <summary>
        /// With no calendar name, posts go to the signed-in user's default private feed. Otherwise
        /// the calendar is matched by exact title. When it is missing, it is created and the method
        /// calls itself, and this call returns the URI that the inner call stored in postUristring.
        /// If the new calendar never shows up in the list, the recursion repeats.
        /// </summary>
        string GetCalenderURI(CalendarService service, string calendar)
        {
            if (String.IsNullOrEmpty(calendar)) postUristring = "https://www.google.com/calendar/feeds/" + service.Credentials.Username + "/private/full";
            else
            {
                CalendarQuery getquery = new CalendarQuery();
                getquery.Uri = new Uri("https://www.google.com/calendar/feeds/default/allcalendars/full");
                CalendarFeed calendarFeed = service.Query(getquery);
                var posturi = calendarFeed.Entries.FirstOrDefault(x => x.Title.Text == calendar);
                if (posturi != null)
                {
                    var id = posturi.Id.AbsoluteUri.Substring(63);
                    postUristring = @"https://www.google.com/calendar/feeds/" + id + "/private/full";
                }
                else
                {
                    CreateCalendar(service, calendar);
                    GetCalenderURI(service, calendar);
                }
            }
            return postUristring;
        }

        void CreateCalendar(CalendarService service, string cal)
        {
            // Creates a visible calendar among the user's own calendars, with a fixed summary,
            // colour and location. The inserted entry isn't used further.
            CalendarEntry calendar = new CalendarEntry();
            calendar.Title.Text = cal;
            calendar.Summary.Text = "This calendar contains the tasks created through WorkBook";
            calendar.Hidden = false;
            calendar.Color = "#2952A3";
            calendar.Location = new Where("", "", "Denmark");
            Uri postUri = new Uri("https://www.google.com/calendar/feeds/default/owncalendars/full");
            CalendarEntry insertedEntry = service.Insert(postUri, calendar);
        }

        CalendarService GetService(string applicationName, string username, string password)
        {
            var service = new CalendarService(applicationName);
            service.setUserCredentials(username, password);
            return service;
        }

        public override void DoWork()
        {
            Console.Write("External calendar events: ");
            gmailEvents = GetEvents(service, User.CalendarImportCalendar);
            if(gmailEvents != null) Console.WriteLine(gmailEvents.Count().ToString());
            List<CalendarEvent> gEvents = null;
            if(gmailEvents != null) gEvents = gmailEvents.ConvertToCalendarEvents(User.RessID);
            // After a load error, gEvents stays null and nothing reaches the engine or DoAction.
            if (Error)
            {
                Console.WriteLine();
                Console.WriteLine("There is a error, check the log");
            }
            else
            {
                var lstItems = calendarWorkerEngine.DoAction(User, gEvents);
                DoAction(lstItems,gEvents);
            }
        }
    }
}
