// Stand-in for the Google Calendar API v3 client (Google.Apis.Calendar.v3; no registry serves it): the service and the
// calendar list, calendars, colors and events resources with the methods the calendar sync calls (list, get, insert,
// update, delete, instances), sent as the API's REST requests through the served Google.Apis request machinery.
using System;
using System.Collections.Generic;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;

namespace Google.Apis.Calendar.v3
{
    /// <summary>The Calendar API service.</summary>
    public class CalendarService : BaseClientService
    {
        public CalendarService() : this(new Initializer()) { }

        /// <summary>
        /// Only these four resources are built; the library's service also offers acl, channels,
        /// freebusy and settings.
        /// </summary>
        public CalendarService(Initializer initializer) : base(initializer)
        {
            CalendarList = new CalendarListResource(this);
            Calendars = new CalendarsResource(this);
            Colors = new ColorsResource(this);
            Events = new EventsResource(this);
        }

        /// <summary>The OAuth 2.0 scopes of the API.</summary>
        public class Scope
        {
            /// <summary>See, edit, share and delete all the calendars the user can access.</summary>
            public static string Calendar = "https://www.googleapis.com/auth/calendar";
        }

        public override IList<string> Features => new string[0];

        public override string Name => "calendar";

        public override string BaseUri => BaseUriOverride ?? "https://www.googleapis.com/calendar/v3/";

        public override string BasePath => "calendar/v3/";

        public override string BatchUri => "https://www.googleapis.com/batch/calendar/v3";

        public override string BatchPath => "batch/calendar/v3";

        public virtual CalendarListResource CalendarList { get; }

        public virtual CalendarsResource Calendars { get; }

        public virtual ColorsResource Colors { get; }

        public virtual EventsResource Events { get; }
    }

    /// <summary>A Calendar API request: its path parameters are declared by the request classes.</summary>
    public abstract class CalendarBaseServiceRequest<TResponse> : ClientServiceRequest<TResponse>
    {
        private readonly string httpMethod;

        private readonly string restPath;

        private readonly object body;

        /// <summary>
        /// The base declares no common query parameters such as alt, fields, key or quotaUser,
        /// which the library's base request adds in InitParameters; each request here declares only
        /// its own.
        /// </summary>
        protected CalendarBaseServiceRequest(IClientService service, string httpMethod, string restPath, object body = null) : base(service)
        {
            this.httpMethod = httpMethod;
            this.restPath = restPath;
            this.body = body;
        }

        /// <summary>
        /// Unlike the library, where MethodName is the API method such as list or insert, the stub
        /// reports the REST path, so Get and Update of an event report the same name.
        /// </summary>
        public override string MethodName => restPath;

        public override string HttpMethod => httpMethod;

        public override string RestPath => restPath;

        protected override object GetBody() => body;

        /// <summary>Declares one path or query parameter of the request.</summary>
        protected void AddParameter(string name, string type, bool isRequired)
        {
            RequestParameters.Add(name, new Parameter { Name = name, IsRequired = isRequired, ParameterType = type });
        }

        /// <summary>A date and time as the API takes it in a query (RFC 3339 in UTC).</summary>
        protected static string ToRfc3339(DateTime? value) =>
            value?.ToUniversalTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'", System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>The "calendarList" collection (users/me/calendarList): the calendars in the user's list.</summary>
    public class CalendarListResource
    {
        private readonly IClientService service;

        public CalendarListResource(IClientService service)
        {
            this.service = service;
        }

        public virtual ListRequest List() => new ListRequest(service);

        public virtual GetRequest Get(string calendarId) => new GetRequest(service, calendarId);

        public virtual UpdateRequest Update(Data.CalendarListEntry body, string calendarId) => new UpdateRequest(service, body, calendarId);

        public class ListRequest : CalendarBaseServiceRequest<Data.CalendarList>
        {
            public ListRequest(IClientService service) : base(service, "GET", "users/me/calendarList")
            {
                InitParameters();
            }

            /// <summary>The least access role the user must have on a listed calendar.</summary>
            public enum MinAccessRoleEnum
            {
                [StringValue("freeBusyReader")]
                FreeBusyReader,
                [StringValue("owner")]
                Owner,
                [StringValue("reader")]
                Reader,
                [StringValue("writer")]
                Writer
            }

            [RequestParameter("minAccessRole", RequestParameterType.Query)]
            public virtual MinAccessRoleEnum? MinAccessRole { get; set; }

            [RequestParameter("pageToken", RequestParameterType.Query)]
            public virtual string PageToken { get; set; }

