/*
 * Manages user sessions: creating one from a login resource and sign-in context, saving it with an
 * optional maximum age, checking whether it is active at a given UTC time, and closing one session
 * or all of them. It also records failed logins and sets the language cookie.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Shared.Authentication
{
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
}
