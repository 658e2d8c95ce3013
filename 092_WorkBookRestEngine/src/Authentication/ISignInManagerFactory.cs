/*
 * Builds a SignInContext for a provider name and the ISignInManager that consumes it.
 */
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication;

public interface ISignInManagerFactory
{
	Task<SignInContext> BuildSignInContext(string authProviderName, bool rememberMe = false);

	ISignInManager BuildSignInManager();
}
