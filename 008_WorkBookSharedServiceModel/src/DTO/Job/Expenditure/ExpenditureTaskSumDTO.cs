/*
 * Receives rows from GetJobExpenseTimeEntry08TaskSum, named by the DatabaseStoredProcedureOutput
 * attribute. Each row pairs a task with an employee, that employee's task hours and registered
 * hours, and their difference. There is no primary key and nothing is computed.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Vo for dbo.GetJobExpenseTimeEntry08TaskSum
    /// Job > Job Expense > Time Entry > Task Group by Task and Resource (Level 3 Expand)
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseTimeEntry08TaskSum")]
    public class ExpenditureTaskSumDTO
    {
        /// <summary>
        /// Nullable here, unlike the non-nullable JobId in ExpenditureTaskListDTO.
        /// </summary>
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int? JobId { get; set; }

        public int TaskId { get; set; }

        public string PlanTitle { get; set; }

        [Alias("PhsName")]
        public string PhaseName { get; set; }

        [Alias("PhsTitle")]
        public string PhaseTitle { get; set; }

        [Alias("TaskDescr")]
        public string TaskDescription { get; set; }

        [Alias("TNo")]
        public int? TaskNumber { get; set; }

        /// <summary>
        /// EmpId column, non-nullable; ForeignKeyInformation names Employee.Id.
        /// </summary>
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmployeeId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        [Alias("TaskHrs")]
        public decimal? TaskHours { get; set; }

        [Alias("RegHrs")]
        public decimal? RegHours { get; set; }

        /// <summary>
        /// HrsDiff is read as returned; the class does not compute or check it against TaskHrs and
        /// RegHrs.
        /// </summary>
        [Alias("HrsDiff")]
        public decimal? HoursDiff { get; set; }

        public int SortNum { get; set; }
    }
}
