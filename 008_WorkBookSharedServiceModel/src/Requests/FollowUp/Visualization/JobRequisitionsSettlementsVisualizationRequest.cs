/*
 * Lists job requisition settlements. The list can be narrowed to one responsible resource and, by
 * a flag, to partially settled orders. The route names no verb, so it matches any HTTP method.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/followup/jobs/requisitions/visalization/settlements")]
    public class JobRequisitionsSettlementsVisualizationRequest : IReturn<List<JobRequisitionSettlement>>
    {
        [ApiMember(Name="Responsibleid", ParameterType = "Body", DataType = "integer",
            Format = "int32", IsRequired = false, Description = "The list of job requisitions to be settled filtered by responsible id which is the resource id of the responsible.")]
        public int? ResponsibleId { get; set; }

        /// <summary>
        /// A nullable bool, so the flag can be true, false or unset.
        /// </summary>
        [ApiMember(Name="Only partials flag", ParameterType = "Body", DataType = "boolean", 
            IsRequired = false, Description = "Flag if only to return purchase orders partially settled.")]
        public bool? OnlyPartial { get; set; }
    }
}
