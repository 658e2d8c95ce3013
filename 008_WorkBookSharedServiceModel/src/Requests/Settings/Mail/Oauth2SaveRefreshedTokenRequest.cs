/*
 * In-process POST request DTO that hands a TokenData and a scope id to the handler and gets a bool
 * back.
 */
using ServiceStack;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
   [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
   [Route("/settings/oauth2settings/save/token", Verbs = "POST", Summary = "Save OAUTH2 authorization token for a user")]
   public class Oauth2SaveRefreshedTokenRequest : IReturn<bool>
   {
      public TokenData TokenData { get; set; }

      /// <summary>
      /// ScopeId is a plain int, so an omitted value deserializes as 0.
      /// </summary>
      public int ScopeId { get; set; }
   }
}
