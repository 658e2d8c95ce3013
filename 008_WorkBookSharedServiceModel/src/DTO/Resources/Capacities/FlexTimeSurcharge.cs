/*
 * FlexTimeSurcharge stores, per employee and start date, a threshold of hours over normal, plus
 * surcharge factors for work days and off days, with an IsActive flag.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    using System;
    using Attributes;
    using ServiceStack.DataAnnotations;

    [Alias("FlexTimeSurcharge")]
    public class FlexTimeSurcharge
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("FlexTimeSurchargeId")]
        public int Id { get; set; }

        /// <summary>
        /// ResourceId reads the EmpId column but is declared as referencing Resource.Id.
        /// </summary>
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        [Alias("FromDate")]
        public DateTime From { get; set; }

        /// <summary>
        /// All three values are nullable, so a row may set any of them without the others.
        /// </summary>
        public decimal? FromOverNormHours { get; set; }

        public decimal? WorkDaySurchargeFactor { get; set; }

        public decimal? OffDaySurchargeFactor { get; set; }

        /// <summary>
        /// Used when new
        /// </summary>
        [Alias("IsActive")]
        public bool Active { get; set; }
    }
}
