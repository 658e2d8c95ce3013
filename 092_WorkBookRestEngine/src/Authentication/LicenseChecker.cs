/*
 * Answers two licensing questions for the login flow. AllowUserLogin sends a
 * LicenseUpdateKeyOnLoginAttemptRequest through the resolver inside the in-process executor and
 * returns its boolean result.
 */
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.RestEngine.ServiceTools;

namespace WorkBook.RestEngine.Authentication;

public class LicenseChecker : ILicenseChecker
{
	public async Task<bool> AllowUserLogin()
	{
		return await inProcessExecutor.RunInProcessAsync(()
				=> resolver.ResolveAsync<bool>(new LicenseUpdateKeyOnLoginAttemptRequest()));
	}

	/// <summary>
	/// Contact users, whose account type is null, never qualify and administrators always do. Any
	/// other user qualifies only when their access role has access to page 1963.
	/// </summary>
	public async Task<bool> CanManageLicenses(UserLoginResource resource)
	{
		if (resource.AccountType == null)
		{
			return false;
		}
		
		if (resource.AccountType == global::WorkBook.Shared.Constants.UserAccountType.Administrator)
		{
			return true;
		}

		// A non-administrator without an access role id cannot pass the page check and gets false.
		if (resource.ApplicationAccessRoleId != null)
		{
			if (await accessChecker.HasAccessToPage(1963, resource.ApplicationAccessRoleId.Value))
			{
				return true;
			}
		}
		
		return false;
	}

	public LicenseChecker(PelreTiaResolver resolver, IRunInProcessExecutor inProcessExecutor, IAccessToPageAuthorizer accessChecker)
	{
		this.resolver = resolver ?? throw new ArgumentNullException(nameof(resolver));
		this.inProcessExecutor = inProcessExecutor ?? throw new ArgumentNullException(nameof(inProcessExecutor));
		this.accessChecker = accessChecker ?? throw new ArgumentNullException(nameof(accessChecker));
	}

	private readonly PelreTiaResolver resolver;
	private readonly IRunInProcessExecutor inProcessExecutor;
	private readonly IAccessToPageAuthorizer accessChecker;
}
