/*
 * Holds one finance year of a company: an index, start and end dates, a year number kept as text,
 * and an optional CustomerFbId. OrmLite stores it in FinYear keyed by FinYearId, and FinancePeriod
 * rows point to its Id.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears
{
    [Alias("FinYear")]
    public class FinanceYear
    {
        [Alias("FinYearId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Alias("CompId"), ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        [ServiceStack.DataAnnotations.Alias("FinYearIdx")]
        public int FinanceYearIndex { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// Stored as a string, so it compares and sorts as text, not as a number.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("FinYearNo")]
        public string FinYearNumber { get; set; }

        public int? CustomerFbId { get; set; }

    }
}
