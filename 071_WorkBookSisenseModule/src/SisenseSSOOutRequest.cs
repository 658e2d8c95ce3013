/*
 * Route DTO for GET /sisense/ssout; it carries no data and is hidden from the metadata pages.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Authentication;

namespace WorkBook.Sisense.Module
{
    [Route("/sisense/ssout", "GET", Summary = "Logout sisense")]
    [ExcludeMetadata]
    public class SisenseSSOOutRequest {}
}
