// Stand-in for Microsoft Graph's model classes (3.x request-builder API; see the csproj): the calendar, its events and
// their open extensions, as the calendar sync reads and writes them.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.Graph
{
    public class Calendar : Entity
    {
        public string Name { get; set; }
    }

    public enum FreeBusyStatus
    {
        Unknown,
        Free,
        Tentative,
        Busy,
        Oof,
        WorkingElsewhere
    }

    public enum Sensitivity
    {
        Normal,
        Personal,
        Private,
        Confidential
    }

    /// <summary>A date and time with the time zone it is given in.</summary>
    public class DateTimeTimeZone
    {
        public string DateTime { get; set; }

        public string TimeZone { get; set; }

        /// <summary>The time as written in the given zone (its wall-clock time and the zone's id).</summary>
        public static DateTimeTimeZone FromDateTime(DateTime dateTime, TimeZoneInfo timeZone) => new DateTimeTimeZone
        {
            DateTime = dateTime.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fffffff", CultureInfo.InvariantCulture),
            TimeZone = timeZone.Id
        };
    }

    public class Extension : Entity
    {
    }

    /// <summary>An open extension: named data of its own on a resource.</summary>
    public class OpenTypeExtension : Extension
    {
        public OpenTypeExtension()
        {
            ODataType = "microsoft.graph.openTypeExtension";
        }

        public string ExtensionName { get; set; }
    }

    public class EventExtensionsCollectionPage : CollectionPage<Extension>
    {
    }

    public class Event : Entity
    {
        public string Subject { get; set; }

        public ItemBody Body { get; set; }

        public DateTimeTimeZone Start { get; set; }

        public DateTimeTimeZone End { get; set; }

        public IEnumerable<string> Categories { get; set; }

        public FreeBusyStatus? ShowAs { get; set; }

        public Sensitivity? Sensitivity { get; set; }

        public int? ReminderMinutesBeforeStart { get; set; }

        public bool? IsReminderOn { get; set; }

        public bool? IsAllDay { get; set; }

        public EventExtensionsCollectionPage Extensions { get; set; }
    }

    /// <summary>One page of events, with the request of the next page while there is one.</summary>
    public class EventsCollectionPage : CollectionPage<Event>
    {
        public EventsCollectionRequest NextPageRequest { get; set; }
    }
}
