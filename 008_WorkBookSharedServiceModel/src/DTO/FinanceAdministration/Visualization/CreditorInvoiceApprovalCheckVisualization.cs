/*
 * One row per creditor invoice, checked against its linked purchase order and mapped through the
 * JobRequisitonInvoiceApprovalCheckSummary alias. It reports two checks, Duplicate and Exceeded.
 * Supporting amounts are given in three currencies: company currency, purchase order currency and
 * the line's own invoice currency. The Description attributes come from
 * ServiceStack.DataAnnotations and document each column.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    using ServiceStack.DataAnnotations;

    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

    [Alias("JobRequisitonInvoiceApprovalCheckSummary")]
    public class CreditorInvoiceApprovalCheckVisualization
    {
        [Description("Creditor invoice id.")]
        public int Id { get; set; }

        [Description("Voucher number of the creditor invoice.")]
        public string VoucherNumber { get; set; }

        [Description("Other voucher numbers that reference the same purchase order, which is a potential duplicate due to using the same invoice amount in company currency.")]
        public string DuplicateVoucherNumber { get; set; }

        /// <summary>
        /// RequisitionId is nullable, so an invoice without a linked purchase order can still have
        /// a row.
        /// </summary>
        [ForeignKeyInformation(typeof(PurchaseOrder), nameof(PurchaseOrder.Id))]
        [Description("Linked purchase order id.")]
        public int? RequisitionId { get; set; }

        [Description("Indicates if the purchase order seems to have duplicate invoices referencing it.")]
        public bool Duplicate { get; set; }

        [Description("Total invoice amount referencing the purchase order, in company currency.")]
        public decimal? InvoiceAmount { get; set; }

        [Description("Total invoice amount referencing the purchase order, in the current line's invoice currency.")]
        public decimal? InvoiceAmountCurrency { get; set; }

        /// <summary>
        /// The three Requisition amounts and the three Exceeded amounts form parallel triples. The
        /// unsuffixed member is in company currency, the one ending in Currency is in purchase
        /// order currency, and the one ending in VoucherCurrency is in the invoice currency. Choose
        /// the member by the currency the reader needs.
        /// </summary>
        [Description("Purchase order remaining amount in company currency.")]
        public decimal? RequisitionRemainingAmount { get; set; }

        [Description("Purchase order remaining amount in purchase order currency.")]
        public decimal? RequisitionRemainingAmountCurrency { get; set; }

        [Description("Remaining purchase order amount in the current line's invoice currency")]
        public decimal? RequisitionRemainingAmountVoucherCurrency { get; set; }

        [Description("The exceeding amount in company currency.")]
        public decimal? ExceededAmount { get; set; }

        [Description("The exceeding amount in purchase order currency.")]
        public decimal? ExceededAmountCurrency { get; set; }

        [Description("The exceeding amount in the current line's invoice currency.")]
        public decimal? ExceededAmountVoucherCurrency { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        [Description("Currency id of the associated purchase order.")]
        public decimal? PurchaseOrderCurrencyId { get; set; }

        /// <summary>
        /// For example, per its description, a total InvoiceAmount of 1200 against a purchase order
        /// cost of 1000, both in company currency, sets Exceeded to true.
        /// </summary>
        [Description("Indicates if the total InvoiceAmount exceeds the available purchase order amount (PurchaseOrder.Cost) both counted in company currency.")]
        public bool Exceeded { get; set; }

        [Description("Purchase order amount in the current line's invoice currency.")]
        public decimal? RequisitionAmountVoucherCurrency { get; set; }
    }
}
