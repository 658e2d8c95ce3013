/*
 * Maps one job invoice awaiting approval; the row type is tagged DatabaseFunctionOutput with
 * GetJobInvoiceForApproval. Aliases rename columns such as InvoiceId, EmpId, CustName and the Amt
 * columns. The invoice date and the amounts are nullable, while the resource id and job id are
 * not.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System;
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    ///<summary>
    ///Unapproved jobinvoices.
    ///</summary>
    [DatabaseFunctionOutput("GetJobInvoiceForApproval")]
    public class GetInvoiceRequestsForApprovalDTO
    {
        /// <summary>
        /// Key read from column InvoiceId; it is not generated.
        /// </summary>
        [PrimaryKey]
        [Alias("InvoiceId")]
        public int Id { get; set; }

        [Alias("CompName")]
        public string CompanyName { get; set; }

        [Alias("InvoiceResponsible")]
        public string ResourceName { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        [Alias("Initials")]
        public string ResourceInitials { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        public string JobText { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public string Headline { get; set; }

        public string InvoiceType { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// NetAmount, NetVAT and NetTotal come from AmtNet, AmtVat and AmtTot. All three are
        /// nullable, and no member checks that net plus VAT equals the total.
        /// </summary>
        [Alias("AmtNet")]
        public decimal? NetAmount { get; set; }

        [Alias("AmtVat")]
        public decimal? NetVAT { get; set; }

        [Alias("AmtTot")]
        public decimal? NetTotal { get; set; }

        [Alias("RoleDescr")]
        public string RoleDescription { get; set; }

        /// <summary>
        /// Approvers arrive as one string, not a list.
        /// </summary>
        [Alias("ApproverResourceList")]
        public string ApproversList { get; set; }

        /// <summary>
        /// Non-nullable here but nullable in InvoiceApproverVisualization and JobInvoiceApprover,
        /// so code copying between these types must handle null.
        /// </summary>
        public int FinalInvoiceMethod { get; set; }

        public string FinalInvoiceMethodComment { get; set; }
    }
}
