/*
 * Syncs WorkBook calendar events with a Google Calendar account through the Google Calendar API,
 * as a ProviderBase implementation. Setup must run first: it exchanges the stored refresh token
 * for an access token and builds the CalendarService that every other method uses.
 * GetExternalEvents walks the account's calendars, records the ids of the "WorkBook", "WorkBook
 * Absence", "WorkBook Pipeline" and primary calendars in calendarLookup, and collects the events
 * in the sync window, expanding recurring ones. AddEvent, UpdateEvent and DeleteEvent pick their
 * target calendar from that shared lookup, so UpdateEvent and DeleteEvent need it filled first or
 * the dictionary indexer throws KeyNotFoundException.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Http;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider
{
    class Gmail : ProviderBase
    {
        /// <summary>
        /// Null until Setup assigns it.
        /// </summary>
        CalendarService service;
        private readonly Oauth2UserSetting _oauth2UserSetting;

        /// <summary>
        /// When true, events go to the account's own primary calendar instead of the WorkBook
        /// calendars.
        /// </summary>
        public bool UseOwnCalendar { get; set; }

        /// <summary>
        /// Maps a calendar's summary (display name) to its id; GetExternalEvents and CreateCalendar
        /// fill it, and the add, update and delete paths read it.
        /// </summary>
        Dictionary<string, string> calendarLookup = new Dictionary<string, string>();

        public Gmail(
            Oauth2UserSetting oauth2UserSetting, 
            CalendarLogger calendarLogger)
            : base(calendarLogger)
        {

            _oauth2UserSetting = oauth2UserSetting;

        }

        protected override string AddEvent(CalendarEvent calendarEvent, int notificationMinutes)
        {
            Event ev = new Event();
            ev.Summary = calendarEvent.Subject;
            ev.Description = calendarEvent.Body;
            ev.Location = calendarEvent.Location;
            // StartDate and EndDate must be set; .Value throws InvalidOperationException on a null
            // date.
            ev.Start = new EventDateTime() { DateTime = calendarEvent.StartDate.Value };
            ev.End = new EventDateTime() { DateTime = calendarEvent.EndDate.Value };
            ev.Visibility = calendarEvent.IsPrivate ? "private" : "default";

            // Free marks the event transparent so it does not block time; Busy leaves transparency
            // unset so the server default applies, and any other status also leaves it unset.
            switch (calendarEvent.BusyStatus)
            {
                case CalendarEvent.BusyStatusEnum.Free:
                    ev.Transparency = "transparent";
                    break;
                case CalendarEvent.BusyStatusEnum.Busy:
                    ev.Transparency = null;
                    break;
                default:
                    break;
            }


            // Stores the task id and both flags as private extended properties, the flags as bool
            // text such as "True" or "False", so the event carries its WorkBook link on the
            // server.
            ev.ExtendedProperties = new Event.ExtendedPropertiesData();
            ev.ExtendedProperties.Private__ = new Dictionary<string, string>();
            ev.ExtendedProperties.Private__.Add(new KeyValuePair<string, string>("TaskId", calendarEvent.TaskId.ToString()));
            ev.ExtendedProperties.Private__.Add(new KeyValuePair<string, string>("IsAbsence", calendarEvent.IsAbsence.ToString()));
            ev.ExtendedProperties.Private__.Add(new KeyValuePair<string, string>("IsPipeline", calendarEvent.IsPipeline.ToString()));

            string cal = string.Empty;

            // Picks the target calendar: "WorkBook" by default, "WorkBook Absence" for absences
            // and "WorkBook Pipeline" for pipeline items, creating any missing one on first use;
            // absence wins when both flags are set.
            if (!UseOwnCalendar)
            {

                if (!calendarLookup.ContainsKey("WorkBook"))
                {
                    // CreateCalendar adds the new id to calendarLookup, so the indexer on the
                    // following line finds it.
                    CreateCalendar(service, "WorkBook");
                }


                cal = calendarLookup["WorkBook"];

                if (calendarEvent.IsAbsence)
                {
                    if (!calendarLookup.ContainsKey("WorkBook Absence"))
                    {
                        CreateCalendar(service, "WorkBook Absence");
                    }
                    cal = calendarLookup["WorkBook Absence"];
                }
                else if (calendarEvent.IsPipeline)
                {

                    if (!calendarLookup.ContainsKey("WorkBook Pipeline"))
                    {
                        CreateCalendar(service, "WorkBook Pipeline");
                    }

                    cal = calendarLookup["WorkBook Pipeline"];
                }
            }
            else
            {

                // In own-calendar mode, only keys other than the three WorkBook names qualify,
                // which after GetExternalEvents leaves the primary calendar; with zero or several
                // matches cal stays empty.
                var calItems = calendarLookup.Where(x => x.Key != "WorkBook" && x.Key != "WorkBook Pipeline" && x.Key != "WorkBook Absence").ToList();
                if (calItems.Count() == 1)
                {
                    cal = calItems.First().Value;
                }
            }


            if (String.IsNullOrEmpty(cal))
            {
                // Resets the resource's CalendarImportSyncAction to 0 before failing when no
                // target calendar was found.
                Ress.CalendarImportSyncAction = 0;
                throw new Exception("Cound not find any calendar this " + Ress.RessNavn);
            }


            //for pipeline always create a notification
            if (calendarEvent.IsPipeline)
            {
                if (ev.Reminders == null)
                {
                    ev.Reminders = new Event.RemindersData();
                }
                ev.Reminders.UseDefault = false;
                ev.Reminders.Overrides = new List<EventReminder>();
                ev.Reminders.Overrides.Add(new EventReminder() { Method = "popup", Minutes = 15 });

            }

            // Other non-absence events get a popup only for a positive notificationMinutes, e.g.
            // 30 gives one popup 30 minutes before and 0 gives none; absences never get an
            // override here.
            if (!calendarEvent.IsPipeline && !calendarEvent.IsAbsence && notificationMinutes > 0)
            {
                if (ev.Reminders == null)
                {
                    ev.Reminders = new Event.RemindersData();
                }
                ev.Reminders.UseDefault = false;
                ev.Reminders.Overrides = new List<EventReminder>();
                ev.Reminders.Overrides.Add(new EventReminder() { Method = "popup", Minutes = notificationMinutes });
            }


            // Returns the id Google assigns to the inserted event.
            EventsResource.InsertRequest request = service.Events.Insert(ev, cal);

            Event newEvent = request.Execute();
            return newEvent.Id;

        }

        protected override bool DeleteEvent(CalendarEvent calendarEvent)
        {
            // Chooses the calendar the same way as AddEvent but never creates one: a missing
            // WorkBook name throws KeyNotFoundException, and in own-calendar mode without exactly
            // one match the empty id goes to the API.
            string cal = string.Empty;
            if (!UseOwnCalendar)
            {
                cal = calendarLookup["WorkBook"];

                if (calendarEvent.IsAbsence)
                {
                    cal = calendarLookup["WorkBook Absence"];
                }
                else if (calendarEvent.IsPipeline)
                {
                    cal = calendarLookup["WorkBook Pipeline"];
                }
            }
            else
            {

                var calItems = calendarLookup.Where(x => x.Key != "WorkBook" && x.Key != "WorkBook Pipeline" && x.Key != "WorkBook Absence").ToList();
                if (calItems.Count() == 1)
                {
                    cal = calItems.First().Value;
                }
            }



            service.Events.Delete(cal, calendarEvent.EventId).Execute();
            // Returns true once Execute completes; API failures surface as exceptions rather than
            // as false.
            return true;
        }


        protected override bool UpdateEvent(CalendarEvent calendarEvent)
        {

            // Same calendar choice as DeleteEvent.
            string cal = string.Empty;
            if (!UseOwnCalendar)
            {
                cal = calendarLookup["WorkBook"];

                if (calendarEvent.IsAbsence)
                {
                    cal = calendarLookup["WorkBook Absence"];
                }
                else if (calendarEvent.IsPipeline)
                {
                    cal = calendarLookup["WorkBook Pipeline"];
                }
            }
            else
            {

                var calItems = calendarLookup.Where(x => x.Key != "WorkBook" && x.Key != "WorkBook Pipeline" && x.Key != "WorkBook Absence").ToList();
                if (calItems.Count() == 1)
                {
                    cal = calItems.First().Value;
                }
            }


            // Fetches the stored event and changes only subject, body, start and end, so location,
            // visibility, transparency, reminders and extended properties keep their server
            // values.
            var ev = service.Events.Get(cal, calendarEvent.EventId).Execute();
            ev.Summary = calendarEvent.Subject;
            ev.Description = calendarEvent.Body;
            ev.Start.DateTime = calendarEvent.StartDate;
            ev.End.DateTime = calendarEvent.EndDate;

            service.Events.Update(ev, cal, ev.Id).Execute();
            return true;

        }

        protected override List<CalendarEvent> GetExternalEvents()
        {
            // Set when the primary calendar is seen in own-calendar mode while
            // CalendarImportSyncAction is 4; after all calendars are read it triggers removal of
            // the WorkBook items.
            bool deleteDefaultCalendar = false;
            var request = service.CalendarList.List();
            // Lists only calendars the user can at least read.
            request.MinAccessRole = CalendarListResource.ListRequest.MinAccessRoleEnum.Reader;

            List<CalendarEvent> cEventItems = new List<CalendarEvent>();

            do
            {

                CalendarList reponse = request.Execute();


                foreach (CalendarListEntry loopCalendarListEntry in reponse.Items)
                {
                    // Skips every calendar except the three WorkBook ones and the primary one.
                    if (loopCalendarListEntry.Summary != "WorkBook"
                        && loopCalendarListEntry.Summary != "WorkBook Absence"
                        && loopCalendarListEntry.Summary != "WorkBook Pipeline"
                        && !loopCalendarListEntry.Primary.GetValueOrDefault(false))
                    {
                        continue;
                    }

                    // The first calendar seen with a given summary keeps its slot; later ones with
                    // the same name are not recorded.
                    if (!calendarLookup.ContainsKey(loopCalendarListEntry.Summary))
                    {
                        calendarLookup.Add(loopCalendarListEntry.Summary, loopCalendarListEntry.Id);
                    }


                    // With CalendarImportSyncAction 4, the WorkBook calendars are deleted on the
                    // server and their events are not read.
                    if (Ress.CalendarImportSyncAction == 4)
                    {
                        if (loopCalendarListEntry.Summary == "WorkBook"
                            || loopCalendarListEntry.Summary == "WorkBook Absence"
                            || loopCalendarListEntry.Summary == "WorkBook Pipeline")
                        {
                            service.Calendars.Delete(loopCalendarListEntry.Id).Execute();
                            continue;
                        }
                    }


                    if (Ress.CalendarImportSyncAction == 4 && UseOwnCalendar && loopCalendarListEntry.Primary.GetValueOrDefault(false))
                    {
                        deleteDefaultCalendar = true;
                    }



                    // The window runs from StartDate to one day past EndDate, so an EndDate of
                    // midnight on the 10th reads up to midnight on the 11th and the whole end day
                    // is included; EndDate must have a value.
                    EventsResource.ListRequest req = service.Events.List(loopCalendarListEntry.Id);
                    req.TimeMin = StartDate;

                    req.TimeMax = EndDate.Value.AddDays(1);
                    Events eventsResult = req.Execute();
                    // Pages through events: each pass handles the current page, then requests the
                    // next one with its token, until the token comes back empty.
                    do
                    {
                        // OrderBy on a bool puts false first, so single events are handled before
                        // recurring masters.
                        foreach (Event item in eventsResult.Items.OrderBy(x => x.Recurrence != null))
                        {
                            if (item.Status == "cancelled")
                            {
                                continue;
                            }

                            // A recurring master is replaced by its instances inside the same
                            // window, paged like the outer list; the master itself is not added.
                            if (item.Recurrence != null)
                            {
                                EventsResource.InstancesRequest instReq = service.Events.Instances(loopCalendarListEntry.Id, item.Id);
                                instReq.TimeMin = StartDate;
                                instReq.TimeMax = EndDate.Value.AddDays(1);
                                do
                                {
                                    Events eventsResults = instReq.Execute();

                                    foreach (Event rItem in eventsResults.Items)
                                    {
                                        // Skips ids already collected, since the same event can
                                        // appear from more than one listing.
                                        if (!cEventItems.Any(x => x.EventId == rItem.Id))
                                        {
                                            cEventItems.Add(CalendarExtension.Convert(rItem, Ress.RessID));
                                        }
                                    }

                                    instReq.PageToken = eventsResults.NextPageToken;
                                } while (!string.IsNullOrEmpty(instReq.PageToken));

                            }
                            else
                            {
                                if (!cEventItems.Any(x => x.EventId == item.Id))
                                {
                                    cEventItems.Add(CalendarExtension.Convert(item, Ress.RessID));
                                }
                            }

                        }

                        req.PageToken = eventsResult.NextPageToken;
                        eventsResult = req.Execute();
                    } while (!string.IsNullOrEmpty(req.PageToken));
                }

                request.PageToken = reponse.NextPageToken;
            } while (!string.IsNullOrEmpty(request.PageToken));


            // Deletes each WorkBook item found on the server, logs its subject and drops it from
            // the result; iterating a ToList copy keeps the removal from cEventItems from
            // disturbing the loop.
            if (deleteDefaultCalendar)
            {
                cEventItems.Where(x => x.IsWorkBook).ToList().ForEach(x =>
                {
                    DeleteEvent(x);
                    CalendarLogger.Log("Item deleted: " + x.Subject);
                    cEventItems.Remove(x);
                });
            }

            return cEventItems;

        }

        protected override bool DeleteWorkBookItems()
        {
            // The deletion work is done by GetExternalEvents' side effects (calendar removal and
            // WorkBook item cleanup when CalendarImportSyncAction is 4); the method then reports
            // true.
            var events = GetExternalEvents();

            return true;
        }

        protected override void Setup()
        {
            // Builds the service with an empty application name.
            service = GetService("");
        }


        private CalendarService GetService(string applicationName)
        {
            UserCredential credential = null;


            Utility.Oauth2Connection.Impl.OAuth2ClientAdapterBuilder oauth2ClientAdapterBuilder =
                new Utility.Oauth2Connection.Impl.OAuth2ClientAdapterBuilder();

            DTO.ConnectionSettings connectionSettingsDto = new DTO.ConnectionSettings(_oauth2UserSetting);
            // Blocks on the async token request through GetAwaiter().GetResult(), which rethrows
            // the original exception without an AggregateException wrapper.
            var task1 = oauth2ClientAdapterBuilder.Build(connectionSettingsDto.Provider).GetNewToken(connectionSettingsDto);
            var a1 = task1.GetAwaiter().GetResult();
            var accessToken = a1.Value.AccessToken;

            // Seeds a token store with the fresh access token and the stored refresh token, issued
            // at the setting's LastUpdatedDate, for the broker below.
            IDataStore store = new SavedDataStore(
                new StoredResponse()
                {
                    access_token = accessToken.Value,

                    refresh_token = _oauth2UserSetting.Oauth2User.RefreshToken,
                    expires_in = 32767,
                    Issued = _oauth2UserSetting.LastUpdatedDate,
                    token_type = "bearer"
                });


            var secrets = new ClientSecrets()
            {
                ClientId = _oauth2UserSetting.Oauth2Setting.ClientId,
                ClientSecret = _oauth2UserSetting.Oauth2Setting.ClientSecret,
            };

            string[] scopes = new string[] { CalendarService.Scope.Calendar };


            // The broker is keyed by the resource id as a string and reads its token from the
            // seeded store; .Result blocks and wraps failures in AggregateException.
            credential = GoogleWebAuthorizationBroker.AuthorizeAsync(secrets, scopes, this.Ress.RessID.ToString(), CancellationToken.None, store).Result;




            var service = new CalendarService(
              new BaseClientService.Initializer()
              {
                  HttpClientInitializer = credential
              });




            // Performs one list call before returning, so a credential problem surfaces as an
            // exception from Setup.
            var res = service.CalendarList.List().Execute();


            return service;
        }


        /// <summary>
        /// Creates a calendar with the given name, sets the color on its list entry, and records
        /// its id in calendarLookup.
        /// </summary>
        private void CreateCalendar(CalendarService service, string cal)
        {
            Calendar calendar = new Calendar();
            calendar.Summary = cal;
            calendar.Description = "This calendar contains the tasks created through WorkBook";

            Calendar newCalendar = service.Calendars.Insert(calendar).Execute();




            Colors colors = service.Colors.Get().Execute();




            // Color is a per-user calendar list setting, so the list entry is fetched and updated
            // once the calendar exists.
            var calendarListEntry = service.CalendarList.Get(newCalendar.Id).Execute();



            calendarListEntry.ColorId = "2";
            var res = service.CalendarList.Update(calendarListEntry, calendarListEntry.Id).Execute();

            // Dictionary.Add throws on an existing key; AddEvent calls this only when the name is
            // missing.
            calendarLookup.Add(cal, newCalendar.Id);
        }
    }

    /// <summary>
    /// Token record handed to SavedDataStore; both constructors start Issued at DateTime.MinValue.
    /// </summary>
    public class StoredResponse
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public long? expires_in { get; set; }
        public string refresh_token { get; set; }
        public DateTime Issued { get; set; }
        public StoredResponse(string pRefreshToken)
        {
            refresh_token = pRefreshToken;
            Issued = DateTime.MinValue;
        }

        public StoredResponse()
        {
            Issued = DateTime.MinValue;
        }
    }
}
