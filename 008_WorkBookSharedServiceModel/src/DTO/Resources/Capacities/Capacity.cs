/*
 * Capacity maps one row of the Cap table per resource and day, holding that day's type, its ideal,
 * normal, maximum and holiday hours, and optional links to a leave type and to a capacity
 * exception profile. Property names differ from column names wherever an Alias is given, so raw
 * queries must use the column names such as ResId and HrsNorm.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    using Attributes;
    using System;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

    [Alias("Cap")]
    public class Capacity
    {
        /// <summary>
        /// Id, ResourceId and DayDate all carry PrimaryKey, and only Id is filled by the database
        /// on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public long Id { get; set; }

        [PrimaryKey]
        [Alias("ResId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        [PrimaryKey]
        public DateTime DayDate { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 339)]
        public int DayTypeId { get; set; }

        /// <summary>
        /// The four hour values are non-nullable decimals, so an unset value reads as 0 rather than
        /// missing; CapacityException holds nullable versions of the first three.
        /// </summary>
        [Alias("HrsIdeal")]
        public decimal HoursIdeal { get; set; }

        [Alias("HrsNorm")]
        public decimal HoursNormal { get; set; }

        [Alias("HrsMax")]
        public decimal HoursMax { get; set; }

        [Alias("HrsHoli")]
        public decimal HoursHoliday { get; set; }

        /// <summary>
        /// LoA id which contains description
        /// </summary>        
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 391)]
        public int? VacationTypeId { get; set; }

        /// <summary>
        /// capacity profile exception id which contains description
        /// </summary>        
        [Alias("CapProfileExceptionId")]
        [ForeignKeyInformation(typeof(CapacityExceptionProfile), nameof(CapacityExceptionProfile.Id))]
        public int? CapacityProfileExceptionId { get; set; }
    }
}
