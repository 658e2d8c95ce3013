/*
 * A ServiceStack request DTO that receives callback notifications posted to either of two routes,
 * with an optional URLId, and returns a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  /// <summary>
  /// A post to this first route has no path segment, so URLId stays null. The second route fills
  /// URLId from the path.
  /// </summary>
  [Route("/integration/conceptshare/callbacks/", "POST", Summary = "ConceptShare notification callbacks.")]
  [Route("/integration/conceptshare/callbacks/{URLId}/", "POST", Summary = "ConceptShare notification callbacks with a URLId provided from WorkBook.")]
  public class ConceptShareCallbackRequest : IReturn<bool>
  {
    [ApiMember(Name = "URLId", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = false)]

    public int? URLId { get; set; }
  }
}
