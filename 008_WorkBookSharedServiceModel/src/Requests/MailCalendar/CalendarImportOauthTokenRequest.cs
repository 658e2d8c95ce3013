/*
 * Two POST request contracts for the current user's calendar OAuth access. One hands over an
 * access token together with the State value that the OAuth2 authority returned. The other has no
 * fields because it acts only on the caller's own token.
 */
using ServiceStack;
using ServiceStack.Model;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    [Route("/calendar/oauth", Verbs = "POST", Summary = "Sets the oauth access token for the current user")]
    public class CalendarImportOauthTokenRequest : IReturn<bool>
    {
        [ApiMember(Name = "AccessToken", DataType = "String", IsRequired = true, Description = "The access token to get refresh tokens from")]
        public string AccessToken { get; set; }

        [ApiMember(Name = "State", DataType = "String", IsRequired = true, Description = "The state returned from the OAUTH2 authority with the access token")]
        public string State { get; set; }
    }

    [Route("/calendar/oauth/invalidate", Verbs = "POST", Summary = "Invalidates the oauth access token for the current user")]
    public class CalendarImportTokenInvalidationRequest : IReturn<bool>
    {
    }
}
