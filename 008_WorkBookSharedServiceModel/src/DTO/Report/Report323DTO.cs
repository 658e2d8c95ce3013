/*
 * Report323DTO holds one report row keyed by EmpId, which also carries Dep- and Comp-level
 * aggregates on the same object, plus Scope fields and a CurrencyCode. The row's own measures use
 * plain names such as BillableHours and BillablePercent. Dep values carry Dep, DepSum or DepAvg in
 * the name, and Comp values carry Comp, CompSum or CompAvg, so each measure appears several times.
 * The class has no logic: no sum, average or percentage is computed or checked here, and each
 * field holds what the filling code set. Nullable decimals keep missing figures as null rather
 * than zero.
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
    public class Report323DTO
    {
        public int EmpId { get; set; }
        public string EmpName { get; set; }
        public string CompName { get; set; }
        public string DepartmentName { get; set; }
        public int CompId { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Expirydate is nullable but HireDate is not: an unset HireDate reads as
        /// DateTime.MinValue, so a missing hire date cannot be found with a null check.
        /// </summary>
        public DateTime? Expirydate { get; set; }
        public DateTime HireDate { get; set; }
        /// <summary>
        /// LevelNum, GroupId and DepartmentId are non-nullable ints, so an unset value reads as 0
        /// and cannot be told apart from a real 0.
        /// </summary>
        public int LevelNum { get; set; }
        public int GroupId { get; set; }
        public int DepartmentId { get; set; }
        public decimal? BasicHours { get; set; }
        public decimal? EnteredHours { get; set; }
        public decimal? DiffHours { get; set; }
        public decimal? WorkHours { get; set; }
        public decimal? HolidayHours { get; set; }
        public decimal? IllnessHours { get; set; }
        public decimal? MarketingHours { get; set; }
        public decimal? AdminHours { get; set; }
        public decimal? InternalHours { get; set; }
        public decimal? BillableHours { get; set; }
        /// <summary>
        /// The Amount properties and CurrencyCode are separate values; nothing in this class ties
        /// them together or converts anything.
        /// </summary>
        public decimal? BillableAmount { get; set; }
        public decimal? NonBillableHours { get; set; }
        public decimal? NewBizzHours { get; set; }
        public decimal? CustomerHours { get; set; }
        public decimal? TargetHours { get; set; }
        public decimal? TargetAmount { get; set; }
        public decimal? EnteredPercent { get; set; }
        public decimal? WorkPercent { get; set; }
        public decimal? DiffPercent { get; set; }
        public decimal? HolidayPercent { get; set; }
        public decimal? IllnessPercent { get; set; }
        public decimal? MarketingPercent { get; set; }
        public decimal? AdminPercent { get; set; }
        public decimal? InternalPercent { get; set; }
        public decimal? BillablePercent { get; set; }
        public decimal? NonBillablePercent { get; set; }
        public decimal? NewBizzPercent { get; set; }
        public decimal? CustomerPercent { get; set; }
        /// <summary>
        /// PCalc, PCalcDep and PCalcComp are stored as given; the class does not work them out from
        /// the hour or percentage fields.
        /// </summary>
        public decimal? PCalc { get; set; }
        public decimal? PCalcDep { get; set; }
        public decimal? PCalcComp { get; set; }
        public decimal? TargetPercent { get; set; }
        /// <summary>
        /// If a caller divides a decimal? DepSum value by this int?, C# gives null when either side
        /// is null and throws DivideByZeroException when the count is 0.
        /// </summary>
        public int? DepCountEmployees { get; set; }
        /// <summary>
        /// The DepSum properties are independent values; nothing here checks that they equal the
        /// total of the matching per-row fields across rows.
        /// </summary>
        public decimal? BasicDepSum { get; set; }
        public decimal? EnteredDepSum { get; set; }
        public decimal? DiffDepSum { get; set; }
        public decimal? InternalDepSum { get; set; }
        public decimal? NewBizzDepSum { get; set; }
        public decimal? NonBillableDepSum { get; set; }
        public decimal? BillableDepSum { get; set; }
        public decimal? CustomerDepSum { get; set; }
        public decimal? HolidayDepSum { get; set; }
        public decimal? IllnessDepSum { get; set; }
        public decimal? WorkDepSum { get; set; }
        public decimal? TargetDepSum { get; set; }
        public decimal? TargetHoursDepSum { get; set; }
        public decimal? BillableTargetDepDiffSum { get; set; }
        public decimal? BillableDepHours { get; set; }
        public decimal? BillableCompAvgPercent { get; set; }
        /// <summary>
        /// Scope, ScopeId and ScopeTxt are set independently; ScopeId is nullable, so a row can
        /// carry Scope text with no id.
        /// </summary>
        public string Scope { get; set; }
        public int? ScopeId { get; set; }
        public string ScopeTxt { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? BillableTargetDiffPercent { get; set; }
        public decimal? CustomerTargetDiffAmount { get; set; }
        /// <summary>
        /// This group repeats the row's hour and percentage measures with a Dep suffix; they are
        /// separate properties from the DepSum group above, and nothing keeps the two in step.
        /// </summary>
        public decimal? EnteredHoursDep { get; set; }
        public decimal? InternalHoursDep { get; set; }
        public decimal? NewBizzHoursDep { get; set; }
        public decimal? NonBillableHoursDep { get; set; }
        public decimal? BillableHoursDep { get; set; }
        public decimal? CustomerHoursDep { get; set; }
        public decimal? HolidayHoursDep { get; set; }
        public decimal? IllnessHoursDep { get; set; }
        public decimal? WorkHoursDep { get; set; }
        public decimal? EnteredPercentDep { get; set; }
        public decimal? InternalPercentDep { get; set; }
        public decimal? NewBizzPercentDep { get; set; }
        public decimal? NonBillablePercentDep { get; set; }
        public decimal? BillablePercentDep { get; set; }
        public decimal? CustomerPercentDep { get; set; }
        public decimal? HolidayPercentDep { get; set; }
        public decimal? IllnessPercentDep { get; set; }
        public decimal? WorkPercentDep { get; set; }
        public decimal? TargetDepAvgPercent { get; set; }
        public decimal? BillableDepAvgPercent { get; set; }
        public decimal? BillableTargetDepDiffPercent { get; set; }
        /// <summary>
        /// The Comp percentages and hours follow the same layout as the Dep group, one property per
        /// measure, with no link to the Dep or per-row values.
        /// </summary>
        public decimal? EnteredPercentComp { get; set; }
        public decimal? InternalPercentComp { get; set; }
        public decimal? NewBizzPercentComp { get; set; }
        public decimal? NonBillablePercentComp { get; set; }
        public decimal? BillablePercentComp { get; set; }
        public decimal? CustomerPercentComp { get; set; }
        public decimal? HolidayPercentComp { get; set; }
        public decimal? IllnessPercentComp { get; set; }
        public decimal? WorkPercentComp { get; set; }
        public decimal? EnteredHoursComp { get; set; }
        public decimal? InternalHoursComp { get; set; }
        public decimal? NewBizzHoursComp { get; set; }
        public decimal? NonBillableHoursComp { get; set; }
        public decimal? BillableHoursComp { get; set; }
        public decimal? CustomerHoursComp { get; set; }
        public decimal? HolidayHoursComp { get; set; }
        public decimal? IllnessHoursComp { get; set; }
        public decimal? WorkHoursComp { get; set; }
        /// <summary>
        /// The CompSum, CompAvgPercent and CompDiff values close the Comp aggregates; like every
        /// other figure here, they are nullable and set from outside.
        /// </summary>
        public decimal? BasicCompSum { get; set; }
        public decimal? EnteredCompSum { get; set; }
        public decimal? DiffCompSum { get; set; }
        public decimal? TargetCompAvgPercent { get; set; }
        public decimal? TargetCompSum { get; set; }
        public decimal? BillableCompSum { get; set; }
        public decimal? BillableTargetCompDiffPercent { get; set; }
        public decimal? BillableTargetCompDiffSum { get; set; }
    }
}
