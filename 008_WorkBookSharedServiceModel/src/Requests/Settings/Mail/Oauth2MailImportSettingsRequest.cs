using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
   /// <summary>
   /// Request for OAUTH2 protocol mail import settings from authority
   /// </summary>
   [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
   [Route("/settings/oauth2settings/mail", Verbs = "Get", Summary = "Gets OAUTH2 connection properties for email.")]
   public class Oauth2MailImportSettingsRequest : IReturn<Oauth2MailConnectionSettings>
   {
      
   }
}
