/*
 * Gives the allow-list result for a client address and an account type that may be null.
 */
using System.Net;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Authentication;

public interface IIPAllowList
{
	Task<IPAllowListResult> GetFor(UserAccountType? accountType, IPAddress ipAddress);
}
