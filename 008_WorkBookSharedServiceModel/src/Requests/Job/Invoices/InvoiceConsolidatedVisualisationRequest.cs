/*
 * GET request that lists the subinvoices making up the consolidated invoice in the path, one
 * ConsolidatedVisualisation per entry.
 */
using ServiceStack;

using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/invoice/{Id}/visualization/consolidated/subinvoices", "Get", Summary = "show all the subinvoice for a consolidated invoice")]
    public class InvoiceConsolidatedVisualisationRequest : IReturn<List<ConsolidatedVisualisation>>
    {
        /// <summary>
        /// Id is the main invoice, not one of its subinvoices.
        /// </summary>
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "Query",
            Description = "The id of the main invoice")]
        public int Id { get; set; }
    }
}
