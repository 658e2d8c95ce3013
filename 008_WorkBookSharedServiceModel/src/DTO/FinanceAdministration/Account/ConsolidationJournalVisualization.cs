using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    /// <summary>
    /// Header of one consolidation journal. Id maps to the ConsolidationJournalId column, which
    /// postings use to refer to their journal.
    /// </summary>
    public class ConsolidationJournalVisualization
    {
        [PrimaryKey, AutoIncrement, Alias("ConsolidationJournalId")]
        public int Id { get; set; }
        [Alias("CompId")]
        public int ConsolidationCompanyId { get; set; }
        public int ConsolidationCurrencyId { get; set; }
        public int? JournalNumber { get; set; }
        [Alias("TransactionResourceId")]
        public int? ResourceId { get; set; }
        public DateTime? TransactionDate { get; set; }
        /// <summary>
        /// FromDate and ToDate read the StartDate and EndDate columns. Raw SQL filters must use the
        /// column names, not these property names.
        /// </summary>
        [Alias("StartDate")]
        public DateTime? FromDate { get; set; }
        [Alias("EndDate")]
        public DateTime? ToDate { get; set; }
        public int? OperatingCompanyId { get; set; }

        /// <summary>
        /// Messages of a booking that was refused (a voucher out of balance); empty when the journal was booked.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.List<string> Messages { get; set; }
    }
}
