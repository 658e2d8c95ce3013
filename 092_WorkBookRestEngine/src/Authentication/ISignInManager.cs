/*
 * Entry points for each way of signing in: password, with LDAP optionally forced, one-time
 * two-factor token, SSO, report and API key. Each takes a SignInContext and returns its own result
 * enum. The manager also signs out, creates impersonated sessions and revalidates an existing
 * session.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Authentication;

public interface ISignInManager
{
	SignInOptions Options { get; }

	Task SignOut(WorkBookUserSession session);

	Task<WorkBookUserSession> CreateImpersonatedSession(int resourceId);

	Task<SignInResult> SignInWithPassword(SignInContext context, string loginName, string password, bool forceLdap = false);

	Task<TwoFactorSignInResult> SignInWithTwoFactor(SignInContext context, string oneTimeToken);

	Task<SsoSignInResult> SignInWithSso(SignInContext context, string loginName);

	Task SignInAsReport(SignInContext context, int? userId);

	Task<ApiKeySignInResult> SignInWithApiKey(SignInContext context, string apiKey);

	Task<SignInRevalidationResult> RevalidateSession(SignInContext context);
}
