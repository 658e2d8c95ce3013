/*
 * A consolidation journal row: the consolidating company and currency, an optional journal number,
 * the resource and date of the transaction, a range of finance periods, and an optional operating
 * company.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    public class ConsolidationJournal
    {
        [PrimaryKey, AutoIncrement, Alias("ConsolidationJournalId")]
        public Int32 Id { get; set; }
        [Alias("CompId")]
        public Int32 CompanyId { get; set; }
        public Int32 ConsolidationCurrencyId { get; set; }
        public Int32? JournalNumber { get; set; }
        [Alias("TransactionResourceId")]
        public Int32? ResourceId { get; set; }
        public DateTime? TransactionDate { get; set; }
        /// <summary>
        /// Both ends of the period range are optional, and nothing here checks that From comes
        /// before To.
        /// </summary>
        [Alias("FromFinPeriodId")]
        public int? FromFinancePeriodId { get; set; }
        [Alias("ToFinPeriodId")]
        public int? ToFinancePeriodId { get; set; }
        public int? OperatingCompanyId { get; set; }
    }
}
