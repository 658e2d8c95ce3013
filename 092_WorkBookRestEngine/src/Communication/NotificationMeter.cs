/*
 * Holds the OpenTelemetry-style metrics for notifications on one System.Diagnostics.Metrics Meter.
 * The constructor creates the push instruments: one counter and four histograms, each with fixed
 * bucket boundaries. The Create*Instrument methods add observable gauges that read live objects
 * whenever metrics are collected. Callers report events through the Add/Record methods, which
 * attach channel, target or status tags.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.Metrics;
using System.Linq;
using System.Threading;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Tables; (namespace held by no part)

namespace WorkBook.RestEngine.Communication
{
    public class NotificationMeter
    {
        /// <summary>
        /// Meter name that listeners and exporters subscribe to.
        /// </summary>
        private const string Name = "WorkBook.RestEngine.Notifications";

        public NotificationMeter()
        {
            _notifMeter = new Meter(Name);
            // Counted once per emitted notification, tagged by channel and target, no matter how
            // many subscribers receive it.
            _notifEmittedCounter = _notifMeter.CreateCounter<long>(WBOtelHelper.GetMetricName("notif_emitted"),
                description:
                "The total count of notifications emitted by the application, either to a channel\r\nor to certain users. This does NOT factor in the number of subscribers for each\r\nnotifications.");
            // Bucket boundaries are in seconds, from 10 ms to 30 s; larger delays fall into the
            // overflow bucket.
            _notifQueueingDelaySecondsHistogram = _notifMeter.CreateHistogram<double>(
                WBOtelHelper.GetMetricName("notif_queueing_delay_seconds"), unit: WBOtelHelper.SecondsUnit,
                description: "The delay between the notification being scheduled and the sending starting.",
                advice: new InstrumentAdvice<double> { HistogramBucketBoundaries = new[] { .01, .05, .2, .5, 1, 5, 10, 30 } });
            _notifTotalDelaySecondsHistogram = _notifMeter.CreateHistogram<double>(
                WBOtelHelper.GetMetricName("notif_total_delay_seconds"), unit: WBOtelHelper.SecondsUnit,
                description:
                "The total delay between the notification being scheduled and the sending\r\nbeing completed/dropped.",
                advice: new InstrumentAdvice<double> { HistogramBucketBoundaries = new[] { .01, .05, .2, .5, 1, 5, 10, 30 } });
            // Integer buckets from 1 to 500 records; this and the subscribers histogram share the
            // same boundaries.
            _notifInsertedHistogram = _notifMeter.CreateHistogram<int>(WBOtelHelper.GetMetricName("notif_inserted"),
                description:
                "The number of records inserted into the database, instead of sent immediately\r\nby the current instance. Note that a single notification can result in multiple\r\nrecords inserted.",
                advice: new InstrumentAdvice<int> { HistogramBucketBoundaries = new[] { 1, 3, 10, 25, 100, 500 } });
            _notifSubscribersHistogram = _notifMeter.CreateHistogram<int>(
                WBOtelHelper.GetMetricName("notif_subscribers"),
                description: "The number of subscribers found for each notification.",
                advice: new InstrumentAdvice<int> { HistogramBucketBoundaries = new[] { 1, 3, 10, 25, 100, 500 } });
        }

        internal void CreateSemaphoreInstrument(SemaphoreSlim semaphore)
        {
            // A null semaphore gets no gauge, and no error is raised.
            if (semaphore is not null)
            {
                // The gauge keeps a reference to the semaphore and reports CurrentCount, its
                // number of free slots, each time metrics are collected.
                _notifMeter.CreateObservableGauge("wb.notif_semaphore_count",
                    () => semaphore.CurrentCount);
            }
        }

        internal void CreateUserListInstrument(
            ConcurrentDictionary<string, NotificationUser> notificationUserList)
        {
            // Reads the live dictionary's Count on each collection, so it shows the current number
            // of connected sessions.
            _notifMeter.CreateObservableGauge("wb.notif_connected_sessions",
                () => notificationUserList.Count);
        }

        internal void CreateServerEventInstruments(IServerEvents serverEvents)
        {
            _notifMeter.CreateObservableGauge("wb.notif_sse_total_connections", () =>
            {
                // GetStats returns string values, so each gauge parses its entry and reports 0
                // when the key is missing or cannot be parsed.
                if (serverEvents.GetStats().TryGetValue("TotalConnections", out string st) &&
                    int.TryParse(st, out int result))
                    return result;

                return 0;
            }, description: "The total count of SSE connections established to this instance");

            _notifMeter.CreateObservableGauge("wb.notif_sse_total_unsubscriptions", () =>
            {
                if (serverEvents.GetStats().TryGetValue("TotalUnsubscriptions", out string st) &&
                    int.TryParse(st, out int result))
                    return result;

                return 0;
            }, description: "The total count of SSE connections unsubscriptions to this instance");

            _notifMeter.CreateObservableGauge("wb.notif_sse_sent", () =>
            {
                // Parsed as long, unlike the two int gauges above, so the value can be larger.
                if (serverEvents.GetStats().TryGetValue("NotificationsSent", out string st) &&
                    long.TryParse(st, out long result))
                    return result;

                return 0L;
            }, description: "The total count of server-sent events sent by this instance");
        }

        internal void AddNotificationEmitted(string channel, string target)
        {
            var channelTag = new KeyValuePair<string, object?>("channel", channel);
            var targetTag = new KeyValuePair<string, object?>("target", target);

            _notifEmittedCounter.Add(1, channelTag, targetTag);
        }

        internal void RecordNotificationQueueingDelay(TimeSpan delay, bool handled)
        {
            // The status tag separates notifications that were handled from those that were
            // dropped after queueing.
            var statusTag = new KeyValuePair<string, object?>("status", handled ? "handled" : "dropped");
            // Durations are stored as fractional seconds, for example 250 ms is recorded as 0.25.
            _notifQueueingDelaySecondsHistogram.Record(delay.TotalSeconds, statusTag);
        }

        internal void RecordNotificationTotalDelay(TimeSpan delay)
        {
            // Recorded with no tags, covering both completed and dropped sends.
            _notifTotalDelaySecondsHistogram.Record(delay.TotalSeconds);
        }

        internal void RecordNotificationSubscriberCount(int count, string channel, string target)
        {
            var channelTag = new KeyValuePair<string, object?>("channel", channel);
            var targetTag = new KeyValuePair<string, object?>("target", target);
            // Tagged like the emitted counter, so subscriber counts can be compared per channel
            // and target.
            _notifSubscribersHistogram.Record(count, channelTag, targetTag);
        }

        internal void RecordNotificationNotSeenInserted(int count)
        {
            // A single notification can record more than 1 here when it creates several database
            // rows.
            _notifInsertedHistogram.Record(count);
        }

        private readonly Meter _notifMeter;

        private readonly Counter<long> _notifEmittedCounter;

        private readonly Histogram<double> _notifQueueingDelaySecondsHistogram;

        private readonly Histogram<double> _notifTotalDelaySecondsHistogram;

        private readonly Histogram<int> _notifInsertedHistogram;

        private readonly Histogram<int> _notifSubscribersHistogram;
    }
}
