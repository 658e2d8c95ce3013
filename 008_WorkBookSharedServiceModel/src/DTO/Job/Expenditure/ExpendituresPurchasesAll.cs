/*
 * Holds one output row of the stored procedure GetJobExpExternalPurchase01All, describing a
 * purchase voucher on a job. The row carries the company, activity, vendor and receivable/payable
 * account, and the invoice number and date. It also carries amounts in CurrencyCode and in a
 * transaction currency, voucher status and type, and approval and payment status. Id, VouchNumber
 * and VendorInvoiceId each carry PrimaryKey, and VendorInvoiceId links the row to a
 * CreditorInvoice. Properties without an Alias, such as CurrencyCode, PostDate or PaymentStatus,
 * must come back from the procedure under their property names.
 */
using System;
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpExternalPurchase01All")]
    public class ExpendituresPurchasesAll
    {
        #region Properties

        /// <summary>
        ///  The identifier of the associated company.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int? CompanyId { get; set; }

        /// <summary>
        ///  The identifier.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        ///  The identifier of the associated job.
        /// </summary>
        [ForeignKeyInformation(typeof(Job))]
        public int? JobId { get; set; }

        /// <summary>
        ///  The identifier of the associated activity.
        /// </summary>
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity))]
        public int? ActivityId { get; set; }

        /// <summary>
        /// ActivityTxet reads column ActTxt, the text for ActivityId.
        /// </summary>
        [Alias("ActTxt")]
        public string ActivityTxet { get; set; }

        [Alias("VouchNo")]
        [PrimaryKey, AutoIncrement]
        public string VouchNumber { get; set; }

        [Alias("VendId")]
        public int? VendorId { get; set; }

        [Alias("ArpAccNo")]
        public string ArpAccountNumber { get; set; }

        [Alias("ArpAccName")]
        public string ArpAccountName { get; set; }

        [Alias("InvDate")]
        public DateTime? InvoiceDate { get; set; }

        [Alias("InvNo")]
        public string InvoiceNumber { get; set; }

        public string CurrencyCode { get; set; }

        [Alias("AmtNet")]
        public decimal? AmountNet { get; set; }

        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }

        public decimal? AvanceSats { get; set; }

        [Alias("AmtGP")]
        public decimal? AmountGrossProfit { get; set; }

        /// <summary>
        /// VouchStat is the numeric voucher status, and StatusDescription, read from StatDescr,
        /// holds its text.
        /// </summary>
        public int VouchStat { get; set; }

        [Alias("Descr")]
        public string Description { get; set; }

        public string CompInitial { get; set; }

        [Alias("JournNo")]
        public int? JournalNumber { get; set; }

        /// <summary>
        /// PostDate is non-nullable, so an unset instance reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime PostDate { get; set; }

        /// <summary>
        /// VouchNumberOrigin, read from VouchNoOrigin, sits beside VouchNumber, read from VouchNo,
        /// so a row can carry both its own voucher number and an originating one.
        /// </summary>
        [Alias("VouchNoOrigin")]
        public string VouchNumberOrigin { get; set; }

        [Alias("StatDescr")]
        public string StatusDescription { get; set; }

        public string VoucherFileName { get; set; }

        [Alias("ApprovalStatusDescr")]
        public string ApprovalStatusDescription { get; set; }

        public string ApprovelIcon { get; set; }

        /// <summary>
        /// VoucherType is numeric; the icon and description that follow read VouchTypeIcon and
        /// VouchTypeDescr.
        /// </summary>
        [Alias("VouchType")]
        public int VoucherType { get; set; }

        [Alias("VouchTypeIcon")]
        public string VoucherTypeIcon { get; set; }

        [Alias("VouchTypeDescr")]
        public string VoucherTypeDescription { get; set; }

        /// <summary>
        /// TransactionCurrencyCode and TransactionAmountNet give the net amount in a transaction
        /// currency, next to CurrencyCode and AmountNet.
        /// </summary>
        public string TransactionCurrencyCode { get; set; }

        [Alias("TransactionAmtNet")]
        public decimal? TransactionAmountNet { get; set; }

        /// <summary>
        /// Invoice reads the DoInvoice column; InvoiceAmount below has no Alias.
        /// </summary>
        [Alias("DoInvoice")]
        public bool Invoice { get; set; }

        public decimal? InvoiceAmount { get; set; }

        /// <summary>
        /// IsSettled is non-nullable, while PaymentStatus and PaymentStatusShort are plain strings
        /// with no Alias.
        /// </summary>
        [Alias("IsSettled")]
        public bool IsSettled { get; set; }

        public string PaymentStatus { get; set; }
        public string PaymentStatusShort { get; set; }

        public int? TaskId { get; set; }

        /// <summary>
        /// VendInvRecId holds the creditor invoice id, distinct from Id, which reads RecId.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        [ForeignKeyInformation(typeof(CreditorInvoice))]
        [Alias("VendInvRecId")]
        public int VendorInvoiceId { get; set; }

        #endregion Properties

    }
}
