/*
 * Fills a WorkBookUserSession for each sign-in path: API user, impersonation, password, report,
 * SSO, and refreshing an existing session. Most variants read the session from the SignInContext
 * and take a UTC time. Report takes no time, and impersonation receives the session directly.
 */
using System;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication;

public interface IUserSessionPopulator
{
	Task PopulateApiUserSession(SignInContext context, ApiUserLoginInfo apiUserLoginInfo, DateTime utcNow);

	Task PopulateImpersonatedSession(WorkBookUserSession newWorkbookSession, ResourceImpersonationInfo resourceInfo);

	Task PopulatePasswordBasedUserSession(SignInContext context, UserLoginInfo userLoginInfo, DateTime utcNow);

	void PopulateReportSession(SignInContext context);

	Task PopulateSsoUserSession(SignInContext context, SsoLoginInfo ssoLoginInfo, DateTime utcNow);

	Task RepopulateUserSession(SignInContext context, UserLoginInfo userLoginInfo, DateTime utcNow);
}
