/*
 * Answers whether user logins are allowed and whether a login resource may manage licenses.
 */
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication;

public interface ILicenseChecker
{
	Task<bool> AllowUserLogin();
	Task<bool> CanManageLicenses(UserLoginResource resource);
}
