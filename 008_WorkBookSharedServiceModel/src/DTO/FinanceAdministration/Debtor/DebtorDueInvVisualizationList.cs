/*
 * Maps the ArpDebtorDueInvList table or view, one row per debtor item with its account,
 * transaction, invoice, job and customer details. The first group of properties uses Alias to read
 * short column names. The later invoice and job fields have no alias, so their column names match
 * the property names. No property is marked as primary key.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    using System;

    using ServiceStack.DataAnnotations;

    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;

    using WorkBook.Shared.ServiceModel.DTO.Job;

    [Alias("ArpDebtorDueInvList")]
    public class DebtorDueInvVisualizationList
    {
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }
        [Alias("ArpAccId")]
        public int AccountId { get; set; }
        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }
        [Alias("ArpAccName")]
        public string AccountName { get; set; }
        [Alias("JournNo")]
        public int JournalNumber { get; set; }
        [Alias("ArpTransType")]
        public int TransType { get; set; }
        public DateTime TransDate { get; set; }
        [Alias("RefType")]
        public int? ReferenceType { get; set; }
        [Alias("RefId ")]
        public int? ReferenceId { get; set; }
        /// <summary>
        /// InvNumber reads the InvNo column, while InvoiceNumber further down reads a separate
        /// column of its own name.
        /// </summary>
        [Alias("InvNo")]
        public string InvNumber { get; set; }
        [Alias("VouchNo")]
        public string VouchNumber { get; set; }
        public DateTime DueDate { get; set; }
        /// <summary>
        /// AmtDue and AmtTotal read the RemAmtDue and RemAmtTotal columns. They are distinct from
        /// the unaliased AmtTot and the other Amt and AmtCurr fields below.
        /// </summary>
        [Alias("RemAmtDue")]
        public decimal? AmtDue { get; set; }
        [Alias("RemAmtTotal")]
        public decimal? AmtTotal { get; set; }
        public int? LCID { get; set; }
        public int? ArpAccGrpId { get; set; }
        /// <summary>
        /// JobID is nullable, so rows without a job can exist; its ForeignKeyInformation points to
        /// Job.Id.
        /// </summary>
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int? JobID { get; set; }
        public int? InvId { get; set; }
        public string InvoiceNumber { get; set; }
        public string JobName { get; set; }
        public int? CustId { get; set; }
        public string CustName { get; set; }
        public int? InvTypeId { get; set; }
        public DateTime? InvDate { get; set; }
        public string InvTitle { get; set; }
        public string InvHeading { get; set; }
        public int? InvCurrCd { get; set; }
        public decimal? AmtNet { get; set; }
        public decimal? AmtVat { get; set; }
        public decimal? AmtTot { get; set; }
        public decimal? AmtNetCurr { get; set; }
        public decimal? AmtVatCurr { get; set; }
        public decimal? AmtTotCurr { get; set; }
        public string DebtorAttention { get; set; }
        public string DebtorLabel { get; set; }
        public int? ArpAccountLCID { get; set; }
        public int? ResponsibleResourceId { get; set; }
    }
}
