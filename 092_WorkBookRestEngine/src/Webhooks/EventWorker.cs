/*
 * Runs a timer-driven webhook dispatcher. A checker timer polls the event store for a batch of
 * pending events and pushes them into a bounded in-memory queue. A processor timer drains that
 * queue in chunks, groups the events, relays each group to its matching subscriptions through the
 * event client and commits the outcomes in one transaction. A retry timer re-sends failed
 * deliveries after polls come back empty. The timers hand control to each other: finding events
 * starts processing and stops retries, while finding none stops processing, may start retries and
 * runs cleanup. Start must run before CheckForEvents or ProcessEvents, because those methods use
 * the queue and timers that Start creates.
 */
using ServiceStack;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Webhooks.Interface;
using static WorkBook.RestEngine.Webhooks.Interface.WebhookEventConstants;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;
using System.Timers;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Requests.Webhooks;
using Microsoft.Extensions.Logging;
using System.Collections;

using System.Threading;
using ServiceStack.Data;

namespace WorkBook.RestEngine.Webhooks
{
    [Authenticate]
    public partial class EventWorker : IEventWorker, IDisposable
    {
        /// <summary>
        /// Set for the whole of ProcessEvents so that a processor tick arriving mid-batch returns
        /// at once. It is volatile because System.Timers.Timer raises Elapsed on thread-pool
        /// threads.
        /// </summary>
        private volatile bool _imProcessingNow;
        /// <summary>
        /// Set by Start and cleared by a successful Stop; Start checks it so the queue and timers
        /// are initialised only once per start.
        /// </summary>
        internal bool workerStarted;
        /// <summary>
        /// Decided in the constructor from the database connection and changed afterwards only by
        /// Enable and Disable; Start does nothing while it is false.
        /// </summary>
        internal bool workerEnabled;

        /// <summary>
        /// Shared settings and statistics object: timer intervals are read from it when timers are
        /// created or changed, and the tick handlers write counters and timestamps back into it.
        /// </summary>
        private readonly EventWorkerSettings _myEventWorkerSettings;
        private readonly WebhookEventAggregator _eventAggregator;
        private readonly IDbConnectionFactory _dbConnectionFactory;
        private readonly Logger logger;

        public IEventStore EventStore { get; set; }
        public ISubscriptionStore SubscriptionStore { get; set; }
        public IEventClient EventClient { get; set; }
        /// <summary>
        /// Bounded buffer between the checker and the processor, created by Start with a capacity
        /// of 5000 and kept across Stop and Start.
        /// </summary>
        private BlockingCollection<WebhookEvent> EventsToProcessQueue { get; set; }
        private WebHookFailedEventsHandler _webHookFailedEventsHandler { get; }


        /// <summary>
        /// All three timers take second-based settings multiplied by 1000, because Timer.Interval
        /// is in milliseconds; they stay null until Start.
        /// </summary>
        internal System.Timers.Timer EventsCheckerTimer { get; set; }
        internal System.Timers.Timer EventsProcessorTimer { get; set; }
        internal System.Timers.Timer FailedRetryTimer { get; set; }
        public bool Started { get { return workerStarted; } }
        public bool Enabled { get { return workerEnabled; } }

        private bool disposedValue;

        /// <summary>
        /// Opens a connection only to decide enablement: a localhost database leaves the worker
        /// disabled, so Start is a no-op until Enable is called. No timers or queue are created
        /// here.
        /// </summary>
        public EventWorker(IApplicationSettings applicationSettings, IDbConnectionFactory dbConnectionFactory, ILogger<EventWorker> logger)
        {
            _dbConnectionFactory = dbConnectionFactory;

            this.logger = new Logger(logger);
            this.logger.LogWorkerConstructed();

            _myEventWorkerSettings = ReadInitialSettings(applicationSettings);
            _myEventWorkerSettings.LastTimeWorkerConstructed = DateTime.UtcNow;

            // The connection is disposed straight after the localhost check.
            using (IDbConnection db = _dbConnectionFactory.OpenReusableTimerConnection())
                workerEnabled = !db.IsLocalHost();

            _myEventWorkerSettings.Enabled = workerEnabled;
            _myEventWorkerSettings.Server = Environment.MachineName;
            _eventAggregator = new WebhookEventAggregator();
            _webHookFailedEventsHandler = new WebHookFailedEventsHandler();
        }

