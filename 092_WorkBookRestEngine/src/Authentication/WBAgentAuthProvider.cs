/*
 * Authenticates the fixed user name Agent against a stored single-use token. The password must
 * match TokenValue1 of a OneTimeToken row whose type is 5 and whose TokenValue2 is Agent. A match
 * deletes that row and succeeds, so each token admits one sign-in.
 */
using System;
using System.Data.Common;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Host;
using ServiceStack.Web;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System.Threading;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.RestEngine.Shared.Constants; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.Helpers;

namespace WorkBook.RestEngine.Authentication;

public class WBAgentAuthProvider : CredentialsAuthProvider
{
    public new static string Name = "agent";
    /// <summary>
    /// Built once when the type loads, from Name, giving /auth/agent; assigning Name later leaves
    /// it unchanged.
    /// </summary>
    public static string Realm = "/auth/" + Name;

    private const int AgentTokenType = 5;

    public WBAgentAuthProvider()
    {
        this.Provider = Name;
        this.AuthRealm = Realm;
    }

    public override async Task<bool> TryAuthenticateAsync(IServiceBase authService, string userName, string password, CancellationToken token = default)
    {
        if (userName == "Agent")
        {
            using (var conn = HostContext.AppHost.GetDbConnection(authService.Request))
            {
                var oneTimeToken = await conn.SingleAsync<OneTimeToken>(x => x.TokenType == AgentTokenType &&
                                                                              x.TokenValue1 == password &&
                                                                              x.TokenValue2 == "Agent", token: token);

                if (oneTimeToken != null)
                {
                    await conn.DeleteByIdAsync<OneTimeToken>(oneTimeToken.TokenId, token: token);
                    return true;
                }
            }
        }

        // Any other user name, or a password with no matching token row, fails.
        return false;
    }
}
