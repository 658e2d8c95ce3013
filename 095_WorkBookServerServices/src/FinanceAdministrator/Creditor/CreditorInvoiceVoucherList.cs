/*
 * Maps the rows of one view for LINQ to SQL and RIA as plain properties, with no change
 * notification. RecId is both the LINQ to SQL primary key and the RIA key, so each row is
 * identified by it alone. Columns declared NOT NULL map to plain int; every other column is
 * nullable, so a row can lack amounts, dates, or payment and cheque data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// A creditor's voucher (invoice) with its payment and cheque, a row of the view dbo.CreditorInvoiceVoucherList (the
    /// view 008's CreditorInvoiceVisualization reads): the members of the client's CreditorInvoiceVoucherList entity,
    /// key RecId, as the creditor voucher page reads them.
    /// </summary>
    [Table(Name = "dbo.CreditorInvoiceVoucherList")]
    public class CreditorInvoiceVoucherList
    {
        /// <summary>
        /// AmtNet, AmtTot and AmtVat keep two decimal places in the view and map to nullable
        /// decimal.
        /// </summary>
        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> AmtNet { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> AmtTot { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> AmtVat { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string ApprovalStatusDescr { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ArpAccId { get; set; }

        /// <summary>
        /// The three ArpPay ids and ArpTransId are nullable, so a row can have none of them set.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> ArpPayId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ArpPayPaymentId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ArpPaySettleId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ArpTransId { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string BankAccNo { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string BankRegNo { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> ChequeDate { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ChequeId { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string ChequeNo { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string Comment { get; set; }

        /// <summary>
        /// If the view returned NULL here, LINQ to SQL would throw while materialising, since int
        /// cannot hold it.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int DataSource { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string DataSourceDescr { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string IbanNo { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> InvDate { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> InvDueDate { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string InvNo { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JournNo { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string PayIdentifyingNum { get; set; }

        /// <summary>
        /// PaymentOnHold and its comment, status and user id are each nullable on their own;
        /// nothing in this class keeps them consistent with one another.
        /// </summary>
        [Column(DbType = "Bit")]
        public Nullable<bool> PaymentOnHold { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string PaymentOnHoldComment { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> PaymentOnHoldStat { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> PaymentOnHoldUserId { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> Postdate { get; set; }

        /// <summary>
        /// Marked as the key for both RIA and LINQ to SQL; since the view rows are identified by
        /// RecId alone, it must be unique among them for entities to stay distinct.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> RemAmt { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string SwiftNo { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> VendId { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string VoucherFileName { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string VouchNo { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int VouchStat { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int VouchType { get; set; }
    }
}
