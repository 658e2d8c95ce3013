namespace WorkBook.RestEngine.Shared.Authentication;

/// <summary>
/// Contract for a class capable of verifying user credentials against an LDAP server.
/// </summary>
public interface ILdapAuthenticator
{
	/// <summary>
	/// Returns false for disabled or wrong credentials, and throws LdapException when the server is
	/// unreachable.
	/// </summary>
	Task<bool> VerifyCredentials(int resourceId, UserCredentialsInfo loginInfo, string providedPassword);
}
