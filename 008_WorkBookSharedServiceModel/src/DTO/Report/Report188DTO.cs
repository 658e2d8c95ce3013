/*
 * Report188DTO holds one report row that puts EmpId and its name and dates next to group and Comp
 * fields, a Holi period with its day counts, and a UniqueId string. It carries values only:
 * nothing here adds the transferred, earned, corrected and used days up into HoliRest, so any
 * balance is whatever the filling code set. Most figures and dates are nullable, so a missing
 * value stays null rather than zero or a default date.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using System.ComponentModel;
using System.Collections.Immutable;
using WorkBook.Utility.Abstractions;
namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [Description("NoTest")]
    public class Report188DTO
    {
        public int? GrpId { get; set; }
        public string GrpName { get; set; }
        public int EmpId { get; set; }
        /// <summary>
        /// EmployeeActive is a nullable bool here, unlike Report123DTO, so it has three states and
        /// null stays distinct from false.
        /// </summary>
        public bool? EmployeeActive { get; set; }
        public string EmpName { get; set; }
        public int? Ref { get; set; }
        public DateTime? EmploymentDate { get; set; }
        public DateTime? ResignedDate { get; set; }
        public int? CompId { get; set; }
        public string CompName { get; set; }
        public int HoliPeriodId { get; set; }
        public DateTime? HoliStartDate { get; set; }
        public string HoliPeriodDescr { get; set; }
        public string HoliComment { get; set; }
        public decimal? HoliDayTransferred { get; set; }
        /// <summary>
        /// HoliDayEarn and HoliDayQty are non-nullable, unlike the other day counts, so an unset
        /// value reads as 0 instead of null.
        /// </summary>
        public decimal HoliDayEarn { get; set; }
        public decimal? HoliDayCorrContract { get; set; }
        public decimal? HoliDayExtra { get; set; }
        public decimal? HoliDayCorr { get; set; }
        public decimal? HoliDayPayDeducted { get; set; }
        public decimal HoliDayQty { get; set; }
        public decimal? EarnedHoliUsed { get; set; }
        public decimal? PaidHoliUsed { get; set; }
        public decimal? HoliUsed { get; set; }
        public decimal? HoliRest { get; set; }
        public bool? IsClosed { get; set; }
        public string CompIni { get; set; }
        public decimal? M1 { get; set; }
        public decimal? M2 { get; set; }
        public decimal? M3 { get; set; }
        public decimal? M4 { get; set; }
        public decimal? M5 { get; set; }
        public decimal? M6 { get; set; }
        public decimal? M7 { get; set; }
        public decimal? M8 { get; set; }
        public decimal? M9 { get; set; }
        public decimal? M10 { get; set; }
        public decimal? M11 { get; set; }
        public decimal? M12 { get; set; }
        /// <summary>
        /// UniqueId is a plain settable string; this class neither generates it nor checks that it
        /// is unique.
        /// </summary>
        public string UniqueId { get; set; }
    }
}