        /// <summary>
        /// Acts only when the worker is enabled and not yet started, so repeated calls are ignored.
        /// Only the checker timer begins ticking here; the processor and retry timers are created
        /// but are started later from CheckForEvents.
        /// </summary>
        public void Start()
        {
            if (Enabled && !Started)
            {
                workerStarted = true;

                // queues ---> processing event from queue...
                InitEventsProcessQueue();

                // checking events
                InitEventsChecker();

                // process queued events
                InitEventsProcessorTimer();

                // retry failed or background delayed events
                InitFailedRetryTimer();


                logger.LogWorkerStarted();

                _myEventWorkerSettings.LastTimeWorkerStarted = DateTime.UtcNow;
                _myEventWorkerSettings.Started = true;
            }
        }

        /// <summary>
        /// Refuses to stop while the queue still holds events and only logs the pending count, so
        /// the caller has to try again later. With an empty or uncreated queue it stops whichever
        /// timers are running. The timers and queue objects are kept, so a later Start reuses them.
        /// </summary>
        public void Stop()
        {
            if (EventsToProcessQueue != null && EventsToProcessQueue.Any())
            {
                logger.LogAttemptedStopWithPendingEvents(EventsToProcessQueue.Count);
            }
            else
            {
                if (EventsCheckerTimer != null && EventsCheckerTimer.Enabled)
                    EventsCheckerTimer.Stop();

                if (EventsProcessorTimer != null && EventsProcessorTimer.Enabled)
                    EventsProcessorTimer.Stop();

                if (FailedRetryTimer != null && FailedRetryTimer.Enabled)
                    FailedRetryTimer.Stop();

                workerStarted = false;

                logger.LogWorkerStopped();

                _myEventWorkerSettings.LastTimeWorkerStopped = DateTime.UtcNow;
                _myEventWorkerSettings.Started = false;
            }
        }

        /// <summary>
        /// Does not start the worker; Start must still be called afterwards.
        /// </summary>
        public void Enable()
        {
            workerEnabled = true;
            _myEventWorkerSettings.Enabled = true;
        }

        /// <summary>
        /// The flag is cleared before Stop runs, so even if Stop declines because events are
        /// pending, a later Start stays a no-op until Enable.
        /// </summary>
        public void Disable()
        {
            workerEnabled = false;
            _myEventWorkerSettings.Enabled = false;

            Stop();
        }

        /// <summary>
        /// Using ApplicationSettings to read config. 
        /// </summary>
        /// <param name="applicationSettings"></param>
        /// <returns></returns>
        public static EventWorkerSettings ReadInitialSettings(IApplicationSettings applicationSettings)
        {
            // Each value is requested as a nullable type and passed positionally: load count and
            // delay, process count and delay, retry count and delay, then the cleanup and cache
            // flags.
            return new EventWorkerSettings(
                applicationSettings.GetSetting<int?>("Webhooks:NumberOfEventsToLoad"),
                // Should be much longer incase the database cache has been refreshed and events are initlizing the dapper cache.
                applicationSettings.GetSetting<int?>("Webhooks:EventsToLoadDelay"),

                applicationSettings.GetSetting<int?>("Webhooks:NumberOfEventsToProcess"),
                applicationSettings.GetSetting<int?>("Webhooks:EventsToProcessDelay"),

                applicationSettings.GetSetting<int?>("Webhooks:NumberOfFailedRetries"),
                applicationSettings.GetSetting<int?>("Webhooks:FailedRetriesDelay"),

                applicationSettings.GetSetting<bool?>("Webhooks:CleanUpEnabled"),
                applicationSettings.GetSetting<bool?>("Webhooks:UseDatabaseCache"));
        }

