/*
 * Approval timing row per creditor invoice, with a status id, a nullable day count and nullable
 * first and last approval dates; it has no alias or key.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    using System;

    using ServiceStack.DataAnnotations;

    public class CreditorInvoiceDaysForApprovalVisualization
    {
        [Description("Creditor invoice ID.")]
        public int Id { get; set; }

        public int StatusId { get; set; }

        public int? DaysForApproval { get; set; }

        public DateTime? LastApprovalDate { get; set; }

        public DateTime? FirstApprovalDate { get; set; }
    }
}
