/*
 * Maps rows of CapViewFlex, one per resource and day, carrying that day's type, hour figures,
 * approval comment and flex values. Property names differ from the column names, so every column
 * except FlexToday is bound through an Alias attribute. Renaming a property is harmless, but
 * changing an alias changes which column is read. ForeignKeyInformation records the links to
 * Resource.Id and Company.Id.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [Alias("CapViewFlex")]
    public class CapacityFlexVisualization
    {
        [PrimaryKey, Alias("ResId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        /// <summary>
        /// Together with ResourceId this forms a composite key, so a row is identified by the pair
        /// of resource and date.
        /// </summary>
        [PrimaryKey, Alias("DayDate")]
        public DateTime Date { get; set; }

        [Alias("DayTypeId")]
        public int DayType { get; set; }

        [Alias("DayTypeName")]
        public string DayTypeName { get; set; }

        /// <summary>
        /// The hour and flex values are nullable, so a null column stays null rather than reading
        /// as zero; callers summing them must handle null.
        /// </summary>
        [Alias("HrsHoli")]
        public decimal? HolidayHours { get; set; }

        [Alias("HrsNorm")]
        public decimal? BasicHours { get; set; }

        [Alias("HrsIdeal")]
        public decimal? IdealHours { get; set; }

        [Alias("HrsBooked")]
        public decimal? BookedHours { get; set; }

        [Alias("DayApproveComment")]
        public string DayApprovalComment { get; set; }

        [Alias("FlexAjust")]
        public decimal? FlexAdjustment { get; set; }

        [Alias("FlexAdjustComment")]
        public string FlexAdjustmentComment { get; set; }

        [Alias("HrsReg")]
        public decimal? FlexHours { get; set; }

        [Alias("HrsRegWithoutSurcharge")]
        public decimal? FlexHoursWithoutSurcharge { get; set; }

        [Alias("HoursOverNormHours")]
        public decimal? HoursOverBasicHours { get; set; }

        [Alias("FromOverNormHours")]
        public decimal? FlexTimeSurchargeFromHoursOverBasicHours { get; set; }

        [Alias("Surcharge")]
        public decimal? FlexTimeSurcharge { get; set; }

        [Alias("SurchargeFactor")]
        public decimal? FlexTimeSurchargeFactor { get; set; }

        /// <summary>
        /// With no alias, this property reads a column named FlexToday.
        /// </summary>
        public decimal? FlexToday { get; set; }
    }
}
