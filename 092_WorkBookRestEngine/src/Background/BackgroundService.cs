/*
 * Handles internal queue messages and client background-queue endpoints. The empty message
 * classes, each restricted to message-queue calls, arrive as timer posts from
 * PeriodicBackgroundTasksModule and drive housekeeping: flushing seen users to LoginSession rows,
 * deleting expired cache rows, evicting sessions idle past a threshold, and license refresh. The
 * queue endpoints let a user create, list, count and remove long-running work by delegating to
 * BackgroundProcessLogic and BackgroundProcessUpdater, and a published
 * BackgroundWorkerNotification starts processing. The Mq* endpoints start, stop and report on the
 * registered IMessageService.
 */
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Core.Communication;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess.RestEngine.Background;
using WorkBook.Shared.Constants;
using System.Linq;
using System;
using System.Collections.Generic;
using ServiceStack.Auth;
using ServiceStack.DataAnnotations;
using ServiceStack.Messaging;
using ServiceStack.OrmLite;
// using WorkBook.RestEngine.Shared.Report; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Background;
using WorkBook.Shared.ServiceModel.DTO.Background;
// using WorkBook.Shared.Miscellaneous; (namespace held by no part)
using ServiceStack.Caching;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.Shared.Background;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.RestEngine.Authentication.Requests;
using Microsoft.Data.SqlClient;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.RestEngine.Background;

[ExcludeMetadata]
[Restrict(RequestAttributes.MessageQueue)]
public class LastSeenMessage
{}

[ExcludeMetadata]
[Restrict(RequestAttributes.MessageQueue)]
public class UpdateLicenseKeyMessage
{ }

[ExcludeMetadata]
[Restrict(RequestAttributes.MessageQueue)]
public class CheckLastSeen
{ }

[ExcludeMetadata]
[Restrict(RequestAttributes.MessageQueue)]
public class CheckWhereaboutChange
{ }

[ExcludeMetadata]
[Restrict(RequestAttributes.MessageQueue)]
public class CacheEntryCleanUp
{ }

[ExcludeMetadata]
[Restrict(RequestAttributes.MessageQueue)]
public class ProcessAwaitingBackgroundProcesses
{ }

[ExcludeMetadata]
[Restrict(RequestAttributes.MessageQueue)]
public class UpdateDirtyJobsBackgroundQueueMessage
{ }

[ExcludeMetadata]
[Restrict(RequestAttributes.MessageQueue)]
public class SendStatisticsBackgroundQueueMessage
{ }


[Authenticate]
public class BackgroundService : WorkBookService
{
	private readonly IBackgroundProcessUpdater _backgroundProcessUpdater;
	private readonly IBackgroundProcessLogic _backgroundProcessLogic;
	/// <summary>
	/// Stays 0 when the setting is missing or not an integer, since TryParse writes 0 on failure;
	/// it is both reported as AvailableWorkers and passed to ProcessAwaitingQueue.
	/// </summary>
	private int MaxBackgroundWorkers;

	public BackgroundService(Dictionary<string, Type> supportedTypes) : base()
	{
		_backgroundProcessUpdater = new BackgroundProcessUpdater(_dbConnector);
		// supportedTypes is only passed through to BackgroundProcessLogic.
		_backgroundProcessLogic = new BackgroundProcessLogic(_backgroundProcessUpdater, _messageProvider, _notifier, _workbookResolver, new DateTimeProvider(), _authenticationSpoofer, _messagePublisher, supportedTypes, _dbConnector, _applicationSettings);

		int.TryParse(_applicationSettings.Get(ApplicationSettingsNameEnum.SetupBackgroundWorkersCount), out MaxBackgroundWorkers);
	}

