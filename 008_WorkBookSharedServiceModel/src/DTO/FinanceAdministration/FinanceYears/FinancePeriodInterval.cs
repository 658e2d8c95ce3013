/*
 * Carries a from date and a to date as one interval, both non-nullable DateTime values.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears
{
    [DatabaseTable(isDataContract: false)]
    public class FinancePeriodInterval
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
    }
}
