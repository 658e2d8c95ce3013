using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Web;

namespace WorkBook.RestEngine.Authentication;

/// <summary>
/// Puts a session on the request (declared nowhere in the first commit; written from AuthenticationSpoofer, which swaps
/// the impersonated and the original session in and out): later session reads of the same request
/// (GetSession / GetSessionAsync) answer it from the request items without going to the cache.
/// </summary>
public static class RequestSessionExtensions
{
    public static void SetSessionOnRequest(this IRequest request, IAuthSession session)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        request.Items[Keywords.Session] = session;
    }
}
