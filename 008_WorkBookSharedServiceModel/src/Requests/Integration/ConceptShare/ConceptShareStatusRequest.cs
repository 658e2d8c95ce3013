/*
 * A ServiceStack GET request DTO whose service returns a ConceptShareStatusVisualization for the
 * item given by ReferenceId and ReferenceType.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  /// <summary>
  /// The route has no placeholders, so both fields come from outside the path.
  /// </summary>
  [Route("/integration/conceptshare/status", "GET", Summary = "Check the status of the current user being saved in the cache.")]
  public class ConceptShareStatusRequest : IReturn<ConceptShareStatusVisualization>
  {
    /// <summary>
    /// This and ReferenceType identify the item the status is checked for.
    /// </summary>
    [ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }

    [ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public ReferenceType ReferenceType { get; set; }
  }
}
