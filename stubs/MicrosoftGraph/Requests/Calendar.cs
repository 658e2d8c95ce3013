// Stand-in for Microsoft Graph's calendar request builders (3.x request-builder API; see the csproj): the signed-in
// user's calendar (/me/calendar), its events with their extensions, and its calendar view, as the calendar sync calls
// them (get, add, update, delete, pages of events).
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Microsoft.Graph
{
    public partial class UserRequestBuilder
    {
        /// <summary>The user's default calendar (…/calendar).</summary>
        public CalendarRequestBuilder Calendar => new CalendarRequestBuilder(AppendSegmentToRequestUrl("calendar"), Client);
    }

    /// <summary>A query option, sent as name=value in the query string (the value as given).</summary>
    public class QueryOption
    {
        public QueryOption(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }

        internal static string Append(string requestUrl, IEnumerable<QueryOption> options)
        {
            var query = string.Join("&", (options ?? Enumerable.Empty<QueryOption>()).Select(o => o.Name + "=" + o.Value));
            return query.Length == 0 ? requestUrl : requestUrl + (requestUrl.Contains("?") ? "&" : "?") + query;
        }
    }

    public class CalendarRequestBuilder : BaseRequestBuilder
    {
        public CalendarRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public CalendarRequest Request() => new CalendarRequest(RequestUrl, Client);

        public CalendarEventsCollectionRequestBuilder Events => new CalendarEventsCollectionRequestBuilder(AppendSegmentToRequestUrl("events"), Client);

        public CalendarEventsCollectionRequestBuilder CalendarView => new CalendarEventsCollectionRequestBuilder(AppendSegmentToRequestUrl("calendarView"), Client);
    }

    public class CalendarRequest : BaseRequest
    {
        public CalendarRequest(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public Task<Calendar> GetAsync() => SendAsync<Calendar>(null, CancellationToken.None);
    }

    /// <summary>The events of the calendar (…/events), or those of its calendar view (…/calendarView).</summary>
    public class CalendarEventsCollectionRequestBuilder : BaseRequestBuilder
    {
        public CalendarEventsCollectionRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        /// <summary>
        /// The id is escaped with Uri.EscapeDataString before it becomes a path segment, unlike the
        /// SDK's indexer, which appends the id as given, so an id holding '/' or '=' gives a
        /// different URL here.
        /// </summary>
        public EventRequestBuilder this[string id] => new EventRequestBuilder(AppendSegmentToRequestUrl(System.Uri.EscapeDataString(id)), Client);

        public EventsCollectionRequest Request() => Request(null);

        public EventsCollectionRequest Request(IEnumerable<QueryOption> options) => new EventsCollectionRequest(QueryOption.Append(RequestUrl, options), Client);
    }

    public class EventsCollectionRequest : BaseRequest
    {
        public EventsCollectionRequest(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public EventsCollectionRequest Header(string name, string value)
        {
            Headers.Add(new HeaderOption(name, value));
            return this;
        }

        /// <summary>One page of events; the next page's request follows the answer's @odata.nextLink.</summary>
        public async Task<EventsCollectionPage> GetAsync()
        {
            Method = "GET";
            var answer = await SendAsync<JObject>(null, CancellationToken.None).ConfigureAwait(false);
            var page = new EventsCollectionPage();
            var values = answer?["value"] as JArray;
            if (values != null)
            {
                page.AddRange(values.Select(v => Client.HttpProvider.Serializer.DeserializeObject<Event>(v.ToString())));
            }

            var nextLink = (string)answer?["@odata.nextLink"];
            if (!string.IsNullOrEmpty(nextLink))
            {
                var next = new EventsCollectionRequest(nextLink, Client);
                // The next page's request gets a copy of this request's headers, such as a Prefer
                // header, while the SDK's next-page request is built from the link alone and does
                // not carry them over.
                next.Headers.AddRange(Headers);
                page.NextPageRequest = next;
            }

            return page;
        }

        public Task<Event> AddAsync(Event calendarEvent)
        {
            Method = "POST";
            return SendAsync<Event>(calendarEvent, CancellationToken.None);
        }
    }

    public class EventRequestBuilder : BaseRequestBuilder
    {
        public EventRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public EventRequest Request() => Request(null);

        public EventRequest Request(IEnumerable<QueryOption> options) => new EventRequest(QueryOption.Append(RequestUrl, options), Client);

        public EventExtensionsCollectionRequestBuilder Extensions => new EventExtensionsCollectionRequestBuilder(AppendSegmentToRequestUrl("extensions"), Client);
    }

    public class EventRequest : BaseRequest
    {
        public EventRequest(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public EventRequest Header(string name, string value)
        {
            Headers.Add(new HeaderOption(name, value));
            return this;
        }

        public Task<Event> GetAsync()
        {
            Method = "GET";
            return SendAsync<Event>(null, CancellationToken.None);
        }

        /// <summary>Sends the set members of the event (PATCH).</summary>
        public Task<Event> UpdateAsync(Event eventToUpdate)
        {
            Method = "PATCH";
            return SendAsync<Event>(eventToUpdate, CancellationToken.None);
        }

        public Task DeleteAsync()
        {
            Method = "DELETE";
            return SendAsync(null, CancellationToken.None);
        }
    }

    public class EventExtensionsCollectionRequestBuilder : BaseRequestBuilder
    {
        public EventExtensionsCollectionRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public EventExtensionsCollectionRequest Request() => new EventExtensionsCollectionRequest(RequestUrl, Client);
    }

    public class EventExtensionsCollectionRequest : BaseRequest
    {
        public EventExtensionsCollectionRequest(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public Task<Extension> AddAsync(Extension extension)
        {
            Method = "POST";
            return SendAsync<Extension>(extension, CancellationToken.None);
        }
    }
}
