using ServiceStack;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
   /// <summary>
   /// Request for executing redirect action during OAUTH2 authentication interactive flow
   /// </summary>
  [Route("/oauth2/redirect", Verbs="GET", Summary="Performs Oauth2 Redirect Action")]
    public class RedirectActionRequest : IReturn<string>
    {
    /// <summary>
    /// Authorization code returned from OAUTH2 authority
    /// </summary>
    [ApiMember(DataType = "string", Name ="Code", IsRequired = true, Description ="The authorization code returned from OAUTH2 authority.")]
    public string Code { get; set; }

    /// <summary>
    /// Encoded state returned from OAUTH2 authority. Got from the authority's URL.
    /// </summary>
    [ApiMember(DataType = "string", Name ="State", IsRequired = true, Description ="The state returned from OAUTH2 authority.")]
    public string State { get; set; }
   }
}
