/*
 * Carries one invoice for approval together with its job, managers, sale totals, remaining
 * amounts, billing method, currency, client, approver role, company, invoice amounts and comments.
 * There are no alias or key attributes, so property names stand as column names. Only InvoiceId
 * and DebtorId carry ForeignKeyInformation.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
    using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

    public class InvoicesForApprovalVisualization
    {
        public int Id { get; set; }

        public string JobName { get; set; }

        public int ProjectManagerId { get; set; }

        public int AccountManagerId { get; set; }

        /// <summary>
        /// FinanceManagerId is required, while JobFinanceManagerId is nullable.
        /// </summary>
        public int FinanceManagerId { get; set; }

        public int? JobFinanceManagerId { get; set; }

        /// <summary>
        /// The three sale figures and both remaining amounts are nullable stored values; none is
        /// computed from another in this class.
        /// </summary>
        public decimal? PriceQuoteSale { get; set; }

        public decimal? TotalExpenseSale { get; set; }

        public decimal? ActualInvoicedSale { get; set; }

        public decimal? RemainingAmountComparedToExpense { get; set; }

        public decimal? RemainingAmountComparedToPrice { get; set; }
        
        public int? InvoiceMethod { get; set; }

        public decimal? RemainingBillingAmount { get; set; }

        [ForeignKeyInformation(typeof(Invoice), "Id")]
        public int InvoiceId { get; set; }

        /// <summary>
        /// CurrencyId and the TotalsCurrency text are set independently of each other.
        /// </summary>
        public int CurrencyId { get; set; }

        public string TotalsCurrency { get; set; }

        public string ClientName { get; set; }

        public string ApproverRole { get; set; }

        public string Company { get; set; }
        
        public DateTime? InvoiceDate { get; set; }

        public decimal? NetAmount { get; set; }

        public decimal? Vat { get; set; }
        
        public decimal? TotalInvoiceAmount { get; set; }
       
        public string InvoiceType { get; set; }

        public int ResponsibleId { get; set; }

        public string InternalComment { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Non-nullable, while UpdateDate is nullable, so a new instance holds 0 here.
        /// </summary>
        public int UpdateResource { get; set; }

        public string InvoiceMethodComment { get; set; }

        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int DebtorId { get; set; }
    }
}
