/*
 * A ServiceStack GET request DTO that returns a list of ConceptShareSimpleProjectVisualization for
 * the item given by ReferenceId and ReferenceType. The route summary describes these as projects
 * not yet linked.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  /// <summary>
  /// The response is a list, so an empty result is a list with no entries, not a distinct reply.
  /// </summary>
  [Route("/integration/conceptshare/projects/unlinked", "GET", Summary = "Get all projects that are not linked to any item in WorkBook.")]
  public class ConceptShareGetUnlinkedProjectsRequest : IReturn<List<ConceptShareSimpleProjectVisualization>>
  {
    /// <summary>
    /// This and ReferenceType identify the item the request is made for.
    /// </summary>
    [ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }

    [ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public ReferenceType ReferenceType { get; set; }
  }
}
