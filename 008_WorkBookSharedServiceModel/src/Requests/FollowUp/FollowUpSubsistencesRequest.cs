/*
 * Asks for the subsistence follow-up list as FollowUpSubsistenceDTO items. The resource id is
 * optional and narrows the list to one resource.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/subsistences", "GET", Summary = "Subsistence follow-up list")]
    public class FollowUpSubsistencesRequest : IReturn<List<FollowUpSubsistenceDTO>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer",
             Format = "int32", IsRequired = false, Description = "Id")]
        public int? ResourceId { get; set; }
    }
}
