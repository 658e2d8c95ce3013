/*
 * Describes one row produced by GetAbsenceListFlexOverview: one employee's figures for one day
 * with the day type. It holds holiday, norm, ideal, booked and registered hours, and flex values
 * with an adjustment comment. It also holds the company holiday period, hours over norm, and
 * surcharge figures.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [DatabaseFunctionOutput("GetAbsenceListFlexOverview")]
    public class FlexDayOverview
    {
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int? EmployeeId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int? CompanyId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }
        public DateTime? DayDate { get; set; }
        public int? DayTypeId { get; set; }
        public string DayTypeName { get; set; }

        /// <summary>
        /// The short hour columns HrsHoli, HrsNorm, HrsIdeal, HrsBooked and HrsReg are mapped to
        /// longer property names by these aliases.
        /// </summary>
        [Alias("HrsHoli")]
        public decimal? HoursHoliday { get; set; }

        [Alias("HrsNorm")]
        public decimal? HoursNorm { get; set; }

        [Alias("HrsIdeal")]
        public decimal? HoursIdeal { get; set; }

        [Alias("HrsBooked")]
        public decimal? HoursBooked { get; set; }

        [Alias("HrsReg")]
        public decimal? HoursReg { get; set; }

        /// <summary>
        /// All hour and flex values are nullable, so null means the function returned no value,
        /// which is different from zero.
        /// </summary>
        public decimal? FlexAdjust { get; set; }
        public decimal? FlexToday { get; set; }
        public decimal? Flex { get; set; }

        [Alias("CompHoliPeriodId")]
        [ForeignKeyInformation(typeof(CompanyHolidayPeriod), nameof(CompanyHolidayPeriod.Id))]
        public int? CompanyHolidayPeriodId { get; set; }

        [Alias("FlexAdjustComment")]
        public string FlexAdjustmentComment { get; set; }

        /// <summary>
        /// Reads HrsRegWithoutSurcharge. This class computes nothing, so how it relates to
        /// Surcharge and SurchargeFactor comes only from the function's output.
        /// </summary>
        [Alias("HrsRegWithoutSurcharge")]
        public decimal? HoursRegistrationWithoutSurcharge { get; set; }

        public decimal? FromOverNormHours { get; set; }
        public decimal? HoursOverNormHours { get; set; }
        public decimal? Surcharge { get; set; }
        public decimal? SurchargeFactor { get; set; }
    }
}
