/*
 * Maps table FinJournalPayFileLines, where each row holds one LineString for a payment file,
 * numbered and linked to a journal entry.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Alias("FinJournalPayFileLines")]
    public class FinanceJournalPaymentFileLine
    {
        [Alias("RecId")]
        [PrimaryKey, AutoIncrement]
        public Int32 Id { get; set; }
        /// <summary>
        /// Id, PaymentFileId and Number all carry PrimaryKey, and only Id is auto-incremented.
        /// </summary>
        [Alias("PayFileId")]
        [PrimaryKey, ForeignKeyInformation(typeof(FinanceJournalPaymentFile), "Id")]
        public Int32 PaymentFileId { get; set; }
        [Alias("LineNum")]
        [PrimaryKey]
        public Int32 Number { get; set; }
        /// <summary>
        /// Non-nullable, so every line names a FinanceJournalEntry.
        /// </summary>
        [Alias("JournEntryId"), ForeignKeyInformation(typeof(FinanceJournalEntry), "Id")]
        public Int32 JournalEntryId { get; set; }
        public String LineString { get; set; }
    }
}
