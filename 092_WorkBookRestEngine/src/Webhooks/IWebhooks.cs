using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.RestEngine.Webhooks
{
	/// <summary>
	/// IWebHooks interface
	/// </summary>
	public interface IWebhooks
	{
		/// <summary>
		/// Send method
		/// </summary>
		/// <param name="data">WebhookEventData</param>
		/// <returns>Task</returns>
		Task Send(WebhookEventData data);
	}
}
