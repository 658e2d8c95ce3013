/*
 * Answers license questions: whether user login is allowed, and whether a given login resource can
 * manage licenses.
 */
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.Authentication;

namespace WorkBook.RestEngine.Shared.Licensing
{
    public interface ILicenseChecker
    {
        Task<bool> AllowUserLogin();

        Task<bool> CanManageLicenses(UserLoginResource resource);
    }
}
