/*
 * Settings for LdapAuthenticator; LogError defaults to a no-op returning a completed task, so it
 * can be awaited without a null check when left unset.
 */
namespace WorkBook.RestEngine.Authentication;

public class LdapAuthenticatorOptions
{
	public bool AllowLdapAuthentication { get; set; }
	public string? ServerName { get; set; }
	public string? UsernameSuffix { get; set; }
	public LogLdapError LogError { get; set; } = (_options, _resourceId, _login, _message) => Task.CompletedTask;

	public delegate Task LogLdapError(LdapAuthenticatorOptions options, int resourceId, string loginName, string message);
}