        /// <summary>
        /// Runtime override in which each null argument leaves its setting unchanged. Interval
        /// arguments are in seconds and are pushed into any timer that already exists; for example,
        /// 30 for the load interval makes the checker interval 30000 ms. Unlike
        /// ReadInitialSettings, the failed interval comes before the failed retry count here. New
        /// counts take effect at the next tick that reads them.
        /// </summary>
        public void Settings(int? EventsToLoad, int? EventsToLoadIntevalInSeconds, int? EventsToProcess, int? EventsToProcessIntevalInSeconds, int? FailedEventsToProcessIntervalInSeconds, int? FailedEventsRetries)
        {
            if (EventsToLoad.HasValue)
                _myEventWorkerSettings.NumberOfEventsToLoad.Value = EventsToLoad.Value;

            if (EventsToLoadIntevalInSeconds.HasValue)
            {
                _myEventWorkerSettings.EventsToLoadDelay.Value = EventsToLoadIntevalInSeconds.Value;

                // Setting Interval on a timer that is already running resets its countdown, so the
                // next tick comes one full new interval from now.
                if (EventsCheckerTimer != null)
                    EventsCheckerTimer.Interval = _myEventWorkerSettings.EventsToLoadDelay.Value * 1000;
            }

            if (EventsToProcess.HasValue)
                _myEventWorkerSettings.NumberOfEventsToProcess.Value = EventsToProcess.Value;

            if (EventsToProcessIntevalInSeconds.HasValue)
            {
                _myEventWorkerSettings.EventsToProcessDelay.Value = EventsToProcessIntevalInSeconds.Value;

                if (EventsProcessorTimer != null)
                    EventsProcessorTimer.Interval = _myEventWorkerSettings.EventsToProcessDelay.Value * 1000;
            }

            if (FailedEventsRetries.HasValue)
                _myEventWorkerSettings.NumberOfFailedRetries.Value = FailedEventsRetries.Value;

            if (FailedEventsToProcessIntervalInSeconds.HasValue)
            {
                _myEventWorkerSettings.FailedRetriesDelay.Value = FailedEventsToProcessIntervalInSeconds.Value;

                if (FailedRetryTimer != null)
                    FailedRetryTimer.Interval = _myEventWorkerSettings.FailedRetriesDelay.Value * 1000;
            }
        }

        /// <summary>
        /// Created only once, so a restart after Stop keeps the existing queue and whatever it
        /// holds.
        /// </summary>
        private void InitEventsProcessQueue()
        {
            if (EventsToProcessQueue == null)
                EventsToProcessQueue = new BlockingCollection<WebhookEvent>(5000);
        }

        /// <summary>
        /// The Elapsed handler is attached only when the timer is created, so a restart does not
        /// subscribe it twice; the timer itself is started on every Start.
        /// </summary>
        private void InitEventsChecker()
        {
            if (EventsCheckerTimer == null)
            {
                EventsCheckerTimer = new System.Timers.Timer();
                EventsCheckerTimer.Elapsed += CheckForEventsTick;
                // Timer rejects an interval of zero or less, so EventsToLoadDelay must be at least
                // 1 second here.
                EventsCheckerTimer.Interval = _myEventWorkerSettings.EventsToLoadDelay.Value * 1000;
            }

            EventsCheckerTimer.Start();
        }

        private void InitEventsProcessorTimer()
        {
            if (EventsProcessorTimer == null)
            {
                EventsProcessorTimer = new System.Timers.Timer();
                // Wrapped in an async lambda because ProcessEventsTick returns a Task, while
                // Elapsed expects a void handler.
                EventsProcessorTimer.Elapsed += async (sender, e) => await ProcessEventsTick(sender, e);
                EventsProcessorTimer.Interval = _myEventWorkerSettings.EventsToProcessDelay.Value * 1000;
            }

            // Don't start the timer immediately. Only start it when we have something to process.
        }


        /// <summary>
        /// Started by CheckForEvents only when a poll finds nothing. It is stopped again when
        /// events appear or when a retry pass reports nothing left.
        /// </summary>
        private void InitFailedRetryTimer()
        {
            if (FailedRetryTimer == null)
            {
                FailedRetryTimer = new System.Timers.Timer();
                FailedRetryTimer.Elapsed += FailedRetriesTick;
                FailedRetryTimer.Interval = _myEventWorkerSettings.FailedRetriesDelay.Value * 1000;
            }

            // Don't start the timer immediately. Only start it when there are failed events.
        }

