/*
 * GET request DTO that returns Oauth2CodeRequestProperties for an interactive OAuth2 flow,
 * selected by scope and, when needed, by provider and company.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
   /// <summary>
   /// WbScope and Provider are filled from the two path segments, while CompanyId has no segment
   /// and can arrive only as a query value; for example, ?CompanyId=7 sets it to 7, and an absent
   /// value leaves it null.
   /// </summary>
   [Route("/settings/oauth2coderequestproperties/{WbScope}/{Provider}", Verbs = "Get", Summary = "Returns data needed to perform Oauth2 interactive flow initiated frontend for an active scope.")]
    public class Oauth2InteractiveFlowPropertiesRequest : IReturn<Oauth2CodeRequestProperties>
    
    {
        /// <summary>
        /// Oauth 2.0 WorkBook Scope
        /// </summary>
        [ApiMember(Name = "WbScope", Description = "OAuth 2.0 Scope", ParameterType = "query", DataType = "Int32", IsRequired = true)]
        public WorkBookScope WbScope { get; set; }
      
        /// <summary>
        /// Oauth 2.0 provider
        /// </summary>
        [ApiMember(Name = "Provider", Description = "OAuth 2.0 Provider - mandatory if there can be many active", ParameterType = "query", DataType = "Int32", IsRequired = false)]
        public OAuth2Provider? Provider { get; set; }

      /// <summary>
      /// Oauth 2.0 company
      /// </summary>
      [ApiMember(Name = "CompanyId", Description = "OAuth 2.0 company - mandatory for Pagero", ParameterType = "query", DataType = "Int32", IsRequired = false)]
      public int? CompanyId { get; set; }
   }
}
