/*
 * Logs one closing of a finance year. It records the user, year, journal type and number, voucher
 * number, equity and operating accounts, description, created and post dates, company, amount and
 * period. Every field apart from Id is nullable, so a log row can hold any subset of these.
 * OrmLite stores it in FinYearClosureLog keyed by FinYearClosureLogId.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears
{
    [Alias("FinYearClosureLog")]
    public class FinanceYearClosureLog
    {
        [Alias("FinYearClosureLogId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The user is tagged against Resource.Id and stored in column UID.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id)), Alias("UID")]
        public int? UserId { get; set; }

        [ForeignKeyInformation(typeof(FinanceYear), nameof(FinanceYear.Id)), Alias("FinYearId")]
        public int? FinanceYearId { get; set; }

        public int? JournalType { get; set; }

        [Alias("Vouchno")]
        public string VoucherNumber { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id)), Alias("EquityAccId")]
        public int? EquityAccountId { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id)), Alias("OperatingAccId")]
        public int? OperatingAccountId { get; set; }

        public string Description { get; set; }

        [Alias("CreatedDate")]
        public DateTime? Created { get; set; }

        /// <summary>
        /// Created and Post map to columns CreatedDate and PostDate. The property names drop the
        /// Date suffix.
        /// </summary>
        [Alias("PostDate")]
        public DateTime? Post { get; set; }

        /// <summary>
        /// Core.Company resolves through the enclosing ServiceModel.DTO namespace, since Core is
        /// not imported in this file.
        /// </summary>
        [ForeignKeyInformation(typeof(Core.Company), nameof(Core.Company.Id)), Alias("CompId")]
        public int? CompanyId { get; set; }

        public decimal? Amount { get; set; }

        [Alias("JournNo")]
        public int? JournalNumber { get; set; }

        [Alias("PeriodID"), ForeignKeyInformation(typeof(FinancePeriod), nameof(FinancePeriod.Id))]
        public int? PeriodId { get; set; }
    }
}