        /// <summary>
        /// Catches everything, since an exception escaping an async void handler would surface on
        /// the thread pool with no caller to receive it.
        /// </summary>
        private async void FailedRetriesTick(object sender, ElapsedEventArgs e)
        {
            try
            {
                await RetryFailed();
            }
            catch (Exception ex)
            {
                logger.LogErrorDuringFailedRetries(ex);
            }
        }

        /// <summary>
        /// Skips the whole pass while events are still queued. It stamps
        /// LastTimeFailedEventsTriggered, which CheckForEvents compares with LastTimeEventsFound,
        /// so the timer is restarted only after new events have been found since this pass. The
        /// handler is given the event store and this worker.
        /// </summary>
        private async Task RetryFailed()
        {
            if (EventsToProcessQueue.Count == 0)
            {
                _myEventWorkerSettings.LastTimeFailedEventsTriggered = DateTime.UtcNow;

                logger.LogRetryingFailedEvents();

                using (IDbConnection db = _dbConnectionFactory.OpenReusableTimerConnection())
                {
                    // If after retrying the failed events, there are none, then we need to stop the timer.
                    // When new events arrive, the timer will be started
                    if (!await _webHookFailedEventsHandler.WebhooksRetryFailedEvents(db, new WebhooksRetryFailedEventsRequest(), EventStore, this))
                    {
                        if (FailedRetryTimer.Enabled)
                        {
                            FailedRetryTimer.Stop();

                            return;
                        }
                    }
                    else
                    {
                        // Counts only passes in which the handler reported failed events to retry.
                        _myEventWorkerSettings.FailedRetryTimerFired++;
                    }
                }


            }
        }

        /// <summary>
        /// Same guard as the retry handler: a failed poll is logged, and the checker timer keeps
        /// firing on its interval.
        /// </summary>
        private async void CheckForEventsTick(object sender, ElapsedEventArgs e)
        {
            try
            {
                await CheckForEvents();
            }
            catch (Exception ex)
            {
                logger.LogErrorDuringEventCheck(ex);
            }
        }

        /// <summary>
        /// A tick that arrives while ProcessEvents is still running returns at once instead of
        /// starting a second batch.
        /// </summary>
        private async Task ProcessEventsTick(object sender, ElapsedEventArgs e)
        {
            if (_imProcessingNow)
                return;

            await ProcessEvents();
        }

        /// <summary>
        /// Polls the store only when the queue is empty. If events are still queued, it only makes
        /// sure the processor timer is running, stopping the retry timer first, and returns without
        /// loading more. The batch size is NumberOfEventsToLoad, and NumberOfFailedRetries is
        /// passed to EventStore.Get with it.
        /// </summary>
        public async Task CheckForEvents()
        {
            if (EventsToProcessQueue.Any())
            {
                if (EventsProcessorTimer.Enabled)
                {
                    logger.LogStillProcessingEvents(EventsToProcessQueue.Count);
                }
                else
                {
                    if (FailedRetryTimer.Enabled)
                    {
                        logger.LogStoppingFailedRetryTimer();

                        FailedRetryTimer.Stop();
                    }

                    // Restarts draining so queued events do not sit idle; the retry timer was
                    // stopped just above, so retries and queue processing are not both scheduled.
                    EventsProcessorTimer.Start();
                }

                return;
            }
            else
            {
                logger.LogLookingForEvents(_myEventWorkerSettings.NumberOfEventsToLoad.Value);
            }

            // There should only be *one* transaction during the event check
            List<WebhookEvent> events = await EventStore.Get(_myEventWorkerSettings.NumberOfEventsToLoad.Value, _myEventWorkerSettings.NumberOfFailedRetries.Value);

            // A null result from the store is treated the same as an empty batch.
            if (events != null && events.Any())
            {
                _myEventWorkerSettings.LastTimeEventsFound = DateTime.UtcNow;
                _myEventWorkerSettings.EventsCheckerTimerFired++;

                logger.LogEventsFound(events.Count());

                List<WebhookEvent> unackedEvents = new List<WebhookEvent>();


                foreach (var item in events)
                {
                    // TryAdd without a timeout returns false at once when the queue is full.
                    // Because the queue was empty when the check began, overflow happens only for
                    // batches over 5000: with NumberOfEventsToLoad at 6000, the first 5000 are
                    // queued and the other 1000 are collected here.
                    if (!EventsToProcessQueue.TryAdd(item))
                    {
                        item.Ack = false;

                        unackedEvents.Add(item);
                    }
                }


                if (unackedEvents.Any())
                {
                    // Overflowing events are written back with Ack cleared so that a later poll
                    // can load them again.
                    await EventStore.Update(unackedEvents);
                }

                if (!EventsProcessorTimer.Enabled)
                {
                    logger.LogStartingProcessTimer();

                    EventsProcessorTimer.Start();
                }

                if (FailedRetryTimer.Enabled)
                {
                    logger.LogStoppingFailedRetryTimer();

                    FailedRetryTimer.Stop();
                }

            }
            else
            {
                logger.LogNoEventsFound();

                if (EventsProcessorTimer.Enabled)
                {
                    logger.LogStoppingProcessTimer();

                    EventsProcessorTimer.Stop();
                }

                // Starts retries only when events were found more recently than the last retry
                // pass. Both timestamps fall back to MinValue, so before any event has ever been
                // found the test is MinValue > MinValue, which is false, and retries stay off.
                // After a retry pass with no new events since, the trigger time is later, so the
                // timer also stays off until the next non-empty poll.
                if (!FailedRetryTimer.Enabled && (_myEventWorkerSettings.LastTimeEventsFound ?? DateTime.MinValue) > (_myEventWorkerSettings.LastTimeFailedEventsTriggered ?? DateTime.MinValue))
                {
                    logger.LogStartingFailedRetryTimer();
                    FailedRetryTimer.Start();
                }

                // try clean up when no events are found
                logger.LogDoingCleanUp();
                // Runs on every empty poll, in its own transaction; it does nothing unless
                // CleanUpEnabled is set.
                await CleanUp();
            }
        }

