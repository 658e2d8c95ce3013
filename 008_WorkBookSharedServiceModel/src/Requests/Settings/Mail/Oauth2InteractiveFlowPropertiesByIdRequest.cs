/*
 * GET request DTO that asks for Oauth2CodeRequestProperties by settings Id and WorkBookScope, the
 * data a frontend needs to start an interactive OAuth2 flow.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
    /// <summary>
    /// The route contains no {placeholders}, so both Id and WbScope are read from the query string;
    /// for example, ?Id=3 sets Id to 3.
    /// </summary>
    [Route("/settings/oauth2coderequestproperties/Id", Verbs = "Get", Summary = "Returns data needed to perform Oauth2 interactive flow initiated frontend.")]
    public class Oauth2InteractiveFlowPropertiesByIdRequest : IReturn<Oauth2CodeRequestProperties>
    {

        /// <summary>
        /// Oauth 2.0 Settings Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "OAuth 2.0 Settings Id", ParameterType = "query", DataType = "Int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Oauth 2.0 WorkBook Scope
        /// </summary>
        [ApiMember(Name = "WbScope", Description = "OAuth 2.0 Scope", ParameterType = "query", DataType = "Int32", IsRequired = true)]
        public WorkBookScope WbScope { get; set; }
    }
}