	public async Task Post(LastSeenMessage req)
	{
		// The shared dictionary is filled by SeenUser.Add and keyed by login session id, so each
		// flush writes one row per session seen since the last flush.
		foreach (var u in SeenUsersShared.seenUsers)
		{
			// Key 0 is skipped, so it is neither written to the database nor passed to the
			// notifier.
			if (u.Key != 0)
			{
				var userAgent = u.Value.UserAgent;
				if (userAgent?.Length > 128)
				{
					userAgent = userAgent.Substring(0, 127); // Efter vissa uppgraderingar av webbläsare är värdet långt (upp till 500 bytes). Om man inte vågar utöka fältet som det lagras i, lagra då bara de första 128 bytesen
				}
				try
				{
					await this.Db.ParameterizeUpdateAsync<LoginSessionDTO>(new
					{
						Id = u.Key,
						LastSeen = DateTime.UtcNow,
						UserAgent = userAgent
					});
				}
				catch (SqlException e) when (e.Number == (int)WorkBookSqlError.DeadLock)
				{
					// in case of deadlock ignore, so the next batch will update also these
				}
				// The notifier is still told even when the database update was skipped because of
				// a deadlock.
				TryResolve<ICommunicationNotifier>().UpdateUserLastSeen(u.Key, u.Value.UserId);
			}
		}
		// Emptying the dictionary means each session is written at most once per message, until
		// SeenUser.Add records it again.
		SeenUsersShared.seenUsers.Clear();
	}

	public async Task Post(CacheEntryCleanUp request)
	{
		await Db.Exec(async dbCmd =>
		{
			// The parameter list is cleared before the single @Date parameter is added, so nothing
			// left on the command leaks into this statement.
			dbCmd.Parameters.Clear();
			dbCmd.CommandTimeout = OrmLiteConfig.CommandTimeout;
			dbCmd.AddSqlParameter("@Date", System.Data.SqlDbType.DateTime, DateTime.UtcNow);
			dbCmd.CommandText = $"DELETE FROM CacheEntry WHERE ExpiryDate < @Date";
			await dbCmd.ExecuteNonQueryAsync();
		});
	}

	public async Task Post(CheckLastSeen request)
	{
		var loginTresholdHours = GetSystemVariable<int?>(SystemVariableEnum.LoginTresholdHours);
		// A null, zero or negative threshold turns the check off.
		if (loginTresholdHours != null && loginTresholdHours > 0)
		{
			// For example, a threshold of 8 at 12:00 UTC gives a limit of 04:00, and sessions last
			// seen before then are stale.
			var limit = DateTime.UtcNow.AddHours(-loginTresholdHours.Value);
			var q = Db.From<LoginSessionDTO>().Where(x => x.LastSeen < limit).Select(x => x.Id);
			var loginSessionDTO = await Db.ColumnDistinctAsync<int>(q);
			if (loginSessionDTO != null && loginSessionDTO.Any())
			{
				using (var cache = TryResolve<ICacheClient>())
				{
					var allSessionCacheKeys = cache.GetAllKeys();
					// The cache keys are read in batches of 1000; for example, 2500 keys give
					// batches starting at 0, 1000 and 2000, the last with 500 keys.
					for (int i = 0; i < allSessionCacheKeys.Count(); i += 1000)
					{
						IEnumerable<string> batchSessionKeys = allSessionCacheKeys.Skip(i).Take(1000);
						// Maps each cached session's login session id to its cache key, dropping
						// empty values, id 0 and null keys, so stale ids can be looked up
						// directly.
						var activeSessions = cache.GetAll<IAuthSession>(batchSessionKeys)
						.Where(x => x.Value != null)
						.Select(item => new
						{
							Key = ((WorkBookUserSession)item.Value).SessionId,
							SessionId = item.Key,
						})
						.Where(x => x.Key != 0 && x.SessionId != null)
						.ToDictionary(item => item.Key, item => item.SessionId);
						foreach (var item in loginSessionDTO)
						{
							if (activeSessions.ContainsKey(item))
							{
								// Removing the cache entry is what ends the stale session; the
								// LoginSession row itself is left unchanged.
								cache.Remove(activeSessions[item]);
							}
						}
					}
				}
			}
		}
	}

	public async Task Post(UpdateLicenseKeyMessage request)
	{
		await RunInProcessAsync(async () =>
		{
			// The boolean result is not used.
			await this.ResolveAsync<bool>(new LicenseUpdateKeyIfInvalidRequest());
		});
	}

	public async Task<Guid> Put(CreateLongRunningBackgroundRequest req)
	{
		// The limit is checked per user and per request name before anything is stored.
		await _backgroundProcessLogic.VerifyRunningRequestsLimit(this._userSessionProvider.UserSession.UserId, req.Request);

		// The stored row's Id is both the notification's Id and the value returned, so the caller
		// can track the same item through the queue endpoints.
		BackgroundQueue msgItem = await _backgroundProcessLogic.InsertBackgroundQueue(req, this._userSessionProvider.UserSession.UserId);

		// notify the listeners (there is no need to await this, just notify and return)
		BackgroundWorkerNotification message = new BackgroundWorkerNotification()
		{
			SessionId = Request.GetSessionId(),
			Id = msgItem.Id
		};
		// The published notification is handled by Any(BackgroundWorkerNotification) below, which
		// starts processing of that queue row.
		PublishMessage(message);

		return msgItem.Id;
	}