        /// <summary>
        /// Do events processing, aggregation and relaying.
        /// </summary>
        /// <returns></returns>
        public async Task ProcessEvents()
        {
            // Raised before any work and lowered in finally, so the flag is reset even when
            // processing throws.
            _imProcessingNow = true;

            // Declared outside the try so the catch can hand back whatever was already dequeued.
            List<WebhookEvent> events = new List<WebhookEvent>();

            try
            {
                _myEventWorkerSettings.LastTimeEventsProcessed = DateTime.UtcNow;
                _myEventWorkerSettings.EventsProcessorTimerFired++;

                int count = _myEventWorkerSettings.NumberOfEventsToProcess.Value;
                // Takes at most the smaller of the queue length at entry and
                // NumberOfEventsToProcess. For example, 120 queued with a setting of 50 takes 50
                // and leaves 70 for the next tick. TryTake without a timeout never blocks, so a
                // shorter queue simply yields fewer items.
                for (int i = EventsToProcessQueue.Count, j = 0; j < Math.Min(i, count); ++j)
                {
                    logger.LogProcessingEvents(Math.Min(EventsToProcessQueue.Count, count));

                    if (EventsToProcessQueue.TryTake(out WebhookEvent item))
                    {
                        events.Add(item);
                    }
                }


                await ProcessMultipleEvents(events);
            }
            catch (Exception ex)
            {
                // Every event taken in this batch is written back with Ack cleared, whatever point
                // processing had reached.
                await ReturnBackToProcessing(events);

                logger.LogErrorDuringEventProcessing(ex);
            }
            finally
            {
                _imProcessingNow = false;
            }
        }

