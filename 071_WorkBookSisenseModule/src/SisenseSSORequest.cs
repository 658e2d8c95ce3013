/*
 * Route DTO for GET /sisense/sso. Its optional return_to query path is appended after the Sisense
 * address in the redirect.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Authentication;


namespace WorkBook.Sisense.Module
{
    [Route("/sisense/sso", "GET", Summary = "Get a JWT token for sisense")]
    [ExcludeMetadata]
    public class SisenseSSORequest
    {
        [ApiMember(Name = "return_to", Description = "Return_to url to redirect", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string return_to { get; set; }
    }
}