            /// <summary>
            /// Only these two query parameters exist here; the library's list request also takes
            /// maxResults, showDeleted, showHidden and syncToken.
            /// </summary>
            protected override void InitParameters()
            {
                base.InitParameters();
                AddParameter("minAccessRole", "query", false);
                AddParameter("pageToken", "query", false);
            }
        }

        public class GetRequest : CalendarBaseServiceRequest<Data.CalendarListEntry>
        {
            public GetRequest(IClientService service, string calendarId) : base(service, "GET", "users/me/calendarList/{calendarId}")
            {
                CalendarId = calendarId;
                InitParameters();
            }

            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            protected override void InitParameters()
            {
                base.InitParameters();
                AddParameter("calendarId", "path", true);
            }
        }

        public class UpdateRequest : CalendarBaseServiceRequest<Data.CalendarListEntry>
        {
            public UpdateRequest(IClientService service, Data.CalendarListEntry body, string calendarId) : base(service, "PUT", "users/me/calendarList/{calendarId}", body)
            {
                CalendarId = calendarId;
                InitParameters();
            }

            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            protected override void InitParameters()
            {
                base.InitParameters();
                AddParameter("calendarId", "path", true);
            }
        }
    }

    /// <summary>The "calendars" collection: creating and deleting secondary calendars.</summary>
    public class CalendarsResource
    {
        private readonly IClientService service;

        public CalendarsResource(IClientService service)
        {
            this.service = service;
        }

        public virtual InsertRequest Insert(Data.Calendar body) => new InsertRequest(service, body);

        public virtual DeleteRequest Delete(string calendarId) => new DeleteRequest(service, calendarId);

        public class InsertRequest : CalendarBaseServiceRequest<Data.Calendar>
        {
            public InsertRequest(IClientService service, Data.Calendar body) : base(service, "POST", "calendars", body)
            {
                InitParameters();
            }
        }

        public class DeleteRequest : CalendarBaseServiceRequest<string>
        {
            public DeleteRequest(IClientService service, string calendarId) : base(service, "DELETE", "calendars/{calendarId}")
            {
                CalendarId = calendarId;
                InitParameters();
            }

            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            protected override void InitParameters()
            {
                base.InitParameters();
                AddParameter("calendarId", "path", true);
            }
        }
    }

    /// <summary>The "colors" collection: the colour definitions of calendars and events.</summary>
    public class ColorsResource
    {
        private readonly IClientService service;

        public ColorsResource(IClientService service)
        {
            this.service = service;
        }

        public virtual GetRequest Get() => new GetRequest(service);

        public class GetRequest : CalendarBaseServiceRequest<Data.Colors>
        {
            public GetRequest(IClientService service) : base(service, "GET", "colors")
            {
                InitParameters();
            }
        }
    }

    /// <summary>The "events" collection of one calendar.</summary>
    public class EventsResource
    {
        private readonly IClientService service;

        public EventsResource(IClientService service)
        {
            this.service = service;
        }

        public virtual ListRequest List(string calendarId) => new ListRequest(service, calendarId);

        public virtual GetRequest Get(string calendarId, string eventId) => new GetRequest(service, calendarId, eventId, "GET", "calendars/{calendarId}/events/{eventId}");

        public virtual InsertRequest Insert(Data.Event body, string calendarId) => new InsertRequest(service, body, calendarId);

        public virtual UpdateRequest Update(Data.Event body, string calendarId, string eventId) => new UpdateRequest(service, body, calendarId, eventId);

        public virtual DeleteRequest Delete(string calendarId, string eventId) => new DeleteRequest(service, calendarId, eventId);

        public virtual InstancesRequest Instances(string calendarId, string eventId) => new InstancesRequest(service, calendarId, eventId);

        public class ListRequest : CalendarBaseServiceRequest<Data.Events>
        {
            public ListRequest(IClientService service, string calendarId) : base(service, "GET", "calendars/{calendarId}/events")
            {
                CalendarId = calendarId;
                InitParameters();
            }

            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            /// <summary>Lower bound (exclusive) of an event's end time.</summary>
            public virtual DateTime? TimeMin { get; set; }

            /// <summary>Upper bound (exclusive) of an event's start time.</summary>
            public virtual DateTime? TimeMax { get; set; }

            [RequestParameter("timeMin", RequestParameterType.Query)]
            public virtual string TimeMinRaw => ToRfc3339(TimeMin);

            [RequestParameter("timeMax", RequestParameterType.Query)]
            public virtual string TimeMaxRaw => ToRfc3339(TimeMax);

            [RequestParameter("pageToken", RequestParameterType.Query)]
            public virtual string PageToken { get; set; }

