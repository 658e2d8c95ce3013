/*
 * Runs a piece of work as another user. It builds an impersonated session, pushes it onto the
 * session provider's temporary sessions and writes it, with its user id, onto the current request
 * and the session context, then puts the original session back in all three. Init and Final must
 * be paired, and AuthenticationSpoofAsync ensures this.
 */
using WorkBook.RestEngine.Db;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.Authentication.AuthenticationSpoof;

public class AuthenticationSpoofer : IAuthenticationSpoofer
{
	private readonly ISignInManagerFactory _signInManagerFactory;
	private readonly ISpoofableUserSessionProvider _userSessionProvider;
	private readonly IUserIdSessionContextSetter _contextSetter;
	private readonly IRequestProvider _requestProvider;

	public AuthenticationSpoofer(ISignInManagerFactory signInManagerFactory, ISpoofableUserSessionProvider userSessionProvider,
		IUserIdSessionContextSetter contextSetter, IRequestProvider requestProvider)
	{
		_signInManagerFactory = signInManagerFactory;
		_userSessionProvider = userSessionProvider;
		_contextSetter = contextSetter;
		_requestProvider = requestProvider;
	}

	public async Task AuthenticationSpoofAsync(int userId, Func<Task> action)
	{
		// Setup runs before the try, so the restore in finally only runs once setup has completed.
		await AuthenticationSpoofInit(userId);
		try
		{
			await action();
		}
		finally
		{
			await AuthenticationSpoofFinal();
		}
	}

	private async Task AuthenticationSpoofInit(int userId)
	{
		ISignInManager signInManager = _signInManagerFactory.BuildSignInManager();

		WorkBookUserSession impersonatedSession;
		try
		{
			// An ImpersonationFailedException is rethrown as a WorkBookServerException, with its
			// message prefixed by "Call aborted: ".
			impersonatedSession = await signInManager.CreateImpersonatedSession(userId);
		}
		catch (ImpersonationFailedException ime)
		{
			throw new WorkBookServerException("Call aborted: " + ime.Message);
		}
		_userSessionProvider.PushTempSession(impersonatedSession);

		_requestProvider.Request.SetSessionOnRequest(impersonatedSession);
		_requestProvider.Request.Items.SetUserId(userId);

		await _contextSetter.SetSessionContextUserIdAsync(userId);
	}

	private async Task AuthenticationSpoofFinal()
	{
		// The pop comes first so that GetUserSessionAsync returns the session beneath the
		// temporary one, and that user id is restored everywhere Init changed it.
		_userSessionProvider.PopTempSession();
		WorkBookUserSession originalSession = await _userSessionProvider.GetUserSessionAsync();

		_requestProvider.Request.SetSessionOnRequest(originalSession);
		_requestProvider.Request.Items.SetUserId(originalSession.UserId);

		await _contextSetter.SetSessionContextUserIdAsync(originalSession.UserId);
	}
}
