/*
 * GET request DTO that lists the creditors associated with one supplier, picked by the {Id} path
 * segment, as CreditorSupplierVisualization rows.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/creditor/visualization/supplier/{Id}", "GET", Summary = "Get creditors associated with a given supplier.")]
    public class CreditorSupplierVisualizationRequest : IReturn<List<CreditorSupplierVisualization>>
    {
        /// <summary>
        /// This is a supplier id, not a creditor id, even though the path starts with the creditor
        /// prefix.
        /// </summary>
        [ApiMember(Description = "The supplier from which to get the creditors.", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }
}
