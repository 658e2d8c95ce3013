/*
 * A ServiceStack POST request DTO for logging out, returning a bool, with an optional URLId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  [Route("/integration/conceptshare/logout", "POST", Summary = "Logout of ConceptShare.")]
  public class ConceptShareLogoutRequest : IReturn<bool>
  {
    /// <summary>
    /// This is nullable and not required, so a logout without it binds null.
    /// </summary>
    [ApiMember(Name = "URLId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false)]
    public int? URLId { get; set; }
  }
}
