using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Background;
using WorkBook.Shared.ServiceModel.Requests.Background;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Background
{
	/// <summary>
	/// IBackgroundProcessLogic interface
	/// </summary>
	public interface IBackgroundProcessLogic
	{
		/// <summary>
		/// GetRequestType method
		/// </summary>
		/// <param name="request">string</param>
		/// <returns>System Type</returns>
		Type GetRequestType(string request);
		/// <summary>
		/// SetRequestData method
		/// </summary>
		/// <param name="backgroundRequest">object</param>
		/// <param name="requestType">Type</param>
		/// <returns>object</returns>
		object SetRequestData(object backgroundRequest, Type requestType);
		/// <summary>
		/// SetTitle method
		/// </summary>
		/// <param name="request">string</param>
		/// <returns>string</returns>
		string SetTitle(string request);
		/// <summary>
		/// GetFirstBackgroundQueue method
		/// </summary>
		/// <param name="Id">Guid?</param>
		/// <returns>Task BackgroundQueue</returns>
		Task<BackgroundQueue> GetFirstBackgroundQueue(Guid? Id);
		/// <summary>
		/// VerifyRunningRequestsLimit method
		/// </summary>
		/// <param name="userId">int</param>
		/// <param name="request">string</param>
		/// <returns>Task</returns>
		Task VerifyRunningRequestsLimit(int userId, string request);
		/// <summary>
		/// QueueExecutionEnded method
		/// </summary>
		/// <param name="bgq">BackgroundQueue</param>
		/// <returns>Task</returns>
		Task QueueExecutionEnded(BackgroundQueue bgq);
		/// <summary>
		/// RemoveBackgroundQueue method
		/// </summary>
		/// <param name="request">RemoveFinishedBackgroundQueueRequest</param>
		/// <param name="userId">int</param>
		/// <returns>Task bool</returns>
		Task<bool> RemoveBackgroundQueue(RemoveFinishedBackgroundQueueRequest request, int userId);
		/// <summary>
		/// PopulateBackgroundWorkObject method
		/// </summary>
		/// <param name="bgq">BackgroundQueue</param>
		/// <returns>object</returns>
		object PopulateBackgroundWorkObject(BackgroundQueue bgq);
		/// <summary>
		/// ProcessBackgroundQueue method
		/// </summary>
		/// <param name="id">Guid?</param>
		/// <returns>Task</returns>
		Task ProcessBackgroundQueue(Guid? id);
		/// <summary>
		/// GetCancelToken method
		/// </summary>
		/// <param name="Id">Guid</param>
		/// <param name="o">object</param>
		/// <returns>string</returns>
		string GetCancelToken(Guid Id, object o);
		/// <summary>
		/// InsertBackgroundQueue method
		/// </summary>
		/// <param name="request">CreateLongRunningBackgroundRequest</param>
		/// <param name="userId">int</param>
		/// <returns>Task BackgroundQueue</returns>
		Task<BackgroundQueue> InsertBackgroundQueue(CreateLongRunningBackgroundRequest request, int userId);
		/// <summary>
		/// ProcessAwaitingQueue method
		/// </summary>
		/// <param name="count">int</param>
		/// <returns>Task</returns>
		Task ProcessAwaitingQueue(int count);
		/// <summary>
		/// RemoveFinishedBackgroundQueueRequest method
		/// </summary>
		/// <param name="remove">BackgroundQueueRemove</param>
		/// <param name="userId">int</param>
		/// <returns>Task</returns>
		Task RemoveFinishedBackgroundQueueRequest(BackgroundQueueRemove remove, int userId);
		/// <summary>
		/// RemoveAllBackgroundQueueByEmployeeId method
		/// </summary>
		/// <param name="employeeId">int</param>
		/// <returns>Task bool</returns>
		Task<bool> RemoveAllBackgroundQueueByEmployeeId(int employeeId);
	}
}