	public async Task<List<BackgroundQueue>> Get(CurrentBackgroundQueueRequest request)
	{
		// Scoped to the current user, unlike the running-processes endpoint below, which takes no
		// user id.
		return await _backgroundProcessUpdater.GetBackgroundQueueForResourceId(this._userSessionProvider.UserSession.UserId);
	}

	public async Task<long> Get(CurrentBackgroundQueueCountRequest request)
	{
		return await _backgroundProcessUpdater.GetRunningBackgroundProcessesCount(this._userSessionProvider.UserSession.UserId);
	}

	public async Task<List<BackgroundQueue>> Get(RunningBackgroundProcessesRequest request)
	{
		return await _backgroundProcessUpdater.GetRunningBackgroundProcesses();
	}

	public async Task<BackgroundQueueMeta> Get(BackgroundQueueMetadataRequest request)
	{
		var queued = await _backgroundProcessUpdater.ItemsReadyForPickupCount();
		// Passes null in place of a user id, unlike the per-user count endpoint above.
		var running = await _backgroundProcessUpdater.GetRunningBackgroundProcessesCount(null);
		return new BackgroundQueueMeta()
		{
			AvailableWorkers = MaxBackgroundWorkers,
			QueuedProcesses = queued,
			RunningProcesses = running,
		};
	}

	public async Task<bool> Delete(RemoveFinishedBackgroundQueueRequest request)
	{
		return await _backgroundProcessLogic.RemoveBackgroundQueue(request, this._userSessionProvider.UserSession.UserId);
	}

	public async Task Delete(RemoveFinishedBackgroundQueuesRequest request)
	{
		await _backgroundProcessLogic.RemoveFinishedBackgroundQueueRequest(request.Remove, this._userSessionProvider.UserSession.UserId);
	}

	public async Task<bool> Delete(RemoveAllBackgroundQueueByEmployeeIdRequest request)
	{
		// Removes by the employee id given in the request, not by the current user.
		return await _backgroundProcessLogic.RemoveAllBackgroundQueueByEmployeeId(request.EmployeeId);
	}

	public async Task Any(BackgroundWorkerNotification start)
	{
		await _backgroundProcessLogic.ProcessBackgroundQueue(start.Id);
	}

	/// <summary>
	/// Process any awating messages in the queue in case any workers stopped
	/// because of high load or some unknow error
	/// </summary>
	public async Task Any(ProcessAwaitingBackgroundProcesses p)
	{
		await _backgroundProcessLogic.ProcessAwaitingQueue(MaxBackgroundWorkers);
	}

	[AddHeader(ContentType = "text/plain")]
	public Task<string> Any(MqStart request)
	{
		// Start and Stop reply with plain-text "OK" once the call on the message service returns.
		HostContext.TryResolve<IMessageService>().Start();
		return Task.FromResult("OK");
	}

	[AddHeader(ContentType = "text/plain")]
	public Task<string> Any(MqStop request)
	{
		HostContext.TryResolve<IMessageService>().Stop();
		return Task.FromResult("OK");
	}

	public Task<object> Any(MqStats request)
	{
		// Any exception from GetStats is swallowed, and the null result is then turned into a
		// message telling the caller to use MqStart.
		object scf = null;
		var msgService = HostContext.TryResolve<IMessageService>();
		try
		{
			// MQService returns NullReferenceException if Messages Service is not started, need to handle that when statistics page is loaded
			scf = msgService.GetStats();
		}
		catch { }

		if (scf == null)
		{
			throw new WorkBookMessageException("You need to start the MQService: Use MqStart request.");
		}
		return Task.FromResult(scf);
	}

	[AddHeader(ContentType = "text/plain")]
	public Task<object> Any(MqStatus request)
	{
		var msgService = HostContext.TryResolve<IMessageService>();
		// Returns the service's own text description, sent as plain text by the header attribute.
		var s = msgService.GetStatsDescription();
		return Task.FromResult((object)s);
	}
}
