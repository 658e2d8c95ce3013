/*
 * Report123DTO holds one report row as plain properties: an EmpId with its name, department and
 * Comp fields, sets of Hrs and Pct figures, and Department- and Total-prefixed percentages on the
 * same object. It has no methods, constructors or validation, so every figure is set by outside
 * code and read back unchanged. Nothing here derives a percentage from hours or keeps the sets
 * consistent with each other. Figures are nullable decimals, so a missing figure stays null rather
 * than becoming zero.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using System.ComponentModel;
using System.Collections.Immutable;
using WorkBook.Utility.Abstractions;
namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// DescriptionAttribute only attaches the text "NoTest" to the type as metadata; nothing in
    /// this class reads it or acts on it.
    /// </summary>
    [Description("NoTest")]
    public class Report123DTO
    {
        public int EmpId { get; set; }
        public string CompName { get; set; }
        public decimal? BasicHrs { get; set; }
        public decimal? EnteredHrs { get; set; }
        public decimal? WorkedHrs { get; set; }
        public decimal? HolidayHrs { get; set; }
        public decimal? IllnessHrs { get; set; }
        public decimal? MarkeHrs { get; set; }
        public decimal? AdmHrs { get; set; }
        public decimal? InternalHrsTotal { get; set; }
        public decimal? BillHrs { get; set; }
        public decimal? NonBillHrs { get; set; }
        public decimal? NewBizzHrs { get; set; }
        public decimal? CustHrsTotal { get; set; }
        /// <summary>
        /// The Pct properties sit beside the Hrs properties but are independent values: no scale
        /// such as 0 to 1 or 0 to 100 is fixed here, so a reader must use whatever scale the
        /// filling code chose.
        /// </summary>
        public decimal? EnteredPct { get; set; }
        public decimal? WorkedPct { get; set; }
        public decimal? HolidayPct { get; set; }
        public decimal? IllnessPct { get; set; }
        public decimal? InternalPctTotal { get; set; }
        public decimal? BillPct { get; set; }
        public decimal? NonBillPct { get; set; }
        public decimal? NewBizzPct { get; set; }
        public decimal? PCalc { get; set; }
        public decimal? DiffHrs { get; set; }
        /// <summary>
        /// The Department and Total percentage sets repeat the same measures as the row's own Pct
        /// set; nothing checks that they agree with it or with other rows.
        /// </summary>
        public decimal? DepartmentEnteredPct { get; set; }
        public decimal? DepartmentWorkedPct { get; set; }
        public decimal? DepartmentHolidayPct { get; set; }
        public decimal? DepartmentIllnessPct { get; set; }
        public decimal? DepartmentInternalPctTotal { get; set; }
        public decimal? DepartmentBillPct { get; set; }
        public decimal? DepartmentNonBillPct { get; set; }
        public decimal? DepartmentNewBizzPct { get; set; }
        public decimal? TotalEnteredPct { get; set; }
        public decimal? TotalWorkedPct { get; set; }
        public decimal? TotalHolidayPct { get; set; }
        public decimal? TotalIllnessPct { get; set; }
        public decimal? TotalInternalPctTotal { get; set; }
        public decimal? TotalBillPct { get; set; }
        public decimal? TotalNonBillPct { get; set; }
        public decimal? TotalNewBizzPct { get; set; }
        public decimal? TargetHours { get; set; }
        public decimal? TargetPercent { get; set; }
        public decimal? MarkeHrsPct { get; set; }
        public decimal? MarkeHrsPctTotal { get; set; }
        public decimal? AdmHrsPct { get; set; }
        public decimal? AdmHrsPctTotal { get; set; }
        public decimal? DepartmentIMarkeHrsPct { get; set; }
        public decimal? DepartmentAdmHrsPct { get; set; }
        /// <summary>The capacity of all employees of the report (from GetReport123), which a summary row takes over.</summary>
        public decimal? TotalCapacity { get; set; }
        /// <summary>The capacity of the employee's department (from GetReport123), which a summary row takes over.</summary>
        public decimal? DepCapacity { get; set; }
        /// <summary>
        /// Unlike the figures above, these ids and the EmployeeActive flag are not nullable, so an
        /// unset value reads as 0 or false and cannot be told apart from a real 0 or false.
        /// </summary>
        public int DepartmentId { get; set; }
        public int CompId { get; set; }
        public string EmpDepartment { get; set; }
        public bool EmployeeActive { get; set; }
        public string EmpName { get; set; }
        public string EmpStopped { get; set; }
    }
}
