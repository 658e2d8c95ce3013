/*
 * Fills a session with the login details each sign-in route yields: API user, password, SSO,
 * report or impersonation, and it can also refresh a session from user login info. Four of the six
 * methods take the current UTC time from the caller.
 */
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public interface IUserSessionPopulator
    {
        Task PopulateApiUserSession(SignInContext context, ApiUserLoginInfo apiUserLoginInfo, System.DateTime utcNow);
        Task PopulateImpersonatedSession(WorkBookUserSession newWorkbookSession, ResourceImpersonationInfo resourceInfo);
        Task PopulatePasswordBasedUserSession(SignInContext context, UserLoginInfo userLoginInfo, System.DateTime utcNow);
        void PopulateReportSession(SignInContext context);
        Task PopulateSsoUserSession(SignInContext context, SsoLoginInfo ssoLoginInfo, System.DateTime utcNow);
        Task RepopulateUserSession(SignInContext context, UserLoginInfo userLoginInfo, System.DateTime utcNow);
    }
}
