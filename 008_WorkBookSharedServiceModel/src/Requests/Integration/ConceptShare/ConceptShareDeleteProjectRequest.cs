/*
 * A ServiceStack request DTO for an HTTP DELETE that removes the project linked to one WorkBook
 * item, returning a bool. The ReferenceId and ReferenceType pair selects that item.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  [Route("/integration/conceptshare/deleteproject/", "DELETE", Summary = "Delete a ConceptShare project that is linked to a Job in WorkBook.")]
  public class ConceptShareDeleteProjectRequest : IReturn<bool>
  {
		/// <summary>
		/// This is the id of the item within the kind named by ReferenceType.
		/// </summary>
		[ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
		public int ReferenceId { get; set; }

		/// <summary>
		/// The metadata documents this field as an int32, although the property is the
		/// ReferenceType enum.
		/// </summary>
		[ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
		public ReferenceType ReferenceType { get; set; }
	}
}
