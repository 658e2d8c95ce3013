/*
 * Tracks failed logins by user login and IP address: it registers failures, checks lockout, and
 * clears either one address or every address for a login.
 */
using ServiceStack.Web;
using System.Net;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public interface IUserIpLockOutRepository
    {
        Task Clear(string userLogin, IPAddress ipAddress);

        Task ClearAll(string userLogin);

        Task<bool> IsLockedOut(string userLogin, IPAddress ipAddress);

        Task RegisterFailedLogin(string userLogin, IPAddress ipAddress, IRequest request);
    }
}
