/*
 * Builds a sign-in context for a named auth provider, with optional remember-me, and builds
 * sign-in managers.
 */
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public interface ISignInManagerFactory
    {
        Task<SignInContext> BuildSignInContext(string authProviderName, bool rememberMe = false);

        ISignInManager BuildSignInManager();
    }
}
