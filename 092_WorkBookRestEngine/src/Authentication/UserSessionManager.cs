/*
 * Manages login sessions by pairing the web framework's session, reached only through injected
 * delegates, with a LoginSessionDTO row whose id becomes the session's SessionId. CreateSession
 * logs in through the framework and inserts the row. CloseSession stamps the row's logout time,
 * drops the id from the shared seen-users map, then logs out and in again, returning the resulting
 * session. IsSessionActive reads that row back, and CloseAllSessions only broadcasts a logout
 * signal through the notifier without touching any row.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.RestEngine.Authentication
{
	public class UserSessionManager : IUserSessionManager
	{
		private readonly IDbConnector dbConnector;
		private readonly INotifier notifier;
		private readonly IDateTimeProvider dateTimeProvider;
		private readonly Func<WorkBookUserSession> emptySessionFactory;
		private readonly Func<Task<WorkBookUserSession>> webFrameworkLogIn;
		private readonly Func<WorkBookUserSession, TimeSpan, Task> webFrameworkSaveSession;
		private readonly Func<Task> webFrameworkLogOut;
		private readonly Action<string, string> webFrameworkSetSessionCookie;

		/// <summary>
		/// SaveSession uses this lifetime when the caller passes no max age.
		/// </summary>
		public TimeSpan DefaultMaxAge = TimeSpan.FromDays(14);

		public UserSessionManager(IDbConnector dbConnector, INotifier notifier, IDateTimeProvider dateTimeProvider, Func<WorkBookUserSession> temporarySessionFactory, Func<Task<WorkBookUserSession>> webFrameworkLogIn, Func<WorkBookUserSession, TimeSpan, Task> webFrameworkSaveSession, Func<Task> webFrameworkLogOut, Action<string, string> webFrameworkSetSessionCookie)
		{
			this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
			this.notifier = notifier ?? throw new ArgumentNullException(nameof(notifier));
			this.dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));
			emptySessionFactory = temporarySessionFactory ?? throw new ArgumentNullException(nameof(temporarySessionFactory));
			this.webFrameworkLogIn = webFrameworkLogIn ?? throw new ArgumentNullException(nameof(webFrameworkLogIn));
			this.webFrameworkSaveSession = webFrameworkSaveSession ?? throw new ArgumentNullException(nameof(webFrameworkSaveSession));
			this.webFrameworkLogOut = webFrameworkLogOut ?? throw new ArgumentNullException(nameof(webFrameworkLogOut));
			this.webFrameworkSetSessionCookie = webFrameworkSetSessionCookie ?? throw new ArgumentNullException(nameof(webFrameworkSetSessionCookie));
		}

		public Task CloseAllSessions()
		{
			notifier.SendToChannel("Logout", MessageEnum.SIGNAL_LOGOUT_SESSION);

			return Task.CompletedTask;
		}

		public async Task<WorkBookUserSession> CloseSession(WorkBookUserSession session)
		{
			// A session id with no matching row updates nothing, and the method carries on.
			await dbConnector.Db.UpdateOnlyAsync(() => new LoginSessionDTO
			{
				LogoutDate = dateTimeProvider.UtcNow,
				LastSeen = dateTimeProvider.UtcNow
			}, x => x.Id == session.SessionId);

			// The removal result is ignored, so closing a session that was never seen is not an
			// error.
			_ = SeenUsersShared.seenUsers.TryRemove(session.SessionId, out _);

			// Logging out and then back in yields the session that replaces the closed one, and
			// that session is what the method returns.
			await webFrameworkLogOut();

			return await webFrameworkLogIn();
		}

		public async Task<WorkBookUserSession> CreateSession(UserLoginResource loginResource, SignInContext context)
		{
			if (loginResource == null)
			{
				throw new ArgumentNullException(nameof(loginResource));
			}
			if (context == null)
			{
				throw new ArgumentNullException(nameof(context));
			}
			
			// The framework session is created first so the inserted row's id can be stored in it;
			// it is returned unsaved, and SaveSession persists it.
			var workBookSession = await webFrameworkLogIn();

			// Every row made here is marked with the API frontend, and the user agent is cut to at
			// most 256 characters.
			var loginSessionRow = new LoginSessionDTO
			{
				ResourceId = loginResource.ResourceId,
				UserAccountType = (int?)loginResource.AccountType,
				LoginDate = dateTimeProvider.UtcNow,
				LastSeen = dateTimeProvider.UtcNow,
				IPAddress = context.IPAddress.ToString(),
				OSMachineName = context.EnvironmentSettings.MachineName,
				OSUserName = context.EnvironmentSettings.OSUserName,
				FrontendApplication = "API",
				BuildNo = context.EnvironmentSettings.WorkBookBuildNo,
				BuildPatch = context.EnvironmentSettings.WorkBookBuildPatch,
				BrowserVersion = context.UserAgent.SafeSubstring(0, 256)
			};

			// selectIdentity makes InsertAsync return the generated id, which is cast to int to
			// serve as the session id.
			workBookSession.SessionId = (int)await dbConnector.Db.InsertAsync(loginSessionRow, selectIdentity: true);

			return workBookSession;
		}

		public WorkBookUserSession CreateTemporarySession()
		{
			return emptySessionFactory();
		}

		public async Task SaveSession(WorkBookUserSession userSession, TimeSpan? maxAge = null)
		{
			await webFrameworkSaveSession(userSession, maxAge ?? DefaultMaxAge);
		}

		public void SetLanguageCookie(int interfaceLcid)
		{
			webFrameworkSetSessionCookie("LanguageId", interfaceLcid.ToString());
		}

		/// <summary>
		/// Stores the supplied record as it is, without counting attempts or locking anything.
		/// </summary>
		public async Task RegisterFailedLogin(LoginFailed failedLoginDetails)
		{
			await dbConnector.Db.InsertAsync(failedLoginDetails);
		}

		public async Task<bool> IsSessionActive(WorkBookUserSession userSession, DateTime utcNow)
		{
			var loginSessionRow = await dbConnector.Db.SingleByIdAsync<LoginSessionDTO>(userSession.SessionId);

			// A session is active only while its row exists and has no logout date.
			return loginSessionRow != null && loginSessionRow.LogoutDate == null;
		}
	}
}
