/*
 * GET request DTO that asks for OAuth2 account emails under one WorkBookScope, answered as an
 * IReadOnlyCollection<EmailResponse>.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
    /// <summary>
    /// The {WbScope} path segment is converted to the WorkBookScope enum before the handler sees
    /// the request.
    /// </summary>
    [Route("/settings/oauth2settings/{WbScope}/account/email", Verbs = "Get", Summary = "Gets OAUTH2 account email for an active scope.")]
    public class Oauth2AccountEmailRequest : IReturn<IReadOnlyCollection<EmailResponse>>
    {
        /// <summary>
        /// Oauth 2.0 Work Book Scope
        /// </summary>
        [ApiMember(Name = "WbScope", Description = "OAuth 2.0 WorkBook Scope", ParameterType = "query", DataType = "Int32", IsRequired = true)]
        public WorkBookScope WbScope { get; set; }
    }
}
