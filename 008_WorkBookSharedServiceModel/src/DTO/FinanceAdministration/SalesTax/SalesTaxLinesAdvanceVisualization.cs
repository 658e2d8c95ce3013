/*
 * Carries one calculated sales-tax line with no table attributes. It has separate debtor and
 * creditor tax accounts and a non-nullable level number, so an unset level reads as 0.
 */
using WorkBook.Shared.Constants;

using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    public class SalesTaxLinesAdvanceVisualization
    {
        public int? SalesTaxCountryId { get; set; }


        public int LevelNumber { get; set; }


        public int? JurisdictionId { get; set; }


        public int? TaxCodeId { get; set; }


        public string TaxCode { get; set; }


        public string TaxName { get; set; }


        public int? DebtorAccountId { get; set; }


        public int? CreditorAccountId { get; set; }


        public decimal? TaxRate { get; set; }


        public decimal? Deductable { get; set; }


        public decimal? TaxAmount { get; set; }
    }
}
