/*
 * Checks a user's password by binding to the configured LDAP server as that user, returning true
 * only when the bind succeeds. LDAP must be enabled in the options and for the user, and the
 * password must be non-empty. Failures go through the options' LogError callback. A rejected bind
 * yields false, while errors classed as the server being unavailable are logged and rethrown.
 */
using System.DirectoryServices.Protocols;
using System.Net;

namespace WorkBook.RestEngine.Authentication;

public class LdapAuthenticator : ILdapAuthenticator
{
	public async Task<bool> VerifyCredentials(int resourceId, UserCredentialsInfo loginInfo, string providedPassword)
	{
		if (!options.AllowLdapAuthentication || !loginInfo.UsesLdap)
		{
			return false;
		}

		// A bind without a password is an anonymous or unauthenticated bind and proves nothing about the user
		if (string.IsNullOrEmpty(providedPassword))
		{
			return false;
		}

		// A non-blank external login name takes precedence over the local login name, and the
		// optional suffix is appended to whichever is chosen.
		string loginName = !string.IsNullOrWhiteSpace(loginInfo.ExternalLoginName) ? loginInfo.ExternalLoginName : loginInfo.LoginName;
		try
		{
			using (var connection = new LdapConnection(options.ServerName))
			{
				NetworkCredential credential;
				if (!string.IsNullOrWhiteSpace(options.UsernameSuffix))
				{
					credential = new NetworkCredential(loginName + options.UsernameSuffix, providedPassword);
				}
				else
				{
					credential = new NetworkCredential(loginName, providedPassword);
				}

				connection.Bind(credential);
				return true;
			}
		}
		catch (DirectoryOperationException exc)
		{
			await options.LogError(options, resourceId, loginName, exc.Message);
			return false;
		}
		catch (LdapException exc)
		{
			// Error codes outside the server-unavailable set are treated as a rejected login
			// rather than an outage.
			if (IsMaybeABindingErrorCode(exc.ErrorCode))
			{
				await options.LogError(options, resourceId, loginName, exc.Message);
				return false;
			}

			string message = $"Ldap server {options.ServerName} is down: {exc.Message}";
			await options.LogError(options, resourceId, loginName, message);

			throw;
		}
	}

	/// <summary>
	/// Returns false for the four listed codes, which makes VerifyCredentials rethrow; every other
	/// code counts as a binding failure.
	/// </summary>
	private static bool IsMaybeABindingErrorCode(int errorCode)
	{
		switch (errorCode)
		{
			case 81: // Server down - do not consider as a binding error
			case 85:
			case 91:
			case 112:
				return false;

			default:
				return true;
		}
	}

	public LdapAuthenticator(LdapAuthenticatorOptions options)
	{
		this.options = options ?? throw new ArgumentNullException(nameof(options));
	}

	private readonly LdapAuthenticatorOptions options;
}
