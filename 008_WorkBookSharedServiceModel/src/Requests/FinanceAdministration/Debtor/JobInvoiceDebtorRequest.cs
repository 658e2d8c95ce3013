/*
 * POST contract that puts a debtor on a job invoice and returns the updated Invoice. InvoiceId
 * comes from the route; DebtorId, Blocked and ChangeDeliveryDebtor come from the request body.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/job/invoice/{InvoiceId}/debtor", "POST",
                Summary = "Insert a debtor on a job invoice")]
    public class JobInvoiceDebtorRequest : IReturn<Invoice>
    {
        [ApiMember(Name = "InvoiceId", Description = "The specific Invoice id",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? InvoiceId { get; set; }

        [ApiMember(Name = "DebtorId", Description = "The selected debtor id",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? DebtorId { get; set; }

        /// <summary>
        /// When omitted, this plain bool is false.
        /// </summary>
        [ApiMember(Name = "Blocked", Description = "Allow blocked",
            IsRequired = true, DataType = "boolean", ParameterType = "path")]
        public bool Blocked { get; set; }

        /// <summary>
        /// Nullable, so the receiver can tell an omitted value from an explicit false; only null
        /// can take the default of true.
        /// </summary>
        [ApiMember(Name = "ChangeDeliveryDebtor", Description = "Determines if delivery debtor should be changed. Defaults to true.",
            IsRequired = true, DataType = "boolean", ParameterType = "path")]
        public bool? ChangeDeliveryDebtor { get; set; }

    }
}
