/*
 * A ServiceStack request DTO for an HTTP DELETE that removes callbacks registered under one URLId;
 * the service answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  [Route("/integration/conceptshare/callbacks/delete", "DELETE", Summary = "Delete ConceptShare Account callbacks")]
  public class ConceptShareAccountCallbacksDeleteRequest : IReturn<bool>
  {
    /// <summary>
    /// ApiMember only documents the field as required. The int itself binds as 0 when the body
    /// omits it.
    /// </summary>
    [ApiMember(Name = "URLId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int URLId { get; set; }
  }
}
