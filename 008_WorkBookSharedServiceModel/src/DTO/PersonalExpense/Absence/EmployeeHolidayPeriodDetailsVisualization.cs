/*
 * Maps EmpHoliPeriodDtlRawView: an employee's figures for one company holiday period, covering
 * transferred, earned, extra and paid-deducted days, plus leave and sick days with their used
 * amounts. Stored columns are bound through Alias attributes, and the totals and remainders marked
 * Ignore are computed in memory from them and never read from or written to the database. Each
 * computed value treats a null column as zero through GetValueOrDefault, so the computed results
 * are never null despite their nullable type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using WorkBook.Shared.ServiceModel.Attributes; 
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Vehicle; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [Alias("EmpHoliPeriodDtlRawView")]
    public class EmployeeHolidayPeriodDetailsVisualization
    {
        [ForeignKeyInformation(typeof(EmployeeHolidayPeriod), nameof(EmployeeHolidayPeriod.Id))]
        public int EmployeeHolidayPeriodId { get; set; }

        /// <summary>
        /// Column EmpId is linked to Resource.Id; with CompanyHolidayPeriodId it forms the key,
        /// while EmployeeHolidayPeriodId is not part of the key.
        /// </summary>
        [PrimaryKey, Alias("EmpId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        [PrimaryKey, Alias("CompHoliPeriodId")]
        [ForeignKeyInformation(typeof(Settings.Company.CompanyHolidayPeriod), nameof(Settings.Company.CompanyHolidayPeriod.Id))]
        public int CompanyHolidayPeriodId { get; set; }
        [Alias("HoliPeriodDescr")]
        public string HolidayPeriodDescription { get; set; }
        [Alias("HoliComment")]
        public string HolidayComment { get; set; }
        [Alias("HoliDayQty")]
        public decimal HolidaysTotal { get; set; }

        /// <summary>
        /// Sum of earned and leave days used; with EarnedUsed 10 and LeaveUsed null the result is
        /// 10.
        /// </summary>
        [Ignore]
        public decimal? HolidaysUsedTotal => EarnedUsed.GetValueOrDefault() + LeaveUsed.GetValueOrDefault();

        /// <summary>
        /// Starts from the stored HoliDayQty column, not from EarnedTotal; with HolidaysTotal 30,
        /// EarnedUsed 10 and LeaveUsed 3 this gives 17, and it goes negative if more is used than
        /// the total.
        /// </summary>
        [Ignore]
        public decimal? HolidaysRemainingTotal => HolidaysTotal - EarnedUsed.GetValueOrDefault() - LeaveUsed.GetValueOrDefault();

        [Alias("HoliDayTransferred")]
        public decimal? Transferred { get; set; }
        
        [Alias("HoliDayEarn")]
        public decimal? Earned { get; set; }
        
        /// <summary>
        /// Adds DeductedInPay rather than subtracting it; with Transferred 2, Earned 25, ExtraFixed
        /// 0 and DeductedInPay null this gives 27.
        /// </summary>
        [Ignore]
        public decimal? EarnedTotal => Transferred.GetValueOrDefault() + Earned.GetValueOrDefault() + ExtraFixed.GetValueOrDefault() + DeductedInPay.GetValueOrDefault();
        
        [Alias("HoliDayCorrContract")]
        public decimal? ExtraFixed { get; set; }
        
        [Alias("HoliDayPayDeducted")]
        public decimal? DeductedInPay { get; set; }
        
        [Alias("HoliUsed")]
        public decimal? EarnedUsed { get; set; }

        /// <summary>
        /// Same sum as EarnedTotal minus EarnedUsed; continuing the example, 27 minus 10 gives 17.
        /// </summary>
        [Ignore]
        public decimal? EarnedRemaining => Transferred.GetValueOrDefault() + Earned.GetValueOrDefault() + ExtraFixed.GetValueOrDefault() + DeductedInPay.GetValueOrDefault() - EarnedUsed.GetValueOrDefault();
        
        [Alias("HoliDayExtra")]
        public decimal? Leave { get; set; }
        
        [Alias("PayedHoliUsed")]
        public decimal? LeaveUsed { get; set; }

        /// <summary>
        /// Leave minus LeaveUsed, with nulls as zero; negative when more is used than granted.
        /// </summary>
        [Ignore]
        public decimal? LeaveRemaining => Leave.GetValueOrDefault() - LeaveUsed.GetValueOrDefault();
        
        /// <summary>
        /// Synkedager / Sykedager
        /// </summary>
        [Alias("SickDays")]
        public decimal? SickLeave { get; set; }

        /// <summary>
        /// Used Synkedager / Sykedager
        /// </summary>
        [Alias("SickDaysUsed")]
        public decimal? SickLeaveUsed { get; set; }

        /// <summary>
        /// SickLeave minus SickLeaveUsed, nulls as zero, so 10 days with 4 used leaves 6.
        /// </summary>
        [Ignore]
        public decimal? SickLeaveRemaining => SickLeave.GetValueOrDefault() - SickLeaveUsed.GetValueOrDefault();

        [Alias("WorkDayAverageHrs")]
        public decimal? WorkDayAverageHours { get; set; }
        [Alias("IsClosed")]
        public bool ClosedPeriod { get; set; }

        [Alias("HidePeriod")]
        public bool HiddenPeriod { get; set; }

        [Alias("CompId")]
        public int CompanyId { get; set; }
    }
}