        /// <summary>
        /// Uses one connection for the batch. Events are grouped by the aggregator, and for each
        /// group the method finds subscriptions, relays, records per-event results and decides
        /// whether each event is removed or updated. Those decisions are queued on an
        /// EventResultsUpdateBatch and written together in one ReadCommitted transaction at the
        /// end. Null or empty input returns before a connection is opened.
        /// </summary>
        public async Task ProcessMultipleEvents(IList<WebhookEvent> events)
        {
            logger.LogEventsReceived(events?.Count ?? 0);

            if (events == null || !events.Any())
                return;


            using (IDbConnection db = _dbConnectionFactory.OpenReusableTimerConnection())
            {
                EventResultsUpdateBatch eventResultsHandler = new EventResultsUpdateBatch(SubscriptionStore, EventStore);

                // Aggregating events
                // each member of a group is supposed to have *same* type and name
                // only the first member of each group will be used for notification purpose
                IEnumerable<WebhookEventAggregate> groups = _eventAggregator.GetWebhookEventAggregate(events);


                foreach (WebhookEventAggregate aggregate in groups)
                {
                    // the subject event is supposed to have same type and name with the others inside the group
                    var subscriptions = await GetSubscriptions(db, SubscriptionStore, aggregate.RepresentativeEvent);

                    if (subscriptions is null || !subscriptions.Any())
                    {
                        // there is no subscription on this event, delete event.
                        eventResultsHandler.RemoveEvents(aggregate.AggregatedEvents);

                        continue;
                    }

                    // increment the number of retries about to be done
                    IncreaseRetries(aggregate.AggregatedEvents);

                    // collect results for all events in the group
                    List<WebhookEventResult> results = new List<WebhookEventResult>();


                    foreach (var subscription in subscriptions)
                    {
                        // The comparison with true makes a null AggregateEvents fall through to
                        // per-event sending.
                        if (subscription.Config.AggregateEvents == true)
                        {
                            // One relay serves the whole group. A null result records nothing for
                            // this subscription, so the group's events are then judged only on the
                            // other subscriptions' results.
                            var result = await NotifySubscription(subscription,
                                        aggregate.RepresentativeEvent, // use the same subject event accross each event in the entire group
                                        EventClient);

                            if (result == null)
                                continue;


                            // we'll need to clone result for each event in the group
                            foreach (var item in aggregate.AggregatedEvents)
                            {
                                // Each copy gets a fresh id but shares the status and timing of
                                // the single relay, so every event in the group carries the
                                // representative event's outcome.
                                results.Add(new WebhookEventResult
                                {
                                    Id = Guid.NewGuid().ToString(),
                                    AttemptedDateUtc = result.AttemptedDateUtc,

                                    // attach event and result
                                    EventId = item.Id,
                                    EventData = result.EventData,

                                    // from relay's result
                                    StatusCode = result.StatusCode,
                                    StatusDescription = result.StatusDescription,

                                    // attach subscription and webhook
                                    SubscriptionId = result.SubscriptionId,
                                    WebhookId = result.WebhookId
                                    // NOTE: do not update the event or do any thing with the events yet!
                                    // because different subscription may have a different config and different result
                                });
                            }

                        }
                        else
                        {
                            // un-stacking the original events and then
                            // do notify on each of them

                            foreach (var item in aggregate.AggregatedEvents)
                            {
                                // Relays once per event per subscription; a group of 4 events with
                                // 3 such subscriptions makes 12 calls.
                                var result = await NotifySubscription(subscription, item, EventClient);

                                results.Add(result);
                            }
                        }
                    }

                    // If every relay above returned null, no result exists, and the group's events
                    // are neither updated nor removed in this batch.
                    if (results.Any())
                    {
                        eventResultsHandler.UpdateResult(results);

                        // Removal needs OK from every result across all subscriptions; any other
                        // status anywhere sends the whole group to the update branch below.
                        if (results.All(x => x.StatusCode == System.Net.HttpStatusCode.OK))
                        {
                            foreach (var item in aggregate.AggregatedEvents)
                            {
                                if (item.Retries == 1) // The event will be removed from the queue, only if it has been delivered for the first time
                                {
                                    // 1) Remove other events which are ACK=true && still has a failed result attached
                                    eventResultsHandler.RemoveEvent(item);
                                }
                                else
                                {
                                    // On a retry, a fully successful event is removed only if the
                                    // subscription store, given this batch's results, reports no
                                    // remaining failure for it; otherwise it is kept and updated.
                                    if (!await this.SubscriptionStore.AnyFailed(db, item.Id, results))
                                    {
                                        eventResultsHandler.RemoveEvent(item);
                                    }
                                    else
                                    {
                                        eventResultsHandler.UpdateEvent(item);
                                    }
                                }
                            }
                        }
                        else
                        {

                            eventResultsHandler.UpdateEvents(aggregate.AggregatedEvents);
                        }
                    }
                }

                // All queued removals, updates and results for the batch are committed together at
                // ReadCommitted isolation.
                await WBTransaction.CreateTransactionAsync(db, async () =>
                {
                    await eventResultsHandler.Commit(db);
                }, IsolationLevel.ReadCommitted);
            }
        }


