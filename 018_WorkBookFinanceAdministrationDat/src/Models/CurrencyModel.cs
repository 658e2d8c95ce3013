/*
 * Maps the Currency table for OrmLite. Id, Name, Blocked and ReportingCurrency are renamed to
 * their aliased columns, and every other property uses its own name as its column. The database
 * assigns Id on insert.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("Currency")]
    public class CurrencyModel : IIdentifier
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("CurrencyID")]
        public int Id { get; set; }

        [Alias("CurrencyName")]
        public string Name { get; set; }

        public string IsoCode { get; set; }

        public string CurrencyUnit { get; set; }

        public string CurrencyUnitPlural { get; set; }

        public string CurrencyFraction { get; set; }

        public string CurrencyFractionPlural { get; set; }

        [Alias("IsBlocked")]
        public bool Blocked { get; set; }

        [Alias("IsReportingCurrency")]
        public bool ReportingCurrency { get; set; }

        public string Iso4127 { get; set; }

        public string CurrencySymbol { get; set; }
    }
}
