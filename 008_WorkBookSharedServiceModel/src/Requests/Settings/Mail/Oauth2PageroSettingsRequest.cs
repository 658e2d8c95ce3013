using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
   /// <summary>
   /// Request for OAUTH2 protocol Pagero settings from authority
   /// </summary>
   [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
   [Route("/settings/oauth2settings/pagero", Verbs = "Get", Summary = "Gets OAUTH2 connection properties for pagero.")]
   public class Oauth2PageroSettingsRequest : IReturn<Oauth2PageroConnectionSettings>
   {
      
   }
}
