/*
 * Manages WorkBookUserSession lifetimes. It creates sessions from a login resource and sign-in
 * context, or as temporary sessions, and saves them with an optional maximum age. It can close one
 * session or all of them, check whether a session is active at a given time, record failed logins
 * and set the language cookie.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Authentication;

public interface IUserSessionManager
{
	Task CloseAllSessions();

	Task<WorkBookUserSession> CloseSession(WorkBookUserSession session);

	Task<WorkBookUserSession> CreateSession(UserLoginResource loginResource, SignInContext context);

	WorkBookUserSession CreateTemporarySession();

	Task SaveSession(WorkBookUserSession userSession, TimeSpan? maxAge = null);

	void SetLanguageCookie(int interfaceLcid);

	Task RegisterFailedLogin(LoginFailed failedLoginDetails);

	Task<bool> IsSessionActive(WorkBookUserSession userSession, DateTime utcNow);
}
