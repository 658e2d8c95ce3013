/*
 * Looks up an allow-list result for an IP address, optionally narrowed by account type.
 */
using System.Net;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public interface IIPAllowList
    {
        Task<IPAllowListResult> GetFor(UserAccountType? accountType, IPAddress ipAddress);
    }
}
