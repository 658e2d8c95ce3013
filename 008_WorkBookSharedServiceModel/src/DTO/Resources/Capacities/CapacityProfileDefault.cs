/*
 * CapacityProfileDefault maps ResCapProfileStandard, a weekly hours template for a resource type,
 * optionally tied to one company, with the same per-weekday normal, flex, ideal and office start
 * and end fields as CapacityProfile. Unlike CapacityProfile it has no resource and no ValidFrom,
 * and every hour field, ideal hours included, is nullable. Columns follow the same prefix plus
 * three-letter day pattern, so a row from either table lines up field by field.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    using System;

    using ServiceStack.DataAnnotations;
    using Attributes;
    using Core;
    using Core.Helpers;

    [Alias("ResCapProfileStandard")]
    public class CapacityProfileDefault
    {
        /// <summary>
        /// Id is the only key and is generated by the database on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// ResourceType reads the ResTypeId column and is declared as referencing wbEnum.HeaderId,
        /// the same target Capacity uses for its day and leave types, each time with a different
        /// numeric argument.
        /// </summary>
        [Alias("ResTypeId")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 111)]
        public int ResourceType { get; set; }

        /// <summary>
        /// CompanyId is nullable, so a row may have no company at all.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Nullable normal hours let a weekday stay empty, as distinct from a value of 0.
        /// </summary>
        [Alias("NormMon")]
        public decimal? HoursNormalMonday { get; set; }

        [Alias("NormTue")]
        public decimal? HoursNormalTuesday { get; set; }

        [Alias("NormWed")]
        public decimal? HoursNormalWednesday { get; set; }

        [Alias("NormThu")]
        public decimal? HoursNormalThursday { get; set; }

        [Alias("NormFri")]
        public decimal? HoursNormalFriday { get; set; }

        [Alias("NormSat")]
        public decimal? HoursNormalSaturday { get; set; }

        [Alias("NormSun")]
        public decimal? HoursNormalSunday { get; set; }

        /// <summary>
        /// Flex properties read the Add columns, matching the column names in CapacityProfile.
        /// </summary>
        [Alias("AddMon")]
        public decimal? HoursFlexMonday { get; set; }

        [Alias("AddTue")]
        public decimal? HoursFlexTuesday { get; set; }

        [Alias("AddWed")]
        public decimal? HoursFlexWednesday { get; set; }

        [Alias("AddThu")]
        public decimal? HoursFlexThursday { get; set; }

        [Alias("AddFri")]
        public decimal? HoursFlexFriday { get; set; }

        [Alias("AddSat")]
        public decimal? HoursFlexSaturday { get; set; }

        [Alias("AddSun")]
        public decimal? HoursFlexSunday { get; set; }

        /// <summary>
        /// Ideal hours are nullable here but non-nullable in CapacityProfile, so a null must be
        /// turned into a value before it is copied across.
        /// </summary>
        [Alias("IdealMon")]
        public decimal? HoursIdealMonday { get; set; }

        [Alias("IdealTue")]
        public decimal? HoursIdealTuesday { get; set; }

        [Alias("IdealWed")]
        public decimal? HoursIdealWednesday { get; set; }

        [Alias("IdealThu")]
        public decimal? HoursIdealThursday { get; set; }

        [Alias("IdealFri")]
        public decimal? HoursIdealFriday { get; set; }

        [Alias("IdealSat")]
        public decimal? HoursIdealSaturday { get; set; }

        [Alias("IdealSun")]
        public decimal? HoursIdealSunday { get; set; }

        /// <summary>
        /// Office times are nullable DateTime pairs per weekday, laid out the same as in
        /// CapacityProfile.
        /// </summary>
        [Alias("OfficeHrsMonStart")]
        public DateTime? OfficeHoursMondayStart { get; set; }

        [Alias("OfficeHrsMonEnd")]
        public DateTime? OfficeHoursMondayEnd { get; set; }

        [Alias("OfficeHrsTueStart")]
        public DateTime? OfficeHoursTuesdayStart { get; set; }

        [Alias("OfficeHrsTueEnd")]
        public DateTime? OfficeHoursTuesdayEnd { get; set; }

        [Alias("OfficeHrsWedStart")]
        public DateTime? OfficeHoursWednesdayStart { get; set; }

        [Alias("OfficeHrsWedEnd")]
        public DateTime? OfficeHoursWednesdayEnd { get; set; }

        [Alias("OfficeHrsThuStart")]
        public DateTime? OfficeHoursThursdayStart { get; set; }

        [Alias("OfficeHrsThuEnd")]
        public DateTime? OfficeHoursThursdayEnd { get; set; }

        [Alias("OfficeHrsFriStart")]
        public DateTime? OfficeHoursFridayStart { get; set; }

        [Alias("OfficeHrsFriEnd")]
        public DateTime? OfficeHoursFridayEnd { get; set; }

        [Alias("OfficeHrsSatStart")]
        public DateTime? OfficeHoursSaturdayStart { get; set; }

        [Alias("OfficeHrsSatEnd")]
        public DateTime? OfficeHoursSaturdayEnd { get; set; }

        [Alias("OfficeHrsSunStart")]
        public DateTime? OfficeHoursSundayStart { get; set; }

        [Alias("OfficeHrsSunEnd")]
        public DateTime? OfficeHoursSundayEnd { get; set; }
    }
}
