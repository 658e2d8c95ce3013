/*
 * Fetches the settlement of one job requisition, chosen by the {Id} route segment, as a
 * JobRequisitionSettlement.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    /// <summary>
    /// The route names no verb, so it matches any HTTP method.
    /// </summary>
    [Route("/followup/jobs/requisition/visalization/settlement/{Id}")]
    public class JobRequisitionSettlementVisualizationRequest : IReturn<JobRequisitionSettlement>
    {
        [ApiMember(Name="Id", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true, Description = "Requisition id")]
        public int Id { get; set; }
    }
}
