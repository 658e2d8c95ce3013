/*
 * Describes a named capacity exception that applies between ValidFrom and ValidTo and overrides a
 * resource's hours for each weekday. For every day of the week it holds ideal, normal and flex
 * hours plus an office-hours start and end. The C# names are longer and are mapped to the short
 * column names through Alias, and resources are linked to a profile in a separate table.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    /// <summary>
    /// The profile rows are stored under ResCapProfileExceptions.
    /// </summary>
    [Alias("ResCapProfileExceptions")]
    public class CapacityExceptionProfile
    {
        /// <summary>
        /// The key column is CapProfileExceptionId, and the link table refers to that same name.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("CapProfileExceptionId")]
        public Int32 Id { get; set; }
        public String Title { get; set; }
        /// <summary>
        /// ValidFrom and ValidTo are non-nullable, so every exception has a bounded period and an
        /// unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        /// <summary>
        /// The ideal hours are non-nullable decimals, so a day that is not given reads as 0 ideal
        /// hours rather than as "not overridden".
        /// </summary>
        [Alias("IdealMon")]
        public Decimal HoursIdealMonday { get; set; }
        [Alias("IdealTue")]
        public Decimal HoursIdealTuesday { get; set; }
        [Alias("IdealWed")]
        public Decimal HoursIdealWednesday { get; set; }
        [Alias("IdealThu")]
        public Decimal HoursIdealThursday { get; set; }
        [Alias("IdealFri")]
        public Decimal HoursIdealFriday { get; set; }
        [Alias("IdealSat")]
        public Decimal HoursIdealSaturday { get; set; }
        [Alias("IdealSun")]
        public Decimal HoursIdealSunday { get; set; }
        /// <summary>
        /// The normal hours are nullable, so null tells "not set" apart from an explicit 0 for a
        /// day off.
        /// </summary>
        [Alias("NormMon")]
        public Decimal? HoursNormalMonday { get; set; }
        [Alias("NormTue")]
        public Decimal? HoursNormalTuesday { get; set; }
        [Alias("NormWed")]
        public Decimal? HoursNormalWednesday { get; set; }
        [Alias("NormThu")]
        public Decimal? HoursNormalThursday { get; set; }
        [Alias("NormFri")]
        public Decimal? HoursNormalFriday { get; set; }
        [Alias("NormSat")]
        public Decimal? HoursNormalSaturday { get; set; }
        [Alias("NormSun")]
        public Decimal? HoursNormalSunday { get; set; }
        /// <summary>
        /// The flex hours map to columns with the Add prefix (AddMon through AddSun), not to names
        /// that contain Flex.
        /// </summary>
        [Alias("AddMon")]
        public Decimal? HoursFlexMonday { get; set; }
        [Alias("AddTue")]
        public Decimal? HoursFlexTuesday { get; set; }
        [Alias("AddWed")]
        public Decimal? HoursFlexWednesday { get; set; }
        [Alias("AddThu")]
        public Decimal? HoursFlexThursday { get; set; }
        [Alias("AddFri")]
        public Decimal? HoursFlexFriday { get; set; }
        [Alias("AddSat")]
        public Decimal? HoursFlexSaturday { get; set; }
        [Alias("AddSun")]
        public Decimal? HoursFlexSunday { get; set; }
        /// <summary>
        /// Each weekday has a nullable start and end stored as DateTime, so either bound may be
        /// missing on its own.
        /// </summary>
        [Alias("OfficeHrsMonStart")]
        public DateTime? OfficeHoursMondayStart{ get; set; }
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
