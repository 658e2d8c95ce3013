/*
 * Runs service requests inside the current process by cloning the inbound request for each new
 * request DTO and executing it through the ServiceStack host. The clone is marked as internal with
 * the configured caller name, and the result is returned as T. After DelayedEnabled,
 * DelayedResolve queues requests in a shared list instead of running them. ExecuteDelayedResolves,
 * which Dispose also calls, hands each queued request to a background worker or to a custom
 * action.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
// using WorkBook.RestEngine.Shared.ServiceModel.Requests; (namespace held by no part)
using WorkBook.RestEngine.Shared.ServiceTools;
using ServiceStack;
// using WorkBook.Shared.Utility; (namespace held by no part)
using static WorkBook.RestEngine.WorkBookService;
using ServiceStack.Host;
using System.Runtime.Serialization.Json;
using ServiceStack.Text;
using ServiceStack.Web;
// using WorkBook.RestEngine.Shared.UserSettings; (namespace held by no part)
using System.Reflection;
// using WorkBook.Shared.Exceptions.Exceptions; (namespace held by no part)
// using WorkBook.RestEngine.ServiceModel.Interface.RestApi; (namespace held by no part)

namespace WorkBook.RestEngine.ServiceTools;
[DebuggerStepThrough]
class WorkBookResolver : PelreTiaResolver, IDisposable
{
	/// <summary>
	/// Written into every cloned request as the internal caller, replacing any value already there.
	/// </summary>
	private readonly string _internalCaller;
	private const string INTERNAL_KEY = "InternalResolve";
	private const string INTERNAL_CALLER_KEY = "InternalCaller";
	private const string DONT_COMPRESS_KEY = "DONTCOMPRESS";
	/// <summary>
	/// Stays false until DelayedEnabled is called, and nothing here sets it back.
	/// </summary>
	private bool _delayResolve = false;

	private readonly IBackgroundWorkerCreator _backgroundWorkerCreator;
	private readonly RequestCloner _requestCloner;
	private readonly IRequestProvider _requestProvider;
	private readonly ISuppressedChannelsAccessor _suppressedChannelsAccessor;
	private readonly IRequestContextProvider _requestContextProvider;

	/// <summary>
	/// Pending delayed requests; DelayedResolve adds to the list under a lock on the list itself.
	/// </summary>
	readonly List<CreateMessageQueueRequest> delayedResolveList = new List<CreateMessageQueueRequest>();
	public WorkBookResolver(string internalCaller
		, IBackgroundWorkerCreator backgroundWorkerCreator
		, IRequestProvider requestProvider
		, ISuppressedChannelsAccessor suppressedChannelsAccessor
		, IRequestContextProvider requestContextProvider
		)
	{
		_internalCaller = internalCaller;
		_backgroundWorkerCreator = backgroundWorkerCreator;
		_requestCloner = new RequestCloner();
		_requestProvider = requestProvider;
		_suppressedChannelsAccessor = suppressedChannelsAccessor;
		_requestContextProvider = requestContextProvider;
	}

	public async Task DelayedResolve(IReturnVoid request, string verb, CreateTaskErrorType createTaskErrorType = CreateTaskErrorType.Conversation)
	{
		await DelayedResolve<object>(request, verb, createTaskErrorType);
	}

	public async Task DelayedResolve<T>(IReturn<T> request, string verb, CreateTaskErrorType createTaskErrorType = CreateTaskErrorType.Conversation)
	{
		await DelayedResolve<T>((object)request, verb, createTaskErrorType);
	}

	private async Task DelayedResolve<T>(object request, string verb, CreateTaskErrorType createTaskErrorType = CreateTaskErrorType.Conversation)
	{
		// The marker is set on the current request context in both branches, whether the request
		// is queued or run at once.
		_requestContextProvider.Items["ServiceName"] = "DR";
		if (_delayResolve)
		{
			lock (delayedResolveList)
			{
				// Each queued entry keeps the request DTO, the verb and the error type, for the
				// background worker to use later.
				delayedResolveList.Add(new CreateMessageQueueRequest() { Request = request, Verb = verb,ErrorType=createTaskErrorType });
			}
		}
		else
		{
			await ResolveAsync<T>(request, verb);
		}
	}

	public void ExecuteDelayedResolves(Action<List<CreateMessageQueueRequest>>? delayedResolveCustomAction = null)
	{
		// A snapshot is taken and the list cleared, so the batch is handled once and later calls
		// start empty.
		var tmpList = delayedResolveList.ToList();
		delayedResolveList.Clear();
		if (delayedResolveCustomAction is not null)
		{
			delayedResolveCustomAction(tmpList);
		}
		else
		{
			foreach (var request in tmpList)
			{
				// Without a custom action, each request becomes its own background work item.
				_backgroundWorkerCreator.CreateBackgroundWork(request);
			}
		}
	}

	private void PrepairRequest(BasicRequest basicRequest)
	{
		// The flag is read before this method adds its own marker, so the last step adds the key
		// only when the caller had not set it.
		bool dontCompress = basicRequest.Items.ContainsKey(DONT_COMPRESS_KEY);
		// Keys are added only when absent, because Add on an existing key of a dictionary throws.
		if (!basicRequest.Items.ContainsKey(INTERNAL_KEY))
		{
			basicRequest.Items.Add(INTERNAL_KEY, true);
		}
		if (!basicRequest.Items.ContainsKey(INTERNAL_CALLER_KEY))
		{
			basicRequest.Items.Add(INTERNAL_CALLER_KEY, _internalCaller);
		}
		else
		{
			basicRequest.Items[INTERNAL_CALLER_KEY] = _internalCaller;
		}
		if (!dontCompress)
		{
			basicRequest.Items.Add(DONT_COMPRESS_KEY, true);
		}

	}

	/// <summary>
	/// An Exception returned by the service is rethrown, unless the caller asked for an Exception
	/// type as T; any other result is cast to T.
	/// </summary>
	private T HandleResponse<T>(object rtn)
	{
		var ex = rtn as Exception;
		if (ex != null
			&& !typeof(Exception).IsAssignableFrom(typeof(T)))
		{
			throw ex;
		}

		object realReturn = null;
		if (typeof(T) is IConvertible)
		{
			realReturn = (T)Convert.ChangeType(rtn, typeof(T));
		}
		else
		{
			realReturn = (T)rtn;
		}

		return (T)realReturn;
	}
	public async Task ResolveAsync(IReturnVoid request, string verb, string cancelToken = null)
	{
		await ResolveAsync<object>(request, verb, cancelToken).ConfigureAwait(false);
	}
	public async Task ResolveAsync(object request, string verb, string cancelToken = null)
	{
		await ResolveAsync<object>(request, verb, cancelToken).ConfigureAwait(false);
	}
	public async Task<T> ResolveAsync<T>(IReturn<T> request, string verb, string cancelToken = null)
	{
		return await ResolveAsync<T>((object)request, verb, cancelToken).ConfigureAwait(false);
	}
	public async Task<T> ResolveAsync<T>(object request, string verb, string cancelToken = null)
	{
		// The clone is built from the request currently being handled, together with the new DTO,
		// the verb and the optional cancel token.
		var newRequest = _requestCloner.CloneRequest(_requestProvider.Request
			, _suppressedChannelsAccessor
			, request
			, verb
			, cancelToken
			);
		PrepairRequest(newRequest);
		// The host runs the DTO against the cloned request, so internal calls go through the same
		// pipeline as external ones.
		var resultFromResolve = await ServiceStackHost.Instance.ExecuteServiceAsync(request, newRequest)
			.ConfigureAwait(false);

		return HandleResponse<T>(resultFromResolve);
	}

	public void Dispose()
	{
		// Disposing flushes any still-queued delayed requests to background workers, so queued
		// work is not dropped when the resolver goes away.
		if (delayedResolveList != null
			&& delayedResolveList.Count > 0)
		{
			this.ExecuteDelayedResolves();
		}
	}

	public void DelayedEnabled()
	{
		// Only calls to DelayedResolve made after this are queued; earlier ones have already run.
		this._delayResolve = true;
	}
}
