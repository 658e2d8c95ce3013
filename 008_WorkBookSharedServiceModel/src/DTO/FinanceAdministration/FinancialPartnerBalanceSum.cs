/*
 * Maps a company and account pair to two nullable remaining-amount totals, read from the
 * ArpBalanceSum table through OrmLite aliases.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Alias("ArpBalanceSum")]
    public class FinancialPartnerBalanceSum
    {
        /// <summary>
        /// No property in this class carries a PrimaryKey attribute.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("ArpAccId")]
        public int FinancialPartnerAccountId { get; set; }

        /// <summary>
        /// Both amounts are nullable, so a missing sum arrives as null rather than zero.
        /// </summary>
        [Alias("RemAmtDue")]
        public decimal? RemnanceAmountDue { get; set; } 

        [Alias("RemAmtTotal")]
        public decimal? RemnanceAmountTotal { get; set; }        
    }
}
