/*
 * Holds one dated rate for a sales tax code, with lower and upper amount limits. The same class is
 * the PUT body at /finance/salestax/rate.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;

    [Route("/finance/salestax/rate", Verbs = "PUT", Summary = "Insert tax code rate")]
    public class SalesTaxCodeRate
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TaxCodeRateId")]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO), "Id", "", 0)]
        public int TaxCodeId { get; set; }
        /// <summary>
        /// Rate, limits and date are non-nullable, so any field missing from a request comes in as
        /// 0 or DateTime.MinValue.
        /// </summary>
        public DateTime ValidFrom { get; set; }
        public decimal Rate { get; set; }
        /// <summary>
        /// The columns are MaxAmount and MinAmount.
        /// </summary>
        [Alias("MaxAmount")]
        public decimal MaximumAmount { get; set; }
        [Alias("MinAmount")]
        public decimal MinimumAmount { get; set; }
    }
}