        /// <summary>
        /// Get subscribed subscriptions based on the type and name of the given event.
        /// Successfully delivered subscription will be excluded.
        /// </summary>
        /// <param name="db"></param>
        /// <param name="subscriptionStore"></param>
        /// <param name="subjectEvent"></param>
        /// <returns></returns>
        private async Task<List<SubscriptionRelayConfig>> GetSubscriptions(IDbConnection db, ISubscriptionStore subscriptionStore, WebhookEvent subjectEvent)
        {
            List<SubscriptionRelayConfig> subscriptions;

            // Retries is zero for an event not yet attempted. Only the failed-subscription search
            // is given the open connection.
            if (subjectEvent.Retries == 0)
            {
                subscriptions = await subscriptionStore.Search(subjectEvent, true);
            }
            else
            {
                subscriptions = await subscriptionStore.SearchFailed(db, subjectEvent, true);
            }

            return subscriptions;
        }

        /// <summary>
        /// Send a given event to a given endpoint.
        /// </summary>
        /// <param name="subscription"></param>
        /// <param name="webhookEvent"></param>
        /// <param name="eventClient"></param>
        /// <returns></returns>
        private async Task<WebhookEventResult> NotifySubscription(SubscriptionRelayConfig subscription, WebhookEvent webhookEvent, IEventClient eventClient)
        {
            // Logs the target URL and event name, then returns the client's relay result
            // unchanged.
            logger.LogNotifyingSubscription(subscription.Config.Url, webhookEvent.Name);

            return await eventClient.Relay(subscription, webhookEvent);
        }

        private void IncreaseRetries(IEnumerable<WebhookEvent> events)
        {
            foreach (var item in events)
            {
                // Changes the event objects in place; these same instances are later handed to the
                // results batch.
                item.Retries++;
            }
        }

        private async Task ReturnBackToProcessing(List<WebhookEvent> events)
        {
            // ack = false means "after lastattemptedutc" (BackgroundDelaySeconds), the event can be processed again
            foreach (var item in events)
            {
                // Events that reached IncreaseRetries before the failure keep the higher Retries
                // value in what is written back.
                item.Ack = false;
            }

            await EventStore.Update(events);
        }


        /// <summary>
        /// Refreshes the live queue and timer fields, then returns the shared settings instance
        /// itself rather than a copy. Before Start, the queue count and timer statuses are null.
        /// </summary>
        public EventWorkerSettings GetSettings()
        {
            _myEventWorkerSettings.NumberOfEventsInQueue = EventsToProcessQueue?.Count();
            _myEventWorkerSettings.EventsCheckerTimerStatus = EventsCheckerTimer?.Enabled;
            _myEventWorkerSettings.EventsProcessorTimerStatus = EventsProcessorTimer?.Enabled;
            _myEventWorkerSettings.FailedRetryTimerStatus = FailedRetryTimer?.Enabled;

            return _myEventWorkerSettings;
        }

        /// <summary>
        /// Loads every stored event inside one ReadCommitted transaction. It removes events that
        /// are acked, have been tried more than once and have no failed result in the subscription
        /// store. Events delivered on their first attempt are removed in ProcessMultipleEvents
        /// instead. AnyFailed runs once per candidate, so the cost grows with the number of acked,
        /// retried events.
        /// </summary>
        private async Task CleanUp()
        {
            if (_myEventWorkerSettings.CleanUpEnabled)
            {
                logger.LogDoingCleanUp();

                using (IDbConnection db = _dbConnectionFactory.OpenReusableTimerConnection())
                {
                    await WBTransaction.CreateTransactionAsync(db, async () =>
                    {
                        List<WebhookEvent> events = await EventStore.GetAll();

                        List<WebhookEvent> eventsToRemove = new List<WebhookEvent>();

                        foreach (WebhookEvent @event in events)
                        {
                            // Clean conditions:
                            // 1. Ack == true
                            // 2. Retries > 1
                            // 3. no existing results for the FailedHost result
                            var toRemove = @event.Ack && @event.Retries > 1;

                            if (toRemove)
                            {
                                // Called with null for the results list, unlike the call in
                                // ProcessMultipleEvents, which passes the batch's results.
                                toRemove = !await SubscriptionStore.AnyFailed(db, @event.Id, null);
                            }


                            if (toRemove)
                            {
                                eventsToRemove.Add(@event);
                            }
                        }


                        if (eventsToRemove.Any())
                        {
                            // Stamped only when at least one event is actually removed.
                            _myEventWorkerSettings.LastTimeDoingCleanUp = DateTime.UtcNow;

                            await EventStore.Remove(db, eventsToRemove);

                            logger.LogCleanedUpEvents(eventsToRemove.ToSafeJson());
                        }
                    }, IsolationLevel.ReadCommitted);
                }
            }
        }

