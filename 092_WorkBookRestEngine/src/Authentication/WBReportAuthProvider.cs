/*
 * Signs in report sessions with a single-use token stored in the database. The user name must be
 * Report in any case, and the password must match TokenValue1 of a type-6 OneTimeToken whose
 * TokenValue2 is Report. TokenValue3, when set, names a ReportParameterData row whose UserId
 * becomes the signed-in user. The token is deleted only after SignInAsReport completes, and
 * success returns null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.RestEngine.Authentication;

public class WBReportAuthProvider : AuthProvider
{
    private const int ReportTokenType = 6;

    public WBReportAuthProvider()
    {
        Provider = "report";
        AuthRealm = $"auth/{Provider}";
        SessionExpiry = TimeSpan.FromHours(1);
    }

    public override async Task<object> AuthenticateAsync(
        IServiceBase authService,
        IAuthSession session,
        Authenticate request,
        CancellationToken token = new())
    {
        // A missing request, a blank user name or an empty password gives 400 before any lookup.
        if (request == null || string.IsNullOrWhiteSpace(request.UserName) || string.IsNullOrEmpty(request.Password))
        {
            return HttpError.BadRequest("Bad Request");
        }

        if (!IsReportUserName(request.UserName))
        {
            return HttpError.Unauthorized("Unauthorized");
        }

        // Requires authService to be a ServiceStack Service in order to reach its Db connection.
        var db = (authService as Service)!.Db;

        var oneTimeToken = await db.SingleAsync<OneTimeToken>(x => x.TokenType == ReportTokenType && x.TokenValue1 == request.Password && x.TokenValue2 == "Report");

        if (oneTimeToken == null)
        {
            return HttpError.Unauthorized("Unauthorized");
        }

        // Stays null when the token has no TokenValue3 or the referenced report row is missing.
        int? userId = null;
        if (!string.IsNullOrEmpty(oneTimeToken.TokenValue3))
        {
            var report = await db.SingleByIdAsync<ReportParameterData>(oneTimeToken.TokenValue3);
            userId = report?.UserId;
        }

        var signInManagerFactory = new SignInManagerFactory(authService);
        var signInManager = signInManagerFactory.BuildSignInManager();
        var context = await signInManagerFactory.BuildSignInContext(Provider, false);
        await signInManager.SignInAsReport(context, userId);
        await db.DeleteAsync<OneTimeToken>(x => x.TokenId == oneTimeToken.TokenId);

        return null;
    }

    public override bool IsAuthorized(IAuthSession session, IAuthTokens tokens, Authenticate request = null)
    {
        // Unlike WBAuthProvider.IsAuthorized, this accepts any session type but requires the
        // session to have been signed in by this report provider, with the same optional user-name
        // match that ignores case.
        return session.AuthProvider == Provider
               && session.IsAuthenticated
               && ((request?.UserName.IsEmpty() ?? true) || String.Equals(request.UserName, session.UserAuthName, StringComparison.OrdinalIgnoreCase));
    }

    private static bool IsReportUserName(string username)
    {
        return string.Equals(username, "Report", StringComparison.InvariantCultureIgnoreCase);
    }
}
