/*
 * Decides whether an incoming event is stored for delivery, and keeps the background worker
 * running only while subscriptions exist. Sink drops events while disabled. When no subscription
 * exists it stops the worker. Otherwise it starts the worker and stores the event only if some
 * subscription matches it.
 */
using WorkBook.RestEngine.Webhooks.Interface;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks
{
    public class EventSink : IEventSink, IDisposable
    {
        public ISubscriptionStore SubscriptionStore { get; set; }
        public IEventStore EventStore { get; set; }
        public IEventWorker EventWorker { get; set; }

        public bool Active { get; set; }

        public EventSink()
        {
            Active = true;
        }

        /// <summary>
        /// Only reopens the gate; the worker restarts on the next Sink call that finds
        /// subscriptions.
        /// </summary>
        public void Enable()
        {
            Active = true;
        }

        public void Disable()
        {
            Active = false;
            EventWorker.Stop();
        }

        public bool IsEnabled()
        {
            return Active;
        }

        public async Task Sink(WebhookEvent webhookEvent)
        {
            if (!Active)
                return;

            var hasSubscriptions = await SubscriptionStore.HasSubscriptions();

            if (!hasSubscriptions)
            {
                EventWorker.Stop();
                return;
            }

            EventWorker.Start();
            var isSubscribed = await SubscriptionStore.IsSubscribed(webhookEvent);
            if (isSubscribed)
                await EventStore.Add(webhookEvent);
        }

        public void Dispose()
        {
            Active = false;
            EventWorker.Dispose();
        }
    }
}
