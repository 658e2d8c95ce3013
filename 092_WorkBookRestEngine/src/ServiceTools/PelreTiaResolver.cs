using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;

namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// PelreTiaResolver interface
	/// </summary>
	public interface PelreTiaResolver : IDisposable
	{
		/// <summary>
		/// DelayedEnabled method
		/// </summary>
		void DelayedEnabled();
		/// <summary>
		/// DelayedResolve method
		/// </summary>
		/// <param name="request">IReturnVoid</param>
		/// <param name="verb">string</param>
		/// <param name="createTaskErrorType">CreateTaskErrorType</param>
		/// <returns></returns>
		Task DelayedResolve(IReturnVoid request, string verb, WorkBookService.CreateTaskErrorType createTaskErrorType = WorkBookService.CreateTaskErrorType.Conversation);
		/// <summary>
		/// DelayedResolve method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="request">IReturn T  </param>
		/// <param name="verb">string</param>
		/// <param name="createTaskErrorType">CreateTaskErrorType</param>
		/// <returns></returns>
		Task DelayedResolve<T>(IReturn<T> request, string verb, WorkBookService.CreateTaskErrorType createTaskErrorType = WorkBookService.CreateTaskErrorType.Conversation);
		/// <summary>
		/// ResolveAsync method
		/// </summary>
		/// <param name="request">IReturnVoid</param>
		/// <param name="verb">string</param>
		/// <param name="CancelToken">string</param>
		/// <returns></returns>
		Task ResolveAsync(IReturnVoid request, string verb, string CancelToken = null);
		/// <summary>
		/// ResolveAsync method
		/// </summary>
		/// <param name="request">object</param>
		/// <param name="verb">string</param>
		/// <param name="cancelToken">string</param>
		/// <returns></returns>
		Task ResolveAsync(object request, string verb, string cancelToken = null);
		/// <summary>
		/// ResolveAsync method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="request">IReturn T  </param>
		/// <param name="verb">string</param>
		/// <param name="cancelToken">string</param>
		/// <returns></returns>
		Task<T> ResolveAsync<T>(IReturn<T> request, string verb, string cancelToken = null);
		/// <summary>
		/// ResolveAsync method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="request">object</param>
		/// <param name="verb">string</param>
		/// <param name="cancelToken">string</param>
		/// <returns></returns>
		Task<T> ResolveAsync<T>(object request, string verb, string cancelToken = null);
		/// <summary>
		/// ExecuteDelayedResolves method
		/// </summary>
		/// <param name="delayedResolveCustomAction">Action List of WorkBookService.CreateMessageQueueRequest </param>
		/// <returns></returns>
		void ExecuteDelayedResolves(Action<List<WorkBookService.CreateMessageQueueRequest>> delayedResolveCustomAction = null);
	}
}
