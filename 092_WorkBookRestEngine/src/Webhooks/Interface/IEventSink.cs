using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks.Interface
{
	/// <summary>
	/// IEventSink interface
	/// </summary>
	public interface IEventSink : IDisposable
	{
		/// <summary>
		/// Sink method
		/// </summary>
		/// <param name="webhookEvent">WebhookEvent</param>
		/// <returns>Task</returns>
		Task Sink(WebhookEvent webhookEvent);
		/// <summary>
		/// Enable method
		/// </summary>
		void Enable();
		/// <summary>
		/// Disable method
		/// </summary>
		void Disable();
		/// <summary>
		/// IsEnabled method
		/// </summary>
		/// <returns></returns>
		bool IsEnabled();
	}
}
