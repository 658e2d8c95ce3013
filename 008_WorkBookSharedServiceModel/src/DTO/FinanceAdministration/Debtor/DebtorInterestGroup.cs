/*
 * Marked Obsolete; maps the FinDebtorInterestGroup table keyed by its InterestGroupId column, with
 * an optional yearly interest percent and an optional reminder charge.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    using System;

    using ServiceStack.DataAnnotations;

    [Obsolete]
    [Alias("FinDebtorInterestGroup")]
    public class DebtorInterestGroup
    {
        [Alias("InterestGroupId")]
        [PrimaryKey]
        public int Id { get; set; }
        public string Title { get; set; }
        public decimal? AccrualOfInterestYearPercent { get; set; }
        public decimal? ReminderChargeAmount { get; set; }
    }
}
