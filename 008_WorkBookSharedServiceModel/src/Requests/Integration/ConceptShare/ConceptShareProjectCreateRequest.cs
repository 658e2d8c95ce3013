/*
 * A ServiceStack PUT request DTO that adds a new project for the item named by ReferenceId and
 * ReferenceType, returning a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  /// <summary>
  /// Only the two item fields are sent, so no project details travel with this request.
  /// </summary>
  [Route("/integration/conceptshare/createproject/", "PUT", Summary = "Add a new project to ConceptShare.")]
  public class ConceptShareProjectCreateRequest : IReturn<bool>
  {
    [ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }

    /// <summary>
    /// This is an enum, documented as an int32, that selects the kind of item ReferenceId points
    /// to.
    /// </summary>
    [ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public ReferenceType ReferenceType { get; set; }
  }
}
