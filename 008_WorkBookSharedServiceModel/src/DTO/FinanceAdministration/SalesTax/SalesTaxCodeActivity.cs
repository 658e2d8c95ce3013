/*
 * Binds a sales tax code to an activity from a ValidFrom date, with an optional rate and
 * deductible share. The same class is the PUT body at /finance/salestax/code/activity.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

    [Route("/finance/salestax/code/activity", Verbs = "PUT", Summary = "Insert tax code activity")]
    public class SalesTaxCodeActivity
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TaxCodeActivityId")]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO), "Id", "", 0)]
        public int TaxCodeId { get; set; }
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        public int ActivityId { get; set; }
        /// <summary>
        /// Non-nullable, so a request that omits it arrives with DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime ValidFrom { get; set; }
        public decimal? TaxRate { get; set; }
        public decimal? Deductable { get; set; }
        /// <summary>
        /// A required int with an enum-header reference, unlike the nullable TaxRate and
        /// Deductable.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 674)]
        public int UsedOnEnum { get; set; }
    }
}
