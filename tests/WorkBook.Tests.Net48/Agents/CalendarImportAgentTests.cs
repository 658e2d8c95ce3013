// Project references: 010_WorkBookAgentLogic/WorkBook.Agent.Logic.csproj (net48), with Aliases="agents" as in
// tests/WorkBook.Tests.Net48 (folder Agents/). No SQL Server: the Exchange server is a local HTTP listener that answers
// the EWS requests of the stand-in client (stubs/ExchangeWebServices).
// Guards the calendar import agent as the agent manager finds it (its UniqueId, its two week parameters), and the
// Exchange provider's sync steps: the calendar read turns this system's items (category "WorkBook") and tentative
// items into sync events, and an event to create goes to the calendar with the category, the reminder and the
// free/busy status, the server's id coming back. And the Gmail provider's calendar read (Google Calendar v3 stand-in,
// stubs/GoogleCalendar, against a local listener): only this system's calendars and the primary one are read,
// cancelled events are skipped, a recurring event is read as its occurrences (every page of them, within the sync's
// dates), and an event carrying a task id in its private properties counts as this system's.
extern alias agents;

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using agents::WorkBook.Agent.Interface;
using agents::WorkBook.Agent.Logic.DefaultAgents.CalendarSync;
using agents::WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base;
using agents::WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help;
using Google.Apis.Calendar.v3;
using Google.Apis.Services;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace WorkBook.Tests.Net48.Agents
{
    /// <summary>
    /// Joins the xunit collection named by AgentRegistrationTests.Composition, so xunit runs this
    /// class's tests one after another with the other tests that compose the agents' assembly, not
    /// in parallel with them.
    /// </summary>
    [Collection(AgentRegistrationTests.Composition)]
    public class CalendarImportAgentTests
    {
        /// <summary>
        /// The EWS types namespace, used after the run to pick the CalendarItem and its fields out
        /// of the CreateItem request the client sent.
        /// </summary>
        private static readonly XNamespace T = "http://schemas.microsoft.com/exchange/services/2006/types";

        /// <summary>
        /// A SOAP answer template: {0} is the operation's local name, so FindItem gives
        /// FindItemResponse and FindItemResponseMessage, and {1} is the operation's payload; every
        /// answer reports Success with NoError.
        /// </summary>
        private const string Answer = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><m:{0}Response xmlns:m=\"http://schemas.microsoft.com/exchange/services/2006/messages\" xmlns:t=\"http://schemas.microsoft.com/exchange/services/2006/types\"><m:ResponseMessages><m:{0}ResponseMessage ResponseClass=\"Success\"><m:ResponseCode>NoError</m:ResponseCode>{1}</m:{0}ResponseMessage></m:ResponseMessages></m:{0}Response></s:Body></s:Envelope>";

        [Fact]
        public void The_calendar_import_agent_is_composed_with_its_week_parameters()
        {
            // Composes the agents' assembly in a thread-safe container (the second argument),
            // which is disposed with its exports when the block ends.
            using (var container = new CompositionContainer(new AggregateCatalog(new AssemblyCatalog(typeof(Facade).Assembly)), true))
            {
                // Single fails the test if no export, or more than one export, carries this
                // UniqueId, so a missing or duplicated id is caught here too.
                var agent = container.GetExports<IAgent, IAgentDescription>().Single(x => x.Metadata.UniqueId == "48CC6C5D-4111-45D2-8C53-310DC0725058").Value;
                // Parameters are ordered by ParameterNo, so the default values compare in number
                // order: the first must default to "-1" and the second to "13".
                Assert.Equal(new[] { "-1", "13" }, agent.GetParameters().OrderBy(p => p.ParameterNo).Select(p => p.DefaultParameterValue));
            }
        }

        [Fact]
        public void The_exchange_provider_reads_the_calendar_and_creates_an_event_with_the_category_and_reminder()
        {
            // Every SOAP request body the listener parses, checked after the listener stops for
            // the CreateItem that AddEvent sent.
            var requests = new List<XDocument>();
            var port = FreePort();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add($"http://localhost:{port}/");
                listener.Start();
                // Serve runs on a pool thread and blocks on GetContext until the listener stops.
                var serving = Task.Run(() => Serve(listener, requests));

                // The resource's sync server URL points at the local listener, so the provider's
                // EWS client sends its requests to Serve.
                var ress = new Ress { RessID = 7, RessNavn = "Anna", CalendarImportUser = "anna@example.test", CalendarImportPassword = "secret", CalenderSyncServerURL = $"http://localhost:{port}/" };
                var logger = new CalendarLogger(NullLogger.Instance) { Ress = ress, SessionId = "s1" };
                // The provider type is looked up by its full name in the agents' assembly and
                // built with its one-argument constructor taking the logger.
                var providerType = typeof(Facade).Assembly.GetType("WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider.Exchange");
                var exchange = Activator.CreateInstance(providerType, logger);
                providerType.GetProperty("Ress").SetValue(exchange, ress);
                // The sync window is set, but Serve answers FindItem with the same item whatever
                // window the request names.
                providerType.GetProperty("StartDate").SetValue(exchange, (DateTime?)new DateTime(2026, 12, 14));
                providerType.GetProperty("EndDate").SetValue(exchange, (DateTime?)new DateTime(2026, 12, 20));
                providerType.GetProperty("AdminUser").SetValue(exchange, new agents::WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider.AdminUser());
                providerType.GetProperty("Username").SetValue(exchange, ress.CalendarImportUser);
                providerType.GetProperty("Password").SetValue(exchange, ress.CalendarImportPassword);
                // GetService builds the EWS service, and the test stores it in the private field
                // exchService before the calendar read and the create run.
                Invoke(providerType, exchange, "GetService", out var service);
                providerType.GetField("exchService", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(exchange, service);

                // Serve's FindItem answer holds exactly one item, so Single also fails if the read
                // drops it or adds another.
                Invoke(providerType, exchange, "GetExternalEvents", out var read);
                var calendarEvent = Assert.Single((List<CalendarEvent>)read);
                Assert.Equal("AAA1", calendarEvent.EventId);
                // The item carries the category "WorkBook" and the status Tentative, which the
                // read turns into IsWorkBook, priority 3 and a subject with the "TENTATIVE - "
                // prefix.
                Assert.True(calendarEvent.IsWorkBook);
                Assert.Equal(3, calendarEvent.Priority);
                Assert.Equal("TENTATIVE - Board meeting", calendarEvent.Subject);

                var toCreate = new CalendarEvent { Subject = "WB: Design review", Body = "Job 1042", StartDate = new DateTime(2026, 12, 16, 10, 0, 0), EndDate = new DateTime(2026, 12, 16, 11, 0, 0), TaskId = 55, BusyStatus = CalendarEvent.BusyStatusEnum.Busy, IsWorkBook = true };
                // The extra argument 30 is passed as the reminder minutes; the id returned must be
                // NEW1, the id in Serve's default answer to CreateItem.
                Invoke(providerType, exchange, "AddEvent", out var createdId, toCreate, 30);
                Assert.Equal("NEW1", createdId);

                // Stopping the listener makes GetContext throw, which ends Serve; the wait is
                // capped at five seconds so a stuck server cannot hang the test.
                listener.Stop();
                serving.Wait(5000);
            }

            // Read without a lock because the server thread has finished adding by now; exactly
            // one request may contain CreateItem, and it must carry exactly one CalendarItem.
            var created = requests.Single(r => r.Descendants().Any(x => x.Name.LocalName == "CreateItem")).Descendants(T + "CalendarItem").Single();
            Assert.Equal("WB: Design review", (string)created.Element(T + "Subject"));
            // The created item must carry the single category "WorkBook", the 30 reminder minutes
            // and the busy status as Busy.
            Assert.Equal(new[] { "WorkBook" }, created.Element(T + "Categories").Elements(T + "String").Select(x => x.Value));
            Assert.Equal("30", (string)created.Element(T + "ReminderMinutesBeforeStart"));
            Assert.Equal("Busy", (string)created.Element(T + "LegacyFreeBusyStatus"));
        }

        [Fact]
        public void The_gmail_provider_reads_the_primary_and_this_systems_calendars_with_recurring_events_as_occurrences()
        {
            // Every path the fake Calendar server is asked for, so the test can prove the third
            // calendar's events were never requested.
            var paths = new List<string>();
            // Answers by path: a calendar list with one calendar named WorkBook, the primary one
            // and a holidays one; the WorkBook calendar holds e1, with TaskId 55 in its private
            // properties, and the cancelled e2; the primary holds the daily recurring r1, whose
            // instances endpoint returns r1_1 and r1_2.
            var answers = new Dictionary<string, string>
            {
                ["/calendar/v3/users/me/calendarList"] = "{\"items\":[{\"id\":\"wb1\",\"summary\":\"WorkBook\"},{\"id\":\"prim\",\"summary\":\"anna\",\"primary\":true},{\"id\":\"hol\",\"summary\":\"Holidays\"}]}",
                ["/calendar/v3/calendars/wb1/events"] = "{\"items\":[{\"id\":\"e1\",\"summary\":\"Design review\",\"start\":{\"dateTime\":\"2026-12-16T10:00:00Z\"},\"end\":{\"dateTime\":\"2026-12-16T11:00:00Z\"},\"extendedProperties\":{\"private\":{\"TaskId\":\"55\"}}},{\"id\":\"e2\",\"status\":\"cancelled\",\"start\":{\"date\":\"2026-12-17\"},\"end\":{\"date\":\"2026-12-18\"}}]}",
                ["/calendar/v3/calendars/prim/events"] = "{\"items\":[{\"id\":\"r1\",\"summary\":\"Standup\",\"recurrence\":[\"RRULE:FREQ=DAILY\"],\"start\":{\"dateTime\":\"2026-12-15T08:00:00Z\"},\"end\":{\"dateTime\":\"2026-12-15T08:15:00Z\"}}]}",
                ["/calendar/v3/calendars/prim/events/r1/instances"] = "{\"items\":[{\"id\":\"r1_1\",\"summary\":\"Standup\",\"start\":{\"dateTime\":\"2026-12-15T08:00:00Z\"},\"end\":{\"dateTime\":\"2026-12-15T08:15:00Z\"}},{\"id\":\"r1_2\",\"summary\":\"Standup\",\"start\":{\"dateTime\":\"2026-12-16T08:00:00Z\"},\"end\":{\"dateTime\":\"2026-12-16T08:15:00Z\"}}]}"
            };
            var port = FreePort();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add($"http://localhost:{port}/");
                listener.Start();
                var serving = Task.Run(() =>
                {
                    while (true)
                    {
                        HttpListenerContext context;
                        // GetContext throws once the listener stops; any exception ends the
                        // serving loop.
                        try { context = listener.GetContext(); } catch (Exception) { return; }
                        lock (paths) paths.Add(context.Request.Url.AbsolutePath);
                        // A path with no canned answer gets an empty JSON object.
                        var body = Encoding.UTF8.GetBytes(answers.TryGetValue(context.Request.Url.AbsolutePath, out var json) ? json : "{}");
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });

                // The sync action value is set as the resource's own setting; the test does not
                // depend on anything else in the resource.
                var ress = new Ress { RessID = 7, CalendarImportSyncAction = 1 };
                var providerType = typeof(Facade).Assembly.GetType("WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider.Gmail");
                // Activator picks the two-argument constructor: null for the first argument and
                // the logger for the second.
                var gmail = Activator.CreateInstance(providerType, null, new CalendarLogger(NullLogger.Instance) { Ress = ress });
                providerType.GetProperty("Ress").SetValue(gmail, ress);
                providerType.GetProperty("StartDate").SetValue(gmail, (DateTime?)new DateTime(2026, 12, 14));
                providerType.GetProperty("EndDate").SetValue(gmail, (DateTime?)new DateTime(2026, 12, 20));
                // The private service field is replaced by a CalendarService whose BaseUri ends in
                // a slash, so relative request paths such as users/me/calendarList resolve under
                // /calendar/v3/ on the listener.
                providerType.GetField("service", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(gmail, new CalendarService(new BaseClientService.Initializer { BaseUri = $"http://localhost:{port}/calendar/v3/" }));

                Invoke(providerType, gmail, "GetExternalEvents", out var read);
                listener.Stop();
                serving.Wait(5000);

                var events = ((List<CalendarEvent>)read).ToDictionary(x => x.EventId);
                // Exactly three events remain: the cancelled e2 is skipped, and the recurring r1
                // is replaced by its two occurrences.
                Assert.Equal(new[] { "e1", "r1_1", "r1_2" }, events.Keys.OrderBy(x => x));
                // e1 counts as this system's because of its TaskId private property, parsed into
                // 55; the primary calendar's occurrence r1_2 does not.
                Assert.True(events["e1"].IsWorkBook);
                Assert.Equal(55, events["e1"].TaskId);
                Assert.False(events["r1_2"].IsWorkBook);
                // The holidays calendar is neither this system's nor the primary one, so its
                // events path must never be requested.
                Assert.DoesNotContain("/calendar/v3/calendars/hol/events", paths);
            }
        }

        [Fact]
        public void The_gmail_provider_reads_every_page_of_a_recurring_events_occurrences_in_the_sync_dates()
        {
            // The query strings of every instances request, so both pages can be checked for the
            // sync window.
            var queries = new List<string>();
            var port = FreePort();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add($"http://localhost:{port}/");
                listener.Start();
                var serving = Task.Run(() =>
                {
                    while (true)
                    {
                        HttpListenerContext context;
                        try { context = listener.GetContext(); } catch (Exception) { return; }
                        var path = context.Request.Url.AbsolutePath;
                        var json = "{}";
                        // Only the calendar list, the primary calendar's events and r1's instances
                        // get answers; any other path gets an empty object.
                        if (path == "/calendar/v3/users/me/calendarList")
                            json = "{\"items\":[{\"id\":\"prim\",\"summary\":\"anna\",\"primary\":true}]}";
                        else if (path == "/calendar/v3/calendars/prim/events")
                            json = "{\"items\":[{\"id\":\"r1\",\"summary\":\"Standup\",\"recurrence\":[\"RRULE:FREQ=DAILY\"],\"start\":{\"dateTime\":\"2026-12-15T08:00:00Z\"},\"end\":{\"dateTime\":\"2026-12-15T08:15:00Z\"}}]}";
                        else if (path == "/calendar/v3/calendars/prim/events/r1/instances")
                        {
                            lock (queries) queries.Add(context.Request.Url.Query);
                            // The first instances page (no pageToken) returns r1_1 with
                            // nextPageToken "p2"; the request with "p2" returns r1_2 and no token,
                            // which ends paging. A reader that stops after the first page misses
                            // r1_2.
                            json = context.Request.QueryString["pageToken"] == "p2"
                                ? "{\"items\":[{\"id\":\"r1_2\",\"summary\":\"Standup\",\"start\":{\"dateTime\":\"2026-12-16T08:00:00Z\"},\"end\":{\"dateTime\":\"2026-12-16T08:15:00Z\"}}]}"
                                : "{\"items\":[{\"id\":\"r1_1\",\"summary\":\"Standup\",\"start\":{\"dateTime\":\"2026-12-15T08:00:00Z\"},\"end\":{\"dateTime\":\"2026-12-15T08:15:00Z\"}}],\"nextPageToken\":\"p2\"}";
                        }

                        var body = Encoding.UTF8.GetBytes(json);
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });

                var ress = new Ress { RessID = 7, CalendarImportSyncAction = 1 };
                var providerType = typeof(Facade).Assembly.GetType("WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider.Gmail");
                var gmail = Activator.CreateInstance(providerType, null, new CalendarLogger(NullLogger.Instance) { Ress = ress });
                providerType.GetProperty("Ress").SetValue(gmail, ress);
                providerType.GetProperty("StartDate").SetValue(gmail, (DateTime?)new DateTime(2026, 12, 14));
                providerType.GetProperty("EndDate").SetValue(gmail, (DateTime?)new DateTime(2026, 12, 20));
                providerType.GetField("service", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(gmail, new CalendarService(new BaseClientService.Initializer { BaseUri = $"http://localhost:{port}/calendar/v3/" }));

                Invoke(providerType, gmail, "GetExternalEvents", out var read);
                listener.Stop();
                serving.Wait(5000);

                // Both pages' occurrences must be read, and every instances request, the second
                // page included, must bound its results with timeMin and timeMax.
                Assert.Equal(new[] { "r1_1", "r1_2" }, ((List<CalendarEvent>)read).Select(x => x.EventId).OrderBy(x => x));
                Assert.All(queries, q => Assert.Contains("timeMin=", q));
                Assert.All(queries, q => Assert.Contains("timeMax=", q));
            }
        }

        /// <summary>
        /// Calls a non-public instance method by name and hands back its return value; GetMethod
        /// throws if the name is overloaded and gives null if it is missing, and an exception
        /// thrown inside arrives wrapped in TargetInvocationException.
        /// </summary>
        private static void Invoke(Type type, object target, string name, out object result, params object[] args)
        {
            result = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the system pick a free loopback port, which is read back and
            // released for the HttpListener; another process could take it in the gap before the
            // listener starts.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            var port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            return port;
        }

        /// <summary>Answers FindItem with one of this system's items (tentative), CreateItem and GetItem with item NEW1.</summary>
        private static void Serve(HttpListener listener, List<XDocument> requests)
        {
            // Loops while listening; once the listener is stopped or closed, GetContext throws
            // HttpListenerException or ObjectDisposedException and Serve returns.
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }

                XDocument request;
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    // Each request body must be a whole XML document; a body that does not parse
                    // makes XDocument.Parse throw and ends the serving task.
                    request = XDocument.Parse(reader.ReadToEnd());
                }

                // Not locked: the test reads the list only after the serving task has ended.
                requests.Add(request);
                // The operation is the local name of the first element whose parent is the SOAP
                // Body, such as FindItem or CreateItem.
                var operation = request.Descendants().First(x => x.Parent != null && x.Parent.Name.LocalName == "Body").Name.LocalName;
                string content;
                // FindItem gets the one tentative item of this system; every other operation,
                // CreateItem and GetItem among them, gets item NEW1.
                switch (operation)
                {
                    case "FindItem":
                        content = "<m:RootFolder TotalItemsInView=\"1\" IncludesLastItemInRange=\"true\"><t:Items><t:CalendarItem><t:ItemId Id=\"AAA1\" ChangeKey=\"C1\"/><t:Subject>Board meeting</t:Subject><t:Categories><t:String>WorkBook</t:String></t:Categories><t:Start>2026-12-15T09:00:00Z</t:Start><t:End>2026-12-15T10:00:00Z</t:End><t:LegacyFreeBusyStatus>Tentative</t:LegacyFreeBusyStatus></t:CalendarItem></t:Items></m:RootFolder>";
                        break;
                    default:
                        content = "<m:Items><t:CalendarItem><t:ItemId Id=\"NEW1\" ChangeKey=\"C2\"/><t:Subject>WB: Design review</t:Subject></t:CalendarItem></m:Items>";
                        break;
                }

                // Fills the envelope template with the operation's name and its payload.
                var body = Encoding.UTF8.GetBytes(string.Format(Answer, operation, content));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
