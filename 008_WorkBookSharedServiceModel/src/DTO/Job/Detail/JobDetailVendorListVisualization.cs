using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Detail
{
    /// <summary>
    /// Value object representation of the sql procedure dbo.GetJobDetailVendorList
    /// </summary>
    [Alias("JobDetailVendorList")]
    public class JobDetailVendorListVisualization
    {
        /// <summary>
        /// RowNumber is a long and acts as the key for the procedure rows.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RowNumber")]
        public long Id { get; set; }

        /// <summary>
        /// The alias is upper-case JobID, which differs from DetailId's casing.
        /// </summary>
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        public string JobName { get; set; }

        public int DetailId { get; set; }

        public string Title { get; set; }

        public int? VendorResourceId { get; set; }

        public string VendorResourceName { get; set; }

        public decimal? PriceAmount { get; set; }

        /// <summary>
        /// Chosen is nullable here, unlike the non-nullable IsChosen on JobDetailVendor.
        /// </summary>
        [Alias("IsChosen")]
        public bool? Chosen { get; set; }

        public string SupplierComment { get; set; }

        /// <summary>
        /// The currency is carried as an ISO code rather than a currency id.
        /// </summary>
        public string CurrencyIsoCode { get; set; }

        /// <summary>
        /// Sort key of the list; the service orders by it descending so that the newest supplier comes first.
        /// </summary>
        public int VisualizationSorting { get; set; }
    }
}
