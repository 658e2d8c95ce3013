/*
 * Wraps one or more webhook events as a unit, with a single event that stands for them all and
 * sets their creation time for ordering. The list constructor copies the newest event, with the
 * group size as its item count. The single-event constructor uses its event unchanged.
 */
using System.Collections.ObjectModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks;

public class WebhookEventAggregate
{
    public IReadOnlyCollection<WebhookEvent> AggregatedEvents { get; private set; }
    public WebhookEvent RepresentativeEvent { get; private set; }

    public WebhookEventAggregate(IEnumerable<WebhookEvent> aggregatedEvents)
    {
        AggregatedEvents = new ReadOnlyCollection<WebhookEvent>(aggregatedEvents.ToList());
        // The input must not be empty, since First throws on an empty sequence.
        var first = AggregatedEvents.OrderByDescending(e => e.CreatedDateUtc).First();
        
        // set the item count here since the entire aggregate doesn't get serialized as one item
        RepresentativeEvent = WebhookEvent.CopyWithNewItemCount(first, AggregatedEvents.Count);
    }

    public WebhookEventAggregate(WebhookEvent singleEvent)
    {
        AggregatedEvents = new List<WebhookEvent>{singleEvent};
        RepresentativeEvent = singleEvent;
    }

    public DateTime CreatedDateTime
    {
        get
        {
            return RepresentativeEvent.CreatedDateUtc;
        }
    }
}
