/*
 * Holds the header and cache names used by the webhook code, plus the settings and status object
 * for the webhook event worker. EventWorkerSettings turns optional configuration numbers into
 * Default values. Each Default keeps an input only when it falls inside a fixed min-max range and
 * otherwise uses its default. The remaining properties are freely settable timestamps, flags and
 * counters.
 */
namespace WorkBook.RestEngine.Webhooks.Interface
{
	public static class WebhookEventConstants
	{
		public const string SecretSignatureHeaderName = "X-Hub-Signature";
		public const string EventNameHeaderName = "X-Webhook-Event";
		public const string EventIdHeaderName = "X-Webhook-Event-Id";
		public const string EventCreatedDateUTCHeaderName = "X-Webhook-EventCreatedDateUTC";
		public const string WEBHOOK_BAG_CACHE_NAME = "WebhookBagCache";
		public const string SUBSCRIPTION_BAG_CACHE_NAME = "SubscriptionBagCache";

		public class EventWorkerSettings
		{
			public EventWorkerSettings(
				int? numberOfEventsToLoad,
				int? eventsToLoadDelay,
				int? numberOfEventsToProcess,
				int? eventsToProcessDelay,
				int? numberOfFailedRetries,
				int? failedRetriesDelay,
				bool? cleanUpEnabled,
				bool? useDbCache
				)
			{
				// Each Default takes min, max, default and then the configured value. 24 * 60 * 60
				// is 86,400, the largest value allowed for both delays that use it.
				NumberOfEventsToLoad = new Default(50, 5000, 100, numberOfEventsToLoad);
				EventsToLoadDelay = new Default(2, 24 * 60 * 60, 10, eventsToLoadDelay);
				NumberOfEventsToProcess = new Default(1, 1000, 10, numberOfEventsToProcess);
				EventsToProcessDelay = new Default(1, 60, 3, eventsToProcessDelay);
				NumberOfFailedRetries = new Default(2, 10, 3, numberOfFailedRetries);
				FailedRetriesDelay = new Default(10, 24 * 60 * 60, 5 * 60, failedRetriesDelay);
				// A missing flag becomes false.
				CleanUpEnabled = cleanUpEnabled.GetValueOrDefault();
				UseDatabaseCache = useDbCache.GetValueOrDefault();
			}

			public Default NumberOfEventsToLoad { get; private set; }
			public Default EventsToLoadDelay { get; private set; }
			public Default NumberOfEventsToProcess { get; private set; }
			public Default EventsToProcessDelay { get; private set; }
			public Default NumberOfFailedRetries { get; private set; }
			public Default FailedRetriesDelay { get; private set; }
			public bool CleanUpEnabled { get; private set; }
			public bool UseDatabaseCache { get; private set; }

			/// <summary>
			/// These have public setters, unlike the configured values above.
			/// </summary>
			public DateTime? LastTimeEventsFound { get; set; }
			public DateTime? LastTimeEventsProcessed { get; set; }
			public DateTime? LastTimeFailedEventsTriggered { get; set; }
			public DateTime? LastTimeDoingCleanUp { get; set; }
			public DateTime? LastTimeWorkerConstructed { get; set; }
			public DateTime? LastTimeWorkerStarted { get; set; }
			public DateTime? LastTimeWorkerStopped { get; set; }
			
			public bool Enabled { get; set; }
			public bool Started { get; set; }

			public bool? EventsCheckerTimerStatus { get; set; }
			public bool? EventsProcessorTimerStatus { get; set; }
			public bool? FailedRetryTimerStatus { get; set; }

			public int EventsCheckerTimerFired { get; set; }
			public int EventsProcessorTimerFired { get; set; }
			public int FailedRetryTimerFired { get; set; }


			public int? NumberOfEventsInQueue { get; set; }
			public string? Server { get; set; }
		}

		public class Default
		{
			private int _value;

			public Default(int min, int max, int defaultValue, int? value)
			{
				Min = min;
				Max = max;
				DefaultValue = defaultValue;
				// Min and Max are assigned first because the Value setter checks against them. A
				// null input takes DefaultValue, which then goes through the same check.
				Value = value ?? DefaultValue;
			}

			public int Min { get; private set; }
			public int Max { get; private set; }
			public int DefaultValue { get; private set; }

			public int Value
			{
				get => _value;
				set
				{
					// Out-of-range values are replaced with the default, not clamped. For
					// NumberOfEventsToLoad (50 to 5000, default 100), 20 and 9000 both become 100,
					// while 300 stays 300.
					if (value >= Min && value <= Max)
					{
						_value = value;
					}
					else
					{
						_value = DefaultValue;
					}
				}
			}
		}
	}
}
