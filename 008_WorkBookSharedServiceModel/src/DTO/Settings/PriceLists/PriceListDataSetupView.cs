/*
 * Read view of PricelistData rows that pairs each numeric code with display text: DataLevel and
 * SourceType with descriptions, SourceRefId with a name, and ActivityID with text. It also adds a
 * currency IsoCode. Key and flag columns use the same aliases as PriceListData.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    using System;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;


    public class PriceListDataSetupView
    {
        [PrimaryKey]
        [Alias("PricelistDataId")]
        public int Id { get; set; }
        public int PricelistId { get; set; }
        public int DataLevel { get; set; }
        public string DataLevelDescription { get; set; }
        public int? SourceType { get; set; }
        public string SourceTypeDescription { get; set; }
        public int? SourcePriority { get; set; }
        [Alias("SourceRefId")]
        public int? SourceReferenceId { get; set; }
        [Alias("SourceRefName")]
        public string SourceReferenceName { get; set; }
        [Alias("ActivityID")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int? ActivityId { get; set; }
        public string ActivityText { get; set; }
        public DateTime FromDate { get; set; }
        public decimal? HourSale { get; set; }
        public decimal? MaterialsUnitSale { get; set; }
        public decimal? ExternalProfitFactor { get; set; }
        public decimal? ExternalCost { get; set; }
        /// <summary>
        /// The property is named after its column, HourSaleIC, so it needs no alias. PriceListData
        /// maps the same column onto HourSaleInterCompany through an alias.
        /// </summary>
        public decimal? HourSaleIC { get; set; }
        [Alias("IsActive")]
        public bool Active { get; set; }
        [Alias("IsUsed")]
        public bool Used { get; set; }
        public string IsoCode { get; set; }
    }
}
