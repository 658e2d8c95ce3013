using System.Net;
using System.Threading.Tasks;
using ServiceStack.Web;

namespace WorkBook.RestEngine.Authentication;

/// <summary>
/// Tracks and manages user lockouts based upon failed login attempts
/// </summary>
public interface IUserIpLockOutRepository
{
	/// <summary>
	/// Clears all history for failed attempts against the specified <paramref name="userLogin"/> and <paramref name="ipAddress"/>
	/// </summary>
	Task Clear(string userLogin, IPAddress ipAddress);

	/// <summary>
	/// Clears all history for failed attempts against the specified <paramref name="userLogin"/>
	/// </summary>
	Task ClearAll(string userLogin);

	/// <summary>
	/// Checks whether the specified user/ip combination is currently locked out.
	/// </summary>
	Task<bool> IsLockedOut(string userLogin, IPAddress ipAddress);

	/// <summary>
	/// Attempts to register an entry against the specified user/ip combination as a failed login attempt.
	/// When this brings the number of attempts to the locking threshold then the user/ip is locked out.
	/// </summary>
	Task RegisterFailedLogin(string userLogin, IPAddress ipAddress, IRequest request);
}
