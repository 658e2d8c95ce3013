/*
 * Exposes a user session to code that needs it.
 */
namespace WorkBook.RestEngine.Shared.Authentication
{
    public interface IUserSessionProvider
    {
        WorkBookUserSession UserSession { get; }
    }
}
