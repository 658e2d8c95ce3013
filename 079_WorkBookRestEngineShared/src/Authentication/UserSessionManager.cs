/*
 * Manages API login sessions by pairing rows in the login-session table with web framework
 * callbacks that are injected as delegates. CreateSession gets a fresh framework session, records
 * a login row and stores the row's identity as the session id. CloseSession stamps that row with a
 * logout time, drops the in-memory seen-user entry and logs out of the framework. It then returns
 * a new framework session. IsSessionActive treats a session as active only while its row exists
 * without a logout date. CloseAllSessions only sends a logout notification through a stored
 * procedure.
 */
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Providers;
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine.Shared.Background;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public class UserSessionManager : IUserSessionManager
    {
        private readonly IDbConnector dbConnector;
        private readonly IDateTimeProvider dateTimeProvider;

        /// <summary>
        /// The delegates isolate this class from the web framework, and the constructor rejects a
        /// null value for each of them.
        /// </summary>
        private readonly Func<WorkBookUserSession> emptySessionFactory;
        private readonly Func<Task<WorkBookUserSession>> webFrameworkLogIn;
        private readonly Func<WorkBookUserSession, TimeSpan, Task> webFrameworkSaveSession;
        private readonly Func<Task> webFrameworkLogOut;
        private readonly Action<string, string> webFrameworkSetSessionCookie;

        /// <summary>
        /// Used by SaveSession when no maxAge is given; it is a public mutable field, so callers
        /// can change it.
        /// </summary>
        public TimeSpan DefaultMaxAge = TimeSpan.FromDays(14);

        public UserSessionManager(
            IDbConnector dbConnector,
            IDateTimeProvider dateTimeProvider,
            Func<WorkBookUserSession> temporarySessionFactory,
            Func<Task<WorkBookUserSession>> webFrameworkLogIn,
            Func<WorkBookUserSession, TimeSpan, Task> webFrameworkSaveSession,
            Func<Task> webFrameworkLogOut,
            Action<string, string> webFrameworkSetSessionCookie)
        {
            this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
            this.dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));

            this.emptySessionFactory = temporarySessionFactory ?? throw new ArgumentNullException(nameof(temporarySessionFactory));
            this.webFrameworkLogIn = webFrameworkLogIn ?? throw new ArgumentNullException(nameof(webFrameworkLogIn));
            this.webFrameworkSaveSession = webFrameworkSaveSession ?? throw new ArgumentNullException(nameof(webFrameworkSaveSession));
            this.webFrameworkLogOut = webFrameworkLogOut ?? throw new ArgumentNullException(nameof(webFrameworkLogOut));
            this.webFrameworkSetSessionCookie = webFrameworkSetSessionCookie ?? throw new ArgumentNullException(nameof(webFrameworkSetSessionCookie));
        }

        public async Task CloseAllSessions()
        {
            // Sends a serialized ReturnToLogin message with Type "Logout" to the session
            // notification procedure; no session rows are changed here.
            using var sendToChannelCommand = dbConnector.Db.SqlProc("SendSessionNotificationToChannel", new
            {
                Type = "Logout",
                Session = MessageEnum.ReturnToLogin.SerializeToString()
            });

            await sendToChannelCommand.ExecuteNonQueryAsync();
        }

        public async Task<WorkBookUserSession> CloseSession(WorkBookUserSession session)
        {
            // Sets LogoutDate and LastSeen to the same time on the row whose Id matches the
            // session id, and IsSessionActive then reports that session as inactive.
            await dbConnector.Db.UpdateOnlyAsync<LoginSessionDTO>(() =>
            new LoginSessionDTO
            {
                LogoutDate = dateTimeProvider.UtcNow,
                LastSeen = dateTimeProvider.UtcNow
            }, ls => ls.Id == session.SessionId);

            // TryRemove does nothing when there is no entry for this session id.
            SeenUsersShared.seenUsers.TryRemove(session.SessionId, out SeenUsersShared.SeenUser _);

            await webFrameworkLogOut();

            // Returns a fresh framework session after the logout, so the caller keeps a usable
            // session object.
            return await webFrameworkLogIn();
        }

        public async Task<WorkBookUserSession> CreateSession(
            UserLoginResource loginResource,
            SignInContext context)
        {
            if (loginResource == null) throw new ArgumentNullException(nameof(loginResource));
            if (context == null) throw new ArgumentNullException(nameof(context));

            // get a fresh session (the current one can't be destroyed)
            WorkBookUserSession session = await webFrameworkLogIn();

            // log this login as a new session
            var dto = new LoginSessionDTO
            {
                ResourceId = loginResource.ResourceId,
                UserAccountType = loginResource.AccountType.HasValue ? (int)loginResource.AccountType : default(int?),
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

            // The new row's identity becomes the SessionId, which later links CloseSession and
            // IsSessionActive to this row.
            session.SessionId = (int)await dbConnector.Db.InsertAsync(dto, selectIdentity: true);

            return session;
        }

        public WorkBookUserSession CreateTemporarySession()
        {
            return this.emptySessionFactory();
        }

        public async Task SaveSession(WorkBookUserSession userSession, TimeSpan? maxAge = null)
        {
            // Falls back to DefaultMaxAge, which starts at 14 days.
            await this.webFrameworkSaveSession(userSession, maxAge ?? this.DefaultMaxAge);
        }

        public void SetLanguageCookie(int interfaceLcid)
        {
            this.webFrameworkSetSessionCookie("LanguageId", interfaceLcid.ToString());
        }

        public async Task RegisterFailedLogin(LoginFailed failedLoginDetails)
        {
            await dbConnector.Db.InsertAsync(failedLoginDetails);
        }

        public async Task<bool> IsSessionActive(WorkBookUserSession userSession, DateTime utcNow)
        {
            // Looks up the login-session row by SessionId; the utcNow argument is not read.
            LoginSessionDTO loginSessionDto = await this.dbConnector.Db.SingleByIdAsync<LoginSessionDTO>(userSession.SessionId);

            // Inactive if not found or logged out.
            return loginSessionDto != null && loginSessionDto.LogoutDate == null;
        }
    }
}
