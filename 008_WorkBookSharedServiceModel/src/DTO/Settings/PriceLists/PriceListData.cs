namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    using System;
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Resources;


    /// <summary>
    /// The data transfer object class for storing price list data.
    /// </summary>
    [Route("/settings/pricelist/data", Verbs = "POST", Summary = "Updates pricelist data")]
    [Alias("PricelistData")]
    [UpdateResourceAndDate(nameof(UpdateResourceId), nameof(UpdateDate))]
    public class PriceListData
    {
        /// <summary>
        /// The identifier for the <see cref="PriceListData"/>. Corresponds to value in a PricelistData.PricelistDataId record.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("PricelistDataId")]
        public int Id { get; set; }

        /// <summary>
        /// Each data row belongs to one price list.
        /// </summary>
        [ForeignKeyInformation(typeof(PriceList), "Id")]
        public int PricelistId { get; set; }

        /// <summary>
        /// The data level, corresponding to the value inside the PricelistData.DataLevel record.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)EnumHeaders.PricelistDataDataLevel)]
        public int DataLevel { get; set; }

        /// <summary>
        /// The date from which the pricing applies, corresponding to the value inside the PricelistData.FromDate record.
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// The activity ID, corresponding to the value inside the PricelistData.ActivityID record.
        /// </summary>
        [Alias("ActivityID")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int? ActivityId { get; set; }

        /// <summary>
        /// The source type, corresponding to the value inside the PricelistData.SourceType record.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)EnumHeaders.PricelistDataSourceType)]
        public int? SourceType { get; set; }

        /// <summary>
        /// The source priority, corresponding to the value inside the PricelistData.SourcePriority record.
        /// </summary>
        public int? SourcePriority { get; set; }

        /// <summary>
        /// The reference ID, corresponding to the value inside the PricelistData.SourceRefId record.
        /// </summary>
        [Alias("SourceRefId")]
        public int? SourceReferenceId { get; set; }

        /// <summary>
        /// The job ID, corresponding to the value inside the PricelistData.JobId record.
        /// </summary>
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job), "Id")]
        public int? JobId { get; set; }

        /// <summary>
        /// The sale hour, corresponding to the value inside the PricelistData.HourSale record.
        /// </summary>
        public decimal? HourSale { get; set; }

        /// <summary>
        /// The sale hour for inter company, corresponding to the value inside the PricelistData.HourSaleIC record.
        /// </summary>
        [Alias("HourSaleIC")]
        public decimal? HourSaleInterCompany { get; set; }

        /// <summary>
        /// The unit sale of materials, corresponding to the value inside the PricelistData.MaterialsUnitSale record.
        /// </summary>
        public decimal? MaterialsUnitSale { get; set; }

        /// <summary>
        /// The maximum limit per time entry, corresponding to the value inside the PricelistData.MaxPerTimeEntry record.
        /// </summary>
        public decimal? MaxPerTimeEntry { get; set; }

        /// <summary>
        /// The external pricing profit factor, corresponding to the value inside the PricelistData.ExternalProfitFactor record.
        /// </summary>
        public decimal? ExternalProfitFactor { get; set; }

        /// <summary>
        /// The external pricing cost, corresponding to the value inside the PricelistData.ExternalCost record.
        /// </summary>
        public decimal? ExternalCost { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is active. Corresponds to the value inside the PricelistData.IsActive record.
        /// If true, the price list data is active. Otherwise, it is not.
        /// </summary>
        [Alias("IsActive")]
        public bool Active { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is used. Corresponds to the value inside the PricelistData.IsUsed record.
        /// If true, the price list data is used. Otherwise, it is not.
        /// </summary>
        [Alias("IsUsed")]
        public bool Used { get; set; }

        /// <summary>
        /// The resource ID of the worker that created the price list data.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? CreateResourceId { get; set; }

        /// <summary>
        /// The date that the price list data was created.
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// The resource ID of the worker that updated the price list data.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// The date that the price list data was updated.
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The flag that indicates whether or not the activity access is enabled. Corresponds to the value inside the PricelistData.EnabledActivityAccess record.
        /// If true, it is enabled. Otherwise, it is not.
        /// </summary>
        public bool EnabledActivityAccess { get; set; }
    }
}
