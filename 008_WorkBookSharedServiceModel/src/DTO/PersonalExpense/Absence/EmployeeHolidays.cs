/*
 * Per-day row of EmpHolidays for an employee: the day's hours and day type with counts of holiday,
 * paid holiday and sick days, tied to an employee holiday period.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Vehicle; (namespace held by no part)
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [Alias("EmpHolidays")]
    public class EmployeeHolidays
    {
        [PrimaryKey, Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmployeeId { get; set; }
        public DateTime DayDate { get; set; }

        [Alias("HrsNorm")]
        public decimal BasicHours { get; set; }

        [Alias("HrsHoli")]
        public decimal HolidayHours { get; set; }
        public int DayTypeId { get; set; }

        [Alias("WorkDayAverageHrs")]
        public decimal? WorkDayAverageHours { get; set; }
        /// <summary>
        /// Only HoliDays, WorkDayAverageHours and CompHoliDayTypeId may be null here; PayedHoliDays
        /// and SickDays are plain values.
        /// </summary>
        public decimal? HoliDays { get; set; }
        public decimal PayedHoliDays { get; set; }
        public decimal SickDays { get; set; }
        public int? CompHoliDayTypeId { get; set; }
        /// <summary>
        /// A plain number without ForeignKeyInformation, unlike the matching property in
        /// EmployeeHolidayPeriodDetailsVisualization.
        /// </summary>
        public int EmployeeHolidayPeriodId { get; set; }
    }
}
