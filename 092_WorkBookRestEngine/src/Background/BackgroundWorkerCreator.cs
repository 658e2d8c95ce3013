using System;
using ServiceStack;
using System.Reflection;
using ServiceStack.Messaging;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.Background;

public class BackgroundWorkerCreator : IBackgroundWorkerCreator
{
	private readonly IRequestProvider _requestProvider;
	private readonly IUserSessionProvider _userSessionProvider;
	private readonly IDbConnector _dbConnector;

	public BackgroundWorkerCreator(IRequestProvider requestProvider, IUserSessionProvider userSessionProvider, IDbConnector dbConnector)
	{
		_requestProvider = requestProvider ?? throw new ArgumentNullException(nameof(requestProvider));
		_userSessionProvider = userSessionProvider ?? throw new ArgumentNullException(nameof(userSessionProvider));
		_dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
	}

	/// <summary>
	/// Queue a Request for execution in the background. 
	/// The request wil lbe peformed using the credentials of the current user, 
	/// so add corresponding authorization on your Verb to prevent null results.
	/// 
	/// If the request was run through the REST API it will automatically add error popup or conversations based on the response from CreateException. 
	/// 
	/// Custom logic in request can return "exceptions" that are used to break the execution flow and give feedback to user. These are defined in WorkBookService.
	/// 
	/// If running an inner request from a background job use Resolve instead, since the Request property will not be available to get error type info. Please contact DevOps team.
	/// </summary>
	/// <param name="request"></param>
	public void CreateBackgroundWork(WorkBookService.CreateMessageQueueRequest request)
	{
		// Both Verb and Request must be set before anything is published.
		if (string.IsNullOrEmpty(request.Verb))
		{
			throw new Exception("Verb not set on CreateBackgroundWork");
		}

		if (request.Request == null)
		{
			throw new Exception("Request not set on CreateBackgroundWork");
		}

		// The current session is captured now because the worker runs later without the original
		// HTTP request.
		request.Session = (WorkBookUserSession)_userSessionProvider.UserSession;
		request.SessionId = _userSessionProvider.UserSession.Id;

		// support conversations, NOTE! using Request is not a supported way of working generally speaking (or in unit test at least)
		if (request.ErrorType != null)
		{
			if (request.ErrorType == WorkBookService.CreateTaskErrorType.Conversation)
			{
				var restrictRealRq = request.Request.GetType().GetCustomAttribute<RestrictAttribute>();
				var restrictCurrentRq = _requestProvider.Request.GetOperationType()?.GetCustomAttribute<RestrictAttribute>();

				// If there are restrictions about which api:s that can be hit by external and/or internal calls, skip this
				if (restrictRealRq == null || (restrictRealRq != null && restrictRealRq.HasNoVisibilityRestrictions))
				{
					if (restrictCurrentRq == null || (restrictCurrentRq != null && restrictCurrentRq.HasNoVisibilityRestrictions))
					{

						request.BackgroundWorkOrigininfo = request.Request.ToString() + "(" + request.Verb + ");" + _requestProvider.Request.OperationName + "(" + _requestProvider.Request.Verb + ")";
					}
				}
			}
		}

		// Publishing waits for any open transaction to commit, so the worker does not read data
		// that might still roll back.
		_dbConnector.ExecuteNowOrAfterTransactionCommits(() =>
		{
			var mqClient = HostContext.TryResolve<IMessageService>()?.MessageFactory.CreateMessageQueueClient();
			if (mqClient == null)
			{
				// With no message service registered the work is silently dropped, not run inline.
				return; // if no MQ implementation is registered we don't have background workers, so skip this
			}

			mqClient.Publish(request);
		});
	}

	/// <summary>
	/// CreateException is supposed to be called from within a WorkBookService and is used to give feedback to the user through UX popups or log entries.
	/// If a request was made through a background process, whether implicitly or explicitly, the feedback eventually ends up as an UX popup when the background process has completed.
	/// </summary>
	/// <param name="e"></param>
	/// <param name="ErrorType"></param>
	/// <param name="OnlyMessageToCurrentUser"></param>
	/// <param name="Background">
	/// If true, tells that the exception shouldn't directly be added to the response, but be added to a CreateMessageQueueRequest instead,
	/// which most likely will make it so the exception becomes a popup when the message queue request is completed
	/// </param>
	/// An exception can be Tagged with "Origin = __EXCEPTION" to indicate that it has been handled by a service.
	public void CreateException(Exception e, WorkBookService.CreateTaskErrorType? ErrorType = null, bool OnlyMessageToCurrentUser = true, bool Background = false) // FE-423
	{
		if (Background)
		{
			// Background exceptions are always shown as popups, whatever ErrorType was passed in.
			ErrorType = WorkBookService.CreateTaskErrorType.Popup;
			CreateBackgroundWork(new WorkBookService.CreateMessageQueueRequest
			{
				ErrorType = ErrorType,
				OnlyMessageToCurrentUser = OnlyMessageToCurrentUser,
				Verb = HttpMethods.Post,
				Request = new WorkBookService.CreateInternalException
				{
					exception = e,
				},
			});
		}
		else
		{
			if (ErrorType != null)
			{
				// The items are set on the current request before rethrowing so the exception
				// filter can read them.
				_requestProvider.Request.Items["ErrorType"] = ErrorType;
			}
			_requestProvider.Request.Items["OnlyMessageToCurrentUser"] = OnlyMessageToCurrentUser;
			throw e; // intentional, background worker then picks this up in exception filter
		}
	}
}
