using System.DirectoryServices.Protocols;
using System.Net;
using WorkBook.RestEngine.Shared.Authentication.DTO;

namespace WorkBook.RestEngine.Shared.Authentication;

/// <summary>
/// Validates user credentials against an LDAP server.
/// </summary>
public class LdapAuthenticator : ILdapAuthenticator
{
	private readonly LdapAuthenticatorOptions options;

	/// <summary>
	/// Constructs this instance, saving the options that hold the LDAP server settings and the error logging delegate.
	/// </summary>
	/// <param name="options">The LDAP authentication options.</param>
	public LdapAuthenticator(LdapAuthenticatorOptions options)
	{
		this.options = options ?? throw new ArgumentNullException(nameof(options));
	}

	/// <summary>
	/// Returns true if LDAP authentication succeeds, false otherwise.
	/// </summary>
	/// <exception cref="LdapException">Thrown when the LDAP server cannot be reached.</exception>
	public async Task<bool> VerifyCredentials(int resourceId, UserCredentialsInfo loginInfo, string providedPassword)
	{
		// Both the global switch and the per-user flag must be on; otherwise the method returns
		// false without contacting any server, so password checking falls to other code.
		if (!options.AllowLdapAuthentication || !loginInfo.UsesLdap)
		{
			return false;
		}

		// a bind without a password is not a credential check, so it never counts as a successful login
		if (string.IsNullOrEmpty(providedPassword))
		{
			return false;
		}

		// if external login name is set, then we should use that.
		string username = !string.IsNullOrWhiteSpace(loginInfo.ExternalLoginName) ? loginInfo.ExternalLoginName : loginInfo.LoginName;

		try
		{
			// The connection is disposed at the end of this block whether the bind succeeds or
			// throws.
			using var ldapConnection = new LdapConnection(options.ServerName);
			NetworkCredential network;

			// The suffix is appended directly with no separator, so it must carry its own leading
			// character if the directory expects one.
			if (!string.IsNullOrWhiteSpace(options.UsernameSuffix))
			{
				network = new NetworkCredential(username + options.UsernameSuffix, providedPassword);
			} else
			{
				network = new NetworkCredential(username, providedPassword);
			}

			// Bind throws on rejection, so reaching the next line means the directory accepted the
			// credentials.
			ldapConnection.Bind(network); // this will throw if bad

			return true;
		}
		catch (DirectoryOperationException de)
		{
			// any directory operation error is treated as incorrect credentials
			await options.LogError(options, resourceId, username, de.Message);
			return false;
		}
		catch (LdapException ex)
		{
			// Unlisted codes count as credential failures, so an unfamiliar server error yields
			// false rather than an exception.
			if (IsMaybeABindingErrorCode(ex.ErrorCode))
			{
				// some error code that's caused by us providing the wrong password
				await options.LogError(options, resourceId, username, ex.Message);
				return false;
			}
			// else, the LDAP server itself could not be used, e.g. code 91 is a connection error, 81 likely a bad hostname
			var mseFriendlyResultReason = $"Ldap server {options.ServerName} is down: " + ex.Message;
			await options.LogError(options, resourceId, username, mseFriendlyResultReason);
			// Rethrowing keeps an unreachable server distinct from a wrong password for the
			// caller; the failure is logged first.
			throw;
		}
	}

	private static bool IsMaybeABindingErrorCode(int errorCode) => errorCode switch
	{
		//https://ldapwiki.com/wiki/Common%20Active%20Directory%20Bind%20Errors
		81 => false, //Can't contact LDAP server.
		85 => false, // Timeout
		91 => false, // Connect error
		112 => false, // Host is down
		_ => true
	};
}

public class LdapAuthenticatorOptions
{
	public bool AllowLdapAuthentication { get; set; }
	public string? ServerName { get; set; }
	public string? UsernameSuffix { get; set; }
	/// <summary>
	/// The default delegate discards messages, so failures are logged only when a real delegate is
	/// assigned.
	/// </summary>
	public LogLdapError LogError { get; set; } = (_options, _resourceId, _login, _message) => Task.CompletedTask;
	// Action to log errors is a necessary delegate to be able to adapt to CommSite

	public delegate Task LogLdapError(LdapAuthenticatorOptions options, int resourceId, string loginName, string message);
}
