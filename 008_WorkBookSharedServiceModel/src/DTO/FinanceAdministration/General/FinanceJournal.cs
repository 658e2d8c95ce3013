using System;
using System.ComponentModel.DataAnnotations;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Sales; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General
{
    /// <summary>
    /// Maps to the FinJournal table; most columns keep short database names through Alias.
    /// </summary>
    [Alias("FinJournal")]   // Target:dbo.FinJournal
    public class FinanceJournal
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JournalId")]
        public int Id { get; set; }

        [Alias("JournHdrId")]
        [ForeignKeyInformation(typeof(FinanceJournalHeader), "Id")]
        public int HeaderId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("JournNo")]
        public int JournalNumber { get; set; }
        
        /// <summary>
        /// The property name is misspelled but bound to GenDate, so correcting it only changes the
        /// C# side.
        /// </summary>
        [Alias("GenDate")]
        public DateTime GenenerationDate { get; set; }

        [Alias("GenUser")]
        public int CreatedResource { get; set; }

        public DateTime? TransferDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? TransferUser { get; set; }

        [Alias("LastTransDate")]
        public DateTime? LastTransactionDate { get; set; }

        [Alias("LastTransUser")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? LastTransactionResourceId { get; set; }

        [Alias("IsBooked")]
        public bool Booked { get; set; }

        [Alias("ExtTransfer")]
        public bool ExternalTransfer { get; set; }

        [Alias("IsCancelled")]
        public bool Cancelled { get; set; }

        /// <summary>
        /// Points into the shared enum table under the finance-journal source-type header rather
        /// than into a table of its own.
        /// </summary>
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum), "HeaderId", headerValue: (int)Shared.Constants.wbEnumHeaderValues.SourceTypeFinanceJournal)]
        public int SourceType { get; set; }

        /// <summary>
        /// Null while no approval status is set; values come from the finance-journal approval
        /// header in the same enum table.
        /// </summary>
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum), "HeaderId", headerValue: (int)WorkBook.Shared.Constants.wbEnumHeaderValues.ApprovalStatusFinanceJournal)]
        public int? ApprovalStatus { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The resource, comment and date of an approval or rejection are filled in together and
        /// stay null until that decision is made.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ApprovalRejectResourceId { get; set; }

        public string ApprovalRejectComment { get; set; }

        public DateTime? ApprovalRejectDate { get; set; }

        public bool Favorite { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Links the journal to a currency revaluation, and stays null for journals from other
        /// sources.
        /// </summary>
        [Alias("CurrencyRevaluationID")]
        public int? CurrencyRevaluationId { get; set; }

        /// <summary>
        /// The name of the journal's type (FinanceJournalHeader.JournalName); not a column of FinJournal: 087's journal
        /// entry insert fills it from the header and names the journal with it when the journal cannot be locked.
        /// </summary>
        [Ignore]
        public string JournalName { get; set; }

        /// <summary>
        /// The holding account (bank) of the journal's type (FinanceJournalHeader.BankId); not a column of FinJournal:
        /// 087's journal entry insert fills it from the header and makes it the offset account of a new entry when
        /// the request asks for the default offset bank.
        /// </summary>
        [Ignore]
        public int? BankId { get; set; }

        /// <summary>
        /// The invoice number the journal is at, as 087's journal entry insert reports it when the journal cannot be
        /// locked; not a column of FinJournal, and no file fills it.
        /// </summary>
        [Ignore]
        public string CurrentInvoiceNumber { get; set; }
    }
}
