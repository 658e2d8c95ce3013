using System;
using ServiceStack.Host;
using WorkBook.Shared.ServiceModel.Requests.Background;

namespace WorkBook.RestEngine.Background
{
	/// <summary>
	/// IBackgroundProcessPluginLogic interface
	/// </summary>
	public interface IBackgroundProcessPluginLogic
	{
		/// <summary>
		/// IsSupportedType method
		/// </summary>
		/// <param name="type">System Type</param>
		/// <param name="dto">dynamic</param>
		/// <returns>bool</returns>
		bool IsSupportedType(Type type, dynamic dto);
		/// <summary>
		/// PopulateLongRunningRequest method
		/// </summary>
		/// <param name="type">System Type</param>
		/// <param name="name">string</param>
		/// <param name="verb">string</param>
		/// <param name="dto">dynamic</param>
		/// <returns>CreateLongRunningBackgroundRequest</returns>
		CreateLongRunningBackgroundRequest PopulateLongRunningRequest(Type type, string name, string verb, dynamic dto);
		/// <summary>
		/// BackgroundWorkerProcessNewRequest method
		/// </summary>
		/// <param name="body">BackgroundQueueBase</param>
		/// <returns>BasicRequest</returns>
		BasicRequest BackgroundWorkerProcessNewRequest(BackgroundQueueBase body);
		/// <summary>
		/// CreateBasicRequestWithAccessSkip method
		/// </summary>
		/// <param name="request">object</param>
		/// <returns>BasicRequest</returns>
		BasicRequest CreateBasicRequestWithAccessSkip(object request);
	}
}
