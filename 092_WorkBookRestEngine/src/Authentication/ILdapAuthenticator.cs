using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication;

/// <summary>
/// Used for accounts whose credentials set UsesLdap.
/// </summary>
public interface ILdapAuthenticator
{
	/// <summary>
	/// Verifies credentials against provided LDAP details.
	/// </summary>
	/// <returns><code>true</code> on success and <code>false</code> if credentials could not be verified.</returns>
	Task<bool> VerifyCredentials(int resourceId, UserCredentialsInfo loginInfo, string providedPassword);
}
