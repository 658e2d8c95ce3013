/*
 * A ServiceStack POST request DTO that links an existing project, given by ProjectId, to the item
 * named by ReferenceId and ReferenceType, returning a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
	[Route("/integration/conceptshare/linkexistingproject/", "POST", Summary = "Link an existing project from ConceptShare in WorkBook.")]
	public class ConceptShareLinkExistingProjectRequest : IReturn<bool>
  {
	  /// <summary>
	  /// ReferenceId and ReferenceType together name the item that receives the link.
	  /// </summary>
	  [ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
	  public int ReferenceId { get; set; }

	  [ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
	  public ReferenceType ReferenceType { get; set; }

	  /// <summary>
	  /// This is the project to link. As a plain int, it binds as 0 when it is absent.
	  /// </summary>
	  [ApiMember(Name = "ProjectId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
	  public int ProjectId { get; set; }
  }
}
