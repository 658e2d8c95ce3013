/*
 * Turns a flat sequence of events into aggregates ordered by creation time, merging InAppList
 * events and keeping all other events separate.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks;

public class WebhookEventAggregator
{
    public IEnumerable<WebhookEventAggregate> GetWebhookEventAggregate(
        IEnumerable<WebhookEvent> events)
    {
        var result = new List<WebhookEventAggregate>();
        var listAggregateEvents = new List<WebhookEvent>();

        foreach (var item in events)
        {
            // InAppBackoffice and Default events each become a one-event aggregate. A type not
            // named in this switch adds nothing to the result.
            switch (item.Data.Type)
            {
                case NotificationType.InAppList:
                    listAggregateEvents.Add(item);
                    break;
                case NotificationType.InAppBackoffice:
                    result.Add(new WebhookEventAggregate(item));
                    break;
                case NotificationType.Default:
                    result.Add(new WebhookEventAggregate(item));
                    break;
            }
        }

        // Events that match on name, retry count, Data.Event and Data.Id are merged. For example,
        // three such InAppList events yield one aggregate with item count 3.
        var aggregateGroup = listAggregateEvents.GroupBy(x =>
            new { x.Name, x.Retries, x.Data.Event, x.Data.Id });
        foreach (var item in aggregateGroup)
        {
            result.Add(new WebhookEventAggregate(item));
        }

        return result.OrderBy(e => e.CreatedDateTime);
    }
}
