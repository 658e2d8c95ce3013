/*
 * Links a price quote to one currency by pairing a JobPrice id with a CurrencyDTO id. It has an
 * auto-incremented key and an optional rate.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using DataAnnotations = ServiceStack.DataAnnotations;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference
{
    public class JobPriceCurrencyReference
    {
        [PrimaryKey, AutoIncrement]
        [Description("Primary key")]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(JobPrice), "Id", "", 0)]
        [Description("The ID of the price quote the currency reference belongs to")]
        public int JobPriceId { get; set; }
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id", "", 0)]
        [Description("The ID for the system currency the reference references")]
        public int CurrencyId { get; set; }
        /// <summary>
        /// Nullable so that "no override" stays distinct from a rate of zero; the type places no
        /// range check on the value.
        /// </summary>
        [Description("The rate by which to override the system currency rate. If not defined, will default to system rate for the price quote date.")]
        public decimal? OverrideCurrencyRate { get; set; }
    }
}
