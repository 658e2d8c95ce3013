using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details
{
    /// <summary>
    /// Maps to the VendInvDtlCurrency table and keys each row on RecordId and CurrencyId together,
    /// so one detail line holds at most one row per currency. Id is ignored by OrmLite and only
    /// joins the two keys, for example 1234 and 5 give "1234_5"; assigning Id has no effect.
    /// </summary>
    [Alias("VendInvDtlCurrency")]
    public class CreditorInvoiceDetailCurrency
    {
        /// <summary>
        /// This ID uniquely identifies each creditor voucher current dtl currency row.<br />
        /// Naming Description : InvNo + '_' + CurrencyID as alpha numerical fields.<br />
        /// </summary>
        [PrimaryKey]
        [Ignore]
        public string Id { get => RecordId.ToString() + "_" + CurrencyId.ToString(); set { } }

        /// <summary>
        /// This number identifies the creditor voucher current details linked with this dtl currency
        /// </summary>
        [PrimaryKey]
        [Alias("RecId")]
        [ForeignKeyInformation(typeof(CreditorInvoiceDetail), "Id")]
        public int RecordId { get; set; }

        /// <summary>
        /// This number identifies the creditor voucher currency
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// The job number involved in the voucher
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? JobId { get; set; }

        /// <summary>
        /// The voucher date
        /// </summary>
        public DateTime? CurrencyDate { get; set; }

        /// <summary>
        /// The rate in the voucher
        /// </summary>
        public decimal? CurrencyRate { get; set; }

        /// <summary>
        /// The factor in the voucher
        /// </summary>
        public decimal? CurrencyFactor { get; set; }

        /// <summary>
        /// The net amount
        /// </summary>
        [Alias("AmtNet")]
        public decimal? NetAmount { get; set; }

        /// <summary>
        /// The VAT amount
        /// </summary>
        [Alias("AmtVat")]
        public decimal? VATAmount { get; set; }

        /// <summary>
        /// The sale amount
        /// </summary>
        [Alias("AmtSale")]
        public decimal? SaleAmount { get; set; }

        /// <summary>
        /// The original net amount
        /// </summary>
        [Alias("AmtNetOrg")]
        public decimal? OriginalNetAmount { get; set; }

        /// <summary>
        /// The date this row created
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The Resource Id updated with this record
        /// </summary>
        [Alias("UpdateRecourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateRecordId { get; set; }
    }
}
