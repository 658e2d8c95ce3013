/*
 * POST request that approves the invoice in the path and returns the resulting Invoice; the System
 * using is there for the Obsolete attribute.
 */
using System;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [OpenApiExport]
    [Route("/job/invoice/{Id}/approve", "POST", Summary = "Approve the invoice")]
    public class InvoiceApproveRequest : IReturn<Invoice>
    {
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "path",
            Description = "The id of the invoice")]
        public int Id { get; set; }

        /// <summary>
        /// Marked Obsolete, so code that sets or reads it gets a compiler warning, but it still
        /// binds from the query.
        /// </summary>
        [Obsolete("To be removed")]
        [ApiMember(
            Name = "ForceApprove",
            DataType = "boolean",
            IsRequired = true,
            ParameterType = "query",
            Description = "Ignore warnings and just approve?")]
        public bool ForceApprove { get; set; }
    }
}
