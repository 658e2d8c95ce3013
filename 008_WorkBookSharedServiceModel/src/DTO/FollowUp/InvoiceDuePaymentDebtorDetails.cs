/*
 * Describes one open debtor transaction under the alias InvoiceDuePaymentDebtorDetails. It links
 * the transaction to an optional invoice, an account and a job. It also carries the remaining
 * amount, voucher, due date and due days, delivery debtor contacts, responsible ids and the
 * customer name.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System;
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

    [Alias("InvoiceDuePaymentDebtorDetails")]
    public class InvoiceDuePaymentDebtorDetails
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ArpTransId")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a transaction without an invoice reads as null here.
        /// </summary>
        [Alias("InvoiceId")]
        [ForeignKeyInformation(typeof(Invoice), "Id")]
        public int? InvoiceId { get; set; }

        [Alias("ArpAccId")]
        public int AccountId { get; set; }

        public string Debtor { get; set; }

        public string DebtorContact { get; set; }

        /// <summary>
        /// Read from RemAmt and nullable; DueDays is nullable too, while DueDate is not.
        /// </summary>
        [Alias("RemAmt")]
        public decimal? RemainingAmount { get; set; }

        [Alias("VoucherNo")]
        public string VoucherNumber { get; set; }

        public DateTime DueDate { get; set; }

        public int? DueDays { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        public string JobName { get; set; }

        public string InvoiceNumber { get; set; }

        public string DeliveryDebtor { get; set; }

        public string DeliveryDebtorContact { get; set; }

        public string DeliveryDebtorTelephone { get; set; }

        public string DeliveryDebtorEmail { get; set; }

        /// <summary>
        /// JobResponsibleId, InvoiceResponsibleId and AccountingOperationsResponsibleId are plain
        /// ints. None of them carries ForeignKeyInformation, unlike InvoiceId and JobId.
        /// </summary>
        public int JobResponsibleId { get; set; }

        public int InvoiceResponsibleId { get; set; }

        public string InvoiceResponsibleName { get; set; }

        public int Age { get; set; }

        public int AccountingOperationsResponsibleId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }
    }
}
