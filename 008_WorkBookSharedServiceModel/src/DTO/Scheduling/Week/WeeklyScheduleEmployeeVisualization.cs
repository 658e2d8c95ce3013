/*
 * Shapes the data for drawing a weekly schedule grid. Each WeeklyScheduleResourceDataVisualization
 * pairs one employee's header data with a dictionary of FieldData cells keyed by an int. A
 * FieldData cell covers a FromDate to ToDate span for one resource, with capacity, display color
 * and tooltip. It lists FieldDataDetail entries for the hours booked on tasks or absence codes
 * within that span. WeeklyScheduleCapacity holds the capacity figures per resource and span. The
 * cell, detail and capacity types carry the project's DatabaseTable(false) attribute, unlike the
 * table-mapped schedule rows.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;

namespace WorkBook.Shared.ServiceModel.DTO.Scheduling.Week
{
    public class WeeklyScheduleResourceDataVisualization
    {
        public WeeklyScheduleEmployeeVisualization Employee { get; set; }

        /// <summary>
        /// This type sets no rule for the keys; their meaning is fixed by the code that fills the
        /// dictionary.
        /// </summary>
        public Dictionary<int, FieldData> Data { get; set; }
    }

    public class WeeklyScheduleEmployeeVisualization
    {
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id", "", (int)wbEnums.Foreign_Keys.Company)]
        public int CompanyId { get; set; }

        public int EmployeePosition { get; set; }

        [ForeignKeyInformation(typeof(Department), "Id", "", (int)wbEnums.Foreign_Keys.Department)]
        public int DepartmentId { get; set; }

        public DateTime HireDate { get; set; }

        /// <summary>
        /// Nullable while HireDate is not, so readers must handle an employee without an expiry
        /// date.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        public int UserAccountType { get; set; }
    }

    [DatabaseTable(false)]
    public class FieldData
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id", "", (int)wbEnums.Foreign_Keys.Resource)]
        public int ResourceId { get; set; }

        public decimal Capacity { get; set; }

        public string Color { get; set; }

        public string Tooltip { get; set; }

        public int DayType { get; set; }

        public List<FieldDataDetail> Details { get; set; }

        /// <summary>
        /// Kept apart from Capacity, and nothing in this type derives one from the other.
        /// </summary>
        public decimal AvailableCapacity { get; set; }

        public decimal Revenue { get; set; }
    }

    [DatabaseTable(false)]
    public class FieldDataDetail
    {
        public decimal Hours { get; set; }

        public int DayType { get; set; }

        /// <summary>
        /// TaskId, TaskResourceId and AbsenceCodeId are all nullable, so code reading a detail must
        /// not assume it belongs to a task or to an absence code.
        /// </summary>
        public int? TaskId { get; set; }

        public int? TaskResourceId { get; set; }

        public int? JobStatus { get; set; }

        public int? TaskPriority { get; set; }

        [ForeignKeyInformation(typeof(AbsenceCode), "Id", "", (int)wbEnums.Foreign_Keys.Absence_Code)]
        public int? AbsenceCodeId { get; set; }

        public bool? JobBillable { get; set; }

        /// <summary>
        /// A per-detail figure beside the Revenue on FieldData; no code here sums the details into
        /// the cell.
        /// </summary>
        public decimal Revenue { get; set; }

        public bool HasAccess { get; set; }

        public bool? InactivePlan { get; set; }

        public float? ActivationEstimate { get; set; }

        public bool Past { get; set; }
    }

    [DatabaseTable(false)]
    public class WeeklyScheduleCapacity
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public decimal Hours { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id", "", (int)wbEnums.Foreign_Keys.Resource)]
        public int ResourceId { get; set; }

        public int DayTypeId { get; set; }

        public decimal AvailableCapacity { get; set; }

        public decimal HoursHoliday { get; set; }
    }
}
