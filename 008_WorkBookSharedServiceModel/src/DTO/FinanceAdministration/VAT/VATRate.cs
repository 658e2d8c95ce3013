/*
 * Stores a dated VAT rate and deductible share for a VAT header, keyed by the RecId column.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT
{
    [Alias("VatRate")]
    public class VATRate
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("VatHdrId")]
        [ForeignKeyInformation(typeof(VATHeader), "Id")]
        public int VATHeaderId { get; set; }

        /// <summary>
        /// StartDate is required, while Rate and DeductableShare may be null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public decimal? Rate { get; set; }
        public decimal? DeductableShare { get; set; }
    }
}
