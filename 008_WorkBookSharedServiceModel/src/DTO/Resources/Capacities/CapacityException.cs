/*
 * CapacityException stores hour values for one resource from a start date, with a comment, a lock
 * flag and who last updated it.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    using Attributes;
    using System;
    using ServiceStack.DataAnnotations;

    [Alias("CapacityException")]
    public class CapacityException
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        /// <summary>
        /// From is stored in the DayDate column, the same column name Capacity uses for its day.
        /// </summary>
        [Alias("DayDate")]
        public DateTime From { get; set; }

        /// <summary>
        /// Each hour value is nullable, so any of the three can be left unset on its own.
        /// </summary>
        [Alias("HrsIdeal")]
        public decimal? HoursIdeal { get; set; }

        [Alias("HrsNorm")]
        public decimal? HoursNormal { get; set; }

        [Alias("HrsMax")]
        public decimal? HoursMax { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// is locked by capacity plan, made by manager
        /// </summary>
        public bool Locked { get; set; }

        public DateTime? UpdateDate { get; set; }

        public int? UpdateResourceId { get; set; }
    }
}
