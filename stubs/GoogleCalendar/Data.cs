// Stand-in for the Google Calendar API v3 client (Google.Apis.Calendar.v3; no registry serves it): the resources the
// calendar sync reads and sends (calendar list entries, calendars, events, reminders), with the API's JSON names.
using System;
using System.Collections.Generic;
using System.Globalization;
using Google.Apis.Requests;
using Newtonsoft.Json;

namespace Google.Apis.Calendar.v3.Data
{
    public class CalendarList : IDirectResponseSchema
    {
        [JsonProperty("items")]
        public virtual IList<CalendarListEntry> Items { get; set; }

        [JsonProperty("nextPageToken")]
        public virtual string NextPageToken { get; set; }

        [JsonProperty("etag")]
        public virtual string ETag { get; set; }
    }

    public class CalendarListEntry : IDirectResponseSchema
    {
        [JsonProperty("id")]
        public virtual string Id { get; set; }

        [JsonProperty("summary")]
        public virtual string Summary { get; set; }

        [JsonProperty("description")]
        public virtual string Description { get; set; }

        [JsonProperty("primary")]
        public virtual bool? Primary { get; set; }

        [JsonProperty("colorId")]
        public virtual string ColorId { get; set; }

        [JsonProperty("accessRole")]
        public virtual string AccessRole { get; set; }

        [JsonProperty("etag")]
        public virtual string ETag { get; set; }
    }

    public class Calendar : IDirectResponseSchema
    {
        [JsonProperty("id")]
        public virtual string Id { get; set; }

        [JsonProperty("summary")]
        public virtual string Summary { get; set; }

        [JsonProperty("description")]
        public virtual string Description { get; set; }

        [JsonProperty("etag")]
        public virtual string ETag { get; set; }
    }

    /// <summary>The colour definitions (kept as the JSON objects the API returns).</summary>
    public class Colors : IDirectResponseSchema
    {
        [JsonProperty("calendar")]
        public virtual IDictionary<string, ColorDefinition> Calendar { get; set; }

        [JsonProperty("event")]
        public virtual IDictionary<string, ColorDefinition> Event { get; set; }

        [JsonProperty("etag")]
        public virtual string ETag { get; set; }
    }

    public class ColorDefinition
    {
        [JsonProperty("background")]
        public virtual string Background { get; set; }

        [JsonProperty("foreground")]
        public virtual string Foreground { get; set; }
    }

    public class Events : IDirectResponseSchema
    {
        [JsonProperty("items")]
        public virtual IList<Event> Items { get; set; }

        [JsonProperty("nextPageToken")]
        public virtual string NextPageToken { get; set; }

        [JsonProperty("etag")]
        public virtual string ETag { get; set; }
    }

    public class Event : IDirectResponseSchema
    {
        [JsonProperty("id")]
        public virtual string Id { get; set; }

        [JsonProperty("status")]
        public virtual string Status { get; set; }

        [JsonProperty("summary")]
        public virtual string Summary { get; set; }

        [JsonProperty("description")]
        public virtual string Description { get; set; }

        [JsonProperty("location")]
        public virtual string Location { get; set; }

        [JsonProperty("start")]
        public virtual EventDateTime Start { get; set; }

        [JsonProperty("end")]
        public virtual EventDateTime End { get; set; }

        [JsonProperty("visibility")]
        public virtual string Visibility { get; set; }

        [JsonProperty("transparency")]
        public virtual string Transparency { get; set; }

        [JsonProperty("recurrence")]
        public virtual IList<string> Recurrence { get; set; }

        [JsonProperty("extendedProperties")]
        public virtual ExtendedPropertiesData ExtendedProperties { get; set; }

        [JsonProperty("reminders")]
        public virtual RemindersData Reminders { get; set; }

        [JsonProperty("etag")]
        public virtual string ETag { get; set; }

        /// <summary>Extended properties: private to this copy of the event, or shared with the attendees.</summary>
        public class ExtendedPropertiesData
        {
            [JsonProperty("private")]
            public virtual IDictionary<string, string> Private__ { get; set; }

            [JsonProperty("shared")]
            public virtual IDictionary<string, string> Shared { get; set; }
        }

        public class RemindersData
        {
            [JsonProperty("overrides")]
            public virtual IList<EventReminder> Overrides { get; set; }

            [JsonProperty("useDefault")]
            public virtual bool? UseDefault { get; set; }
        }
    }

    public class EventReminder
    {
        [JsonProperty("method")]
        public virtual string Method { get; set; }

        [JsonProperty("minutes")]
        public virtual int? Minutes { get; set; }
    }

    /// <summary>A start or end: a date (all-day event, yyyy-mm-dd) or a date and time (RFC 3339).</summary>
    public class EventDateTime
    {
        [JsonProperty("date")]
        public virtual string Date { get; set; }

        [JsonProperty("dateTime")]
        public virtual string DateTimeRaw { get; set; }

        [JsonProperty("timeZone")]
        public virtual string TimeZone { get; set; }

        /// <summary>DateTimeRaw read as local time; set, it is written with the offset of its kind.</summary>
        [JsonIgnore]
        public virtual DateTime? DateTime
        {
            get => string.IsNullOrEmpty(DateTimeRaw) ? (DateTime?)null : System.DateTime.Parse(DateTimeRaw, CultureInfo.InvariantCulture, DateTimeStyles.None);
            set => DateTimeRaw = value == null
                ? null
                : value.Value.Kind == DateTimeKind.Utc
                    ? value.Value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'", CultureInfo.InvariantCulture)
                    : value.Value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fffzzz", CultureInfo.InvariantCulture);
        }
    }
}
