/*
 * Collects delivery results, events to update and events to delete from concurrent callers, then
 * writes them together on one connection that the caller supplies. Adds go into ConcurrentBags, so
 * several delivery tasks can record outcomes at the same time without locking. Commit snapshots
 * the three bags and writes the results first, then the deletions, then the updates. The bags are
 * never cleared, so a second Commit on the same instance writes the same items again, plus any
 * added since.
 */
using System.Collections.Concurrent;
using System.Data;
using WorkBook.RestEngine.Webhooks.Interface;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks
{
    public class EventResultsUpdateBatch
    {
        private readonly ISubscriptionStore _subscriptionStore;
        private readonly IEventStore _eventStore;
        private readonly ConcurrentBag<WebhookEvent> _webhookEventsToRemove;
        private readonly ConcurrentBag<WebhookEventResult> _webhookResults;
        private readonly ConcurrentBag<WebhookEvent> _webhookEventsToUpdate;

        public EventResultsUpdateBatch(ISubscriptionStore subscriptionStore, IEventStore eventStore)
        {
            _subscriptionStore = subscriptionStore;
            _eventStore = eventStore;
            _webhookEventsToRemove = [];
            _webhookResults = [];
            _webhookEventsToUpdate = [];
        }

        public void UpdateResult(WebhookEventResult input)
        {
            _webhookResults.Add(input);
        }

        public void UpdateResult(IEnumerable<WebhookEventResult> input)
        {
            foreach (var item in input)
            {
                _webhookResults.Add(item);
            }
        }

        public void UpdateEvent(WebhookEvent input)
        {
            _webhookEventsToUpdate.Add(input);
        }

        public void UpdateEvents(IEnumerable<WebhookEvent> input)
        {
            foreach (var item in input)
            {
                _webhookEventsToUpdate.Add(item);
            }
        }

        public void RemoveEvent(WebhookEvent input)
        {
            _webhookEventsToRemove.Add(input);
        }

        public void RemoveEvents(IEnumerable<WebhookEvent> input)
        {
            foreach (var item in input)
            {
                RemoveEvent(item);
            }
        }

        /// <summary>
        /// The caller owns the connection and decides whether the three writes share a transaction.
        /// ConcurrentBag keeps no order, so items within each list may be written in any order. An
        /// event queued both for removal and for update is deleted before its update runs.
        /// </summary>
        public async Task Commit(IDbConnection dbConnection)
        {
            var eventsToRemove = _webhookEventsToRemove.ToList();
            var results = _webhookResults.ToList();
            var eventsToUpdate = _webhookEventsToUpdate.ToList();

            await _subscriptionStore.UpdateResults(dbConnection, results);
            await _eventStore.Remove(dbConnection, eventsToRemove);
            await _eventStore.Update(dbConnection, eventsToUpdate);
        }
    }
}
