using System;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Webhooks.Interface
{
	/// <summary>
	/// IEventWorker interface
	/// </summary>
	public interface IEventWorker : IDisposable
	{
		/// <summary>
		/// Start method
		/// </summary>
		void Start();
		/// <summary>
		/// Stop method
		/// </summary>
		void Stop();
		/// <summary>
		/// Enable method
		/// </summary>
		void Enable();
		/// <summary>
		/// Disable method
		/// </summary>
		void Disable();
		/// <summary>
		/// Settings method
		/// </summary>
		/// <param name="EventsToLoad">int?</param>
		/// <param name="EventsToLoadIntevalInSeconds">int?</param>
		/// <param name="EventsToProcess">int?</param>
		/// <param name="EventsToProcessIntevalInSeconds">int?</param>
		/// <param name="FailedEventsToProcessIntervalInSeconds">int?</param>
		/// <param name="FailedEventsRetries">int?</param>
		void Settings(int? EventsToLoad, int? EventsToLoadIntevalInSeconds, int? EventsToProcess, int? EventsToProcessIntevalInSeconds, int? FailedEventsToProcessIntervalInSeconds, int? FailedEventsRetries);
		/// <summary>
		/// Returns the worker's settings in effect, the read side of Settings. Settings takes
		/// nullable counts and intervals in seconds, so a caller that changes one value can read
		/// the others here first.
		/// </summary>
		WebhookEventConstants.EventWorkerSettings GetSettings();
    }
}
