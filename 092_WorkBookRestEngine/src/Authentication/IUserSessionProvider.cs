/*
 * Expose the current WorkBookUserSession, either as a property or through an asynchronous getter.
 */
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication;

public interface IUserSessionProvider
{
	WorkBookUserSession UserSession { get; }
}

public interface IUserSessionProviderAsync
{
	Task<WorkBookUserSession> GetUserSessionAsync();
}
