/*
 * CapacityProfile maps ResCapProfile, a weekly template for one resource paired with a ValidFrom
 * date, holding normal, flex and ideal hours plus office start and end times for each weekday.
 * Columns follow a fixed pattern of prefix plus three-letter day, such as NormMon, AddMon,
 * IdealMon and OfficeHrsMonStart, while each property spells the day out in full.
 * CapacityProfileDefault uses the same weekday layout but is keyed by resource type and company
 * instead of by resource. Any new weekday field needs both an Alias that follows the column
 * pattern and a matching field in the default class if the two are meant to stay aligned.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    using Attributes;
    using System;
    using ServiceStack.DataAnnotations;

    [Alias("ResCapProfile")]
    public class CapacityProfile
    {
        /// <summary>
        /// Id and ResourceId are both marked PrimaryKey; Id is generated by the database on insert,
        /// so it is left unset for new rows.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [PrimaryKey]
        [Alias("ResId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        /// <summary>
        /// as active date setting according to ParentId
        /// </summary>
        public DateTime ValidFrom { get; set; }

        /// <summary>
        /// Normal hours are nullable, so a weekday can hold no value, which is not the same as 0.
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
        /// Flex properties read the Add columns, not columns named Flex, so the Alias must stay
        /// when a property is renamed.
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
        /// Ideal hours are non-nullable here, so an unset weekday comes back as 0; the matching
        /// properties in CapacityProfileDefault are nullable, so copying a default row into this
        /// class needs a value for each null, for example null becoming 0.
        /// </summary>
        [Alias("IdealMon")]
        public decimal HoursIdealMonday { get; set; }

        [Alias("IdealTue")]
        public decimal HoursIdealTuesday { get; set; }

        [Alias("IdealWed")]
        public decimal HoursIdealWednesday { get; set; }

        [Alias("IdealThu")]
        public decimal HoursIdealThursday { get; set; }

        [Alias("IdealFri")]
        public decimal HoursIdealFriday { get; set; }

        [Alias("IdealSat")]
        public decimal HoursIdealSaturday { get; set; }

        [Alias("IdealSun")]
        public decimal HoursIdealSunday { get; set; }

        /// <summary>
        /// Each weekday has a nullable start and end pair held as full DateTime values, and the two
        /// are set independently of each other.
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
