/*
 * Maps one journal row awaiting approval; the row type is tagged DatabaseFunctionOutput with
 * GetFinJournalForApproval. OrmLite aliases turn short column names into readable properties. The
 * row holds the company, the journal, debit and credit amounts, the creating resource, and the
 * approvers as text.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    ///<summary>
    ///Journal transactions that needs approval.
    ///</summary>
    [DatabaseFunctionOutput("GetFinJournalForApproval")]
    public class FollowUpGeneralLedgerDTO
    {
        /// <summary>
        /// Generated key read from column RecordId.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("CompName")]
        public string CompanyName { get; set; }

        [Alias("JournName")]
        public string JournalName { get; set; }

        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// Debit and credit are separate non-null decimals; no net amount is computed here.
        /// </summary>
        public decimal DebitAmount { get; set; }

        public decimal CreditAmount { get; set; }

        public DateTime CreatedDate { get; set; }

        [Alias("CreatedByResource")]
        public string ResourceName { get; set; }

        [Alias("Initials")]
        public string ResourceInitials { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Arrives as one string from column ApproverResourceList, not as a collection.
        /// </summary>
        [Alias("ApproverResourceList")]
        public string ApproversList { get; set; }

        /// <summary>
        /// A plain int with no alias, held beside JournalNumber.
        /// </summary>
        public int JournalId { get; set; }
    }
}
