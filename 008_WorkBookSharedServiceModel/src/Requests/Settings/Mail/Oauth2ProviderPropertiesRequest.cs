/*
 * In-process-only GET request DTO that returns Oauth2ProviderProperties for the WorkBookScope
 * taken from the path.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
   /// <summary>
   /// Restrict hides this request from metadata and rejects calls not made inside the same process,
   /// such as external HTTP requests.
   /// </summary>
   [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
   [Route("/settings/oauth2properties/{WbScope}", Verbs = "Get", Summary = "Gets OAUTH2 connection properties for given workbook scope")]
    public class Oauth2ProviderPropertiesRequest : IReturn<Oauth2ProviderProperties>
    {
        /// <summary>
        /// Oauth 2.0 WorkBook Scope
        /// </summary>
        [ApiMember(Name = "WbScope", Description = "Oath2 Scope", ParameterType = "query", DataType = "Int32", IsRequired = true)]
        public WorkBookScope WbScope { get; set; }
    }
}
