/*
 * Maps a vendor offer row under a job detail: vendor, contact, price with currency, comment, and
 * whether it was chosen. The same type is the body of PUT requests to /job/detail/vendor.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Detail
{
    [Route("/job/detail/vendor", "PUT")]
    public class JobDetailVendor
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Required reference to JobDetail.Id, whose column is DetailId.
        /// </summary>
        [ForeignKeyInformation(typeof(JobDetail), nameof(JobDetail.Id))]
        public int DetailId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? VendorResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ContactResourceId { get; set; }

        public string Comment { get; set; }

        public decimal? PriceAmount { get; set; }

        /// <summary>
        /// Non-nullable, so a request that omits it stores false.
        /// </summary>
        public bool IsChosen { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        public int? CurrencyId { get; set; }
    }
}