            /// <summary>
            /// Only timeMin, timeMax and pageToken are offered. The library's events list also
            /// takes parameters such as maxResults, singleEvents, orderBy, q, showDeleted and
            /// syncToken, so this stub cannot ask the server to expand recurring events or to sort
            /// them.
            /// </summary>
            protected override void InitParameters()
            {
                base.InitParameters();
                AddParameter("calendarId", "path", true);
                AddParameter("timeMin", "query", false);
                AddParameter("timeMax", "query", false);
                AddParameter("pageToken", "query", false);
            }
        }

        public class GetRequest : CalendarBaseServiceRequest<Data.Event>
        {
            /// <summary>
            /// Unlike the library's get request, this one takes its HTTP method, path and body from
            /// the caller, so Update reuses it with PUT and a body.
            /// </summary>
            public GetRequest(IClientService service, string calendarId, string eventId, string httpMethod, string restPath, object body = null) : base(service, httpMethod, restPath, body)
            {
                CalendarId = calendarId;
                EventId = eventId;
                InitParameters();
            }

            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            [RequestParameter("eventId", RequestParameterType.Path)]
            public virtual string EventId { get; private set; }

            protected override void InitParameters()
            {
                base.InitParameters();
                AddParameter("calendarId", "path", true);
                AddParameter("eventId", "path", true);
            }
        }

        public class InsertRequest : CalendarBaseServiceRequest<Data.Event>
        {
            public InsertRequest(IClientService service, Data.Event body, string calendarId) : base(service, "POST", "calendars/{calendarId}/events", body)
            {
                CalendarId = calendarId;
                InitParameters();
            }

            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            /// <summary>
            /// The library's insert also takes query parameters such as sendUpdates and
            /// conferenceDataVersion; this stub declares only calendarId.
            /// </summary>
            protected override void InitParameters()
            {
                base.InitParameters();
                AddParameter("calendarId", "path", true);
            }
        }

        public class UpdateRequest : GetRequest
        {
            /// <summary>
            /// In the library, update derives from the base request and takes parameters such as
            /// sendUpdates and maxAttendees. Here update is a GetRequest and sends only the two
            /// path parameters and the event body.
            /// </summary>
            public UpdateRequest(IClientService service, Data.Event body, string calendarId, string eventId) : base(service, calendarId, eventId, "PUT", "calendars/{calendarId}/events/{eventId}", body)
            {
            }
        }

        public class DeleteRequest : CalendarBaseServiceRequest<string>
        {
            public DeleteRequest(IClientService service, string calendarId, string eventId) : base(service, "DELETE", "calendars/{calendarId}/events/{eventId}")
            {
                CalendarId = calendarId;
                EventId = eventId;
                InitParameters();
            }

            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            [RequestParameter("eventId", RequestParameterType.Path)]
            public virtual string EventId { get; private set; }

            protected override void InitParameters()
            {
                base.InitParameters();
                AddParameter("calendarId", "path", true);
                AddParameter("eventId", "path", true);
            }
        }

        /// <summary>The occurrences of a recurring event.</summary>
        public class InstancesRequest : CalendarBaseServiceRequest<Data.Events>
        {
            public InstancesRequest(IClientService service, string calendarId, string eventId) : base(service, "GET", "calendars/{calendarId}/events/{eventId}/instances")
            {
                CalendarId = calendarId;
                EventId = eventId;
                InitParameters();
            }

            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            [RequestParameter("eventId", RequestParameterType.Path)]
            public virtual string EventId { get; private set; }

            /// <summary>Lower bound (exclusive) of an occurrence's end time.</summary>
            public virtual DateTime? TimeMin { get; set; }

            /// <summary>Upper bound (exclusive) of an occurrence's start time.</summary>
            public virtual DateTime? TimeMax { get; set; }

            [RequestParameter("timeMin", RequestParameterType.Query)]
            public virtual string TimeMinRaw => ToRfc3339(TimeMin);

            [RequestParameter("timeMax", RequestParameterType.Query)]
            public virtual string TimeMaxRaw => ToRfc3339(TimeMax);

            [RequestParameter("pageToken", RequestParameterType.Query)]
            public virtual string PageToken { get; set; }

            /// <summary>
            /// The library's instances request also takes maxResults, originalStart, showDeleted
            /// and timeZone; only these five are declared here.
            /// </summary>
            protected override void InitParameters()
            {
                base.InitParameters();
                AddParameter("calendarId", "path", true);
                AddParameter("eventId", "path", true);
                AddParameter("timeMin", "query", false);
                AddParameter("timeMax", "query", false);
                AddParameter("pageToken", "query", false);
            }
        }
    }
}
