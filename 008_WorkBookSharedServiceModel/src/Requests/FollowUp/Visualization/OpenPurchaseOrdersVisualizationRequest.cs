/*
 * Asks for the open purchase orders as a list of OpenPurchaseOrder. An optional filter narrows the
 * list to one responsible resource.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/followup/purchaseorders/visualization/open", "GET", Summary = "Get a list of open purchase orders.")]
    public class OpenPurchaseOrdersVisualizationRequest : IReturn<List<OpenPurchaseOrder>>
    {
        /// <summary>
        /// Nullable, so a client can omit it and send no responsible filter.
        /// </summary>
        [ApiMember(Name="ResponsibleResourceId", Description="Filter on responsible resource", 
            ParameterType = "Body", DataType = "integer", 
            Format = "int32", IsRequired = false)]
        public int? ResponsibleResourceId { get; set; }
    }
}
