using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks.Interface
{
	/// <summary>
	/// IEventStore interface
	/// </summary>
	public interface IEventStore
	{
		/// <summary>
		/// Add method
		/// </summary>
		/// <param name="event">WebhookEvent</param>
		/// <returns>Task</returns>
		Task Add(WebhookEvent @event);
		/// <summary>
		/// Get method
		/// </summary>
		/// <param name="count">int</param>
		/// <param name="maxRetries">int</param>
		/// <returns>List of WebhookEvent</returns>
		Task<List<WebhookEvent>> Get(int count, int maxRetries);
		/// <summary>
		/// GetAll method
		/// </summary>
		/// <returns>List of WebhookEvent</returns>
		Task<List<WebhookEvent>> GetAll();
		/// <summary>
		/// Peek method
		/// </summary>
		/// <returns>long</returns>
		Task<long> Peek();
		/// <summary>
		/// Remove method
		/// </summary>
		/// <param name="event">WebhookEvent</param>
		/// <returns>Task</returns>
		Task Remove(WebhookEvent @event);
		/// <summary>
		/// Remove method
		/// </summary>
		/// <param name="Db">IDbConnection</param>
		/// <param name="events">List of WebhookEvent</param>
		/// <returns>Task</returns>
		Task Remove(IDbConnection Db, List<WebhookEvent> events);
		/// <summary>
		/// Update method
		/// </summary>
		/// <param name="event">WebhookEvent</param>
		/// <returns>Task</returns>
		Task Update(WebhookEvent @event);
		/// <summary>
		/// Update method
		/// </summary>
		/// <param name="events">List of WebhookEvent</param>
		/// <returns>Task</returns>
		Task Update(List<WebhookEvent> events);
		/// <summary>
		/// Update method
		/// </summary>
		/// <param name="Db">IDbConnection</param>
		/// <param name="events">List of WebhookEvent</param>
		/// <returns>Task</returns>
		Task Update(IDbConnection Db, List<WebhookEvent> events);
		/// <summary>
		/// Empty method
		/// </summary>
		/// <returns>Task</returns>
		Task Empty();
	}
}
