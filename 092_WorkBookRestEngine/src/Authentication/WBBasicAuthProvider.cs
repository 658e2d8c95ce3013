/*
 * Basic-auth variant of the session provider, named basic with a one-hour session expiry.
 * Credentials come from the request's Basic authorization header and are copied into the
 * Authenticate DTO before the base class's shared flow runs.
 */
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Host;
using ServiceStack.Web;

namespace WorkBook.RestEngine.Authentication;

public class WBBasicAuthProvider : WBAuthProvider, IAuthWithRequest
{
    public WBBasicAuthProvider()
        : base("basic", TimeSpan.FromHours(1))
    {}

    public override async Task<object> AuthenticateAsync(IServiceBase authService, IAuthSession session, Authenticate request, CancellationToken token = new CancellationToken())
    {
        var authCredentials = HttpRequestAuthentication.GetBasicAuthUserAndPassword(authService.Request);

        // Without parsable Basic credentials the call throws 401; it never falls back to values
        // already in the DTO.
        if (!authCredentials.HasValue)
            throw HttpError.Unauthorized("Invalid BasicAuth credentials");

        request.UserName = authCredentials.Value.Key;
        request.Password = authCredentials.Value.Value;

        return await base.AuthenticateAsync(authService, session, request, token);
    }

    /// <summary>
    /// Per-request hook. When a Basic header with a non-empty password is present, it makes sure
    /// the request carries a session id, then posts an Authenticate through AuthenticateService
    /// with this provider and the header's user name and password.
    /// </summary>
    async Task IAuthWithRequest.PreAuthenticateAsync(IRequest req, IResponse res)
    {
        var authCredentials = HttpRequestAuthentication.GetBasicAuthUserAndPassword(req);

        if (authCredentials.HasValue && !string.IsNullOrEmpty(authCredentials.Value.Value))
        {
            SessionFeature.AddSessionIdToRequestFilter(req, res, null);

            using var authService = HostContext.ResolveService<AuthenticateService>(req);
            await authService.PostAsync(new Authenticate
            {
                provider = this.Provider,
                UserName = authCredentials.Value.Key,
                Password = authCredentials.Value.Value
            });
        }
    }
}