        /// <summary>
        /// Disposes the three timers the first time only; later calls do nothing. The timer
        /// properties stay non-null after disposal.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    EventsCheckerTimer?.Dispose();
                    EventsProcessorTimer?.Dispose();
                    FailedRetryTimer?.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // Called even though no finalizer is declared, following the standard dispose pattern.
            GC.SuppressFinalize(this);
        }

        private partial class Logger
        {
            /// <summary>
            /// Wraps the injected ILogger for the source-generated logging methods; a null logger
            /// throws here, so constructing EventWorker without one fails.
            /// </summary>
            private readonly ILogger _logger;

            public Logger(ILogger logger)
            {
                _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            }

            /// <summary>
            /// The LoggerMessage attribute makes the source generator emit each method body, and
            /// each one logs only when its level is enabled.
            /// </summary>
            [LoggerMessage(Level = LogLevel.Debug, Message = "[EventWorker] constructed")]
            internal partial void LogWorkerConstructed();

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] started...")]
            public partial void LogWorkerStarted();

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] Attempted to be stopped but {EventCount} events still need to be processed")]
            public partial void LogAttemptedStopWithPendingEvents(int eventCount);

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] stopped...")]
            public partial void LogWorkerStopped();

            [LoggerMessage(Level = LogLevel.Error, Message = "Error during failed retries")]
            public partial void LogErrorDuringFailedRetries(Exception ex);

            [LoggerMessage(Level = LogLevel.Debug, Message = "[EventWorker] RETRYING FAILED EVENTS")]
            public partial void LogRetryingFailedEvents();

            [LoggerMessage(Level = LogLevel.Error, Message = "Error during event check")]
            public partial void LogErrorDuringEventCheck(Exception ex);

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] NOT looking for events yet, still {EventCount} left to be processed")]
            public partial void LogStillProcessingEvents(int eventCount);

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] Stopping FailedRetryTimer")]
            public partial void LogStoppingFailedRetryTimer();

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] Looking for {EventCount} events")]
            public partial void LogLookingForEvents(int eventCount);

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] {EventCount} events found")]
            public partial void LogEventsFound(int eventCount);

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] Starting ProcessTimer")]
            public partial void LogStartingProcessTimer();

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] No events found. All events are processed")]
            public partial void LogNoEventsFound();

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] Stopping ProcessTimer")]
            public partial void LogStoppingProcessTimer();

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] Starting FailedRetryTimer")]
            public partial void LogStartingFailedRetryTimer();

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] Doing cleanup")]
            public partial void LogDoingCleanUp();

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] Processing {EventCount} events")]
            public partial void LogProcessingEvents(int eventCount);

            [LoggerMessage(Level = LogLevel.Error, Message = "Error during event processing")]
            public partial void LogErrorDuringEventProcessing(Exception ex);

            [LoggerMessage(Level = LogLevel.Debug, Message = "{EventCount} events received")]
            public partial void LogEventsReceived(int eventCount);

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] Notifying {Url} for {EventName}")]
            public partial void LogNotifyingSubscription(string url, string eventName);

            [LoggerMessage(Level = LogLevel.Debug, Message = "[Worker] Cleaned up: {EventsJson}")]
            public partial void LogCleanedUpEvents(string eventsJson);
        }
    }
}
